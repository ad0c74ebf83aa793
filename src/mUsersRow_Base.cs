/*
 * Holds one mUsers record as five plain fields behind get/set properties that store values
 * unchanged, and renders them as one line through ToString.
 */
using System.Text;

namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents a record (row) in the mUsers table.
	/// </summary>
	public abstract class mUsersRow_Base {

		#region Variables
		private string _userID;
		private string _userName;
		private byte _userLevel;
		private string _password;
		private bool _enablePassword;
		#endregion
		public mUsersRow_Base()
		{
		}
		// Properties
		public string UserID {
			get {
				return _userID;
			}
			set {
				_userID = value;
			}
		}
		public string UserName {
			get {
				return _userName;
			}
			set {
				_userName = value;
			}
		}
		public byte UserLevel {
			get {
				return _userLevel;
			}
			set {
				_userLevel = value;
			}
		}
		public string Password {
			get {
				return _password;
			}
			set {
				_password = value;
			}
		}
		public bool EnablePassword {
			get {
				return _enablePassword;
			}
			set {
				_enablePassword = value;
			}
		}
		public override string ToString() {
			// Every property is appended in declared order after the runtime type name, with
			// Password included as stored. For example, UserLevel 1 and EnablePassword true print
			// as "UserLevel=1" and "EnablePassword=True", since a bool appends as True or False.
			StringBuilder buffer = new StringBuilder(GetType().Name);

			buffer.Append(':');
			buffer.Append("  UserID=");
			buffer.Append(UserID);
			buffer.Append("  UserName=");
			buffer.Append(UserName);
			buffer.Append("  UserLevel=");
			buffer.Append(UserLevel);
			buffer.Append("  Password=");
			buffer.Append(Password);
			buffer.Append("  EnablePassword=");
			buffer.Append(EnablePassword);

			return buffer.ToString();
		}
	}
}
