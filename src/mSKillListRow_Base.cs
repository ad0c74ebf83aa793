/*
 * Abstract holder for one skill list record. Each property reads and writes its private field with
 * no checks, so null strings and any integer pass through unchanged. ToString joins the type name
 * and all four values into one line.
 */
using System.Text;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Represents the mSKillList row base.
	/// </summary>
	public abstract class mSKillListRow_Base
	{
		#region Constructor

		public mSKillListRow_Base()
		{
		}
		#endregion

		#region Public Properties

		public int SKillID
		{
			get {
				return this._sKillID;
			}
			set {
				this._sKillID = value;
			}
		}

		public string SKillCode
		{
			get {
				return this._sKillCode;
			}
			set {
				 this._sKillCode = value;
			}
		}

		public string SKillName
		{
			get {
				return this._sKillName;
			}
			set {
				 this._sKillName = value;
			}
		}

		public string Notes
		{
			get {
				return this._notes;
			}
			set {
				 this._notes = value;
			}
		}

		#endregion

		#region ToString implementation
		public override string ToString()
		{
			// GetType() yields the runtime subclass name, not this abstract one. A null string
			// field appends as nothing, so a missing note prints as an empty "  Notes=".
			StringBuilder sb = new StringBuilder(GetType().Name);
			
			sb.Append(':');
			sb.Append("  SKillID=");
			sb.Append(SKillID);
			sb.Append("  SKillCode=");
			sb.Append(SKillCode);
			sb.Append("  SKillName=");
			sb.Append(SKillName);
			sb.Append("  Notes=");
			sb.Append(Notes);
			return sb.ToString();
		}
		#endregion

		#region Data members
		private int _sKillID;
		private string _sKillCode;
		private string _sKillName;
		private string _notes;
		#endregion
	}
}
