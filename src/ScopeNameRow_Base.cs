/*
 * Holds the five column values of one ScopeName record as plain fields behind get/set properties,
 * which store values unchanged, and formats them as a single line through ToString. Concrete rows
 * come from the ScopeNameRow subclass.
 */
using System.Text;

namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents a record (row) in the ScopeName table.
	/// </summary>
	public abstract class ScopeNameRow_Base {

		#region Variables
		private int _iDName;
		private string _scopeName;
		private string _scopeNameU;
		private byte _level;
		private string _notes;
		#endregion
		public ScopeNameRow_Base() {
		}
		// Properties
		public int IDName {
			get {
				return _iDName;
			}
			set {
				_iDName = value;
			}
		}
		public string ScopeName	{
			get {
				return _scopeName;
			}
			set {
				_scopeName = value;
			}
		}
		public string ScopeNameU {
			get {
				return _scopeNameU;
			}
			set {
				_scopeNameU = value;
			}
		}
		public byte Level {
			get {
				return _level;
			}
			set {
				_level = value;
			}
		}
		public string Notes	{
			get {
				return _notes;
			}
			set {
				_notes = value;
			}
		}
		public override string ToString() {
			// Starting with GetType().Name puts the runtime subclass name first. For example,
			// IDName=3, ScopeName "Math", Level=2 and null strings give "ScopeNameRow:  IDName=3
			// ScopeName=Math  ScopeNameU=  Level=2  Notes=".
			StringBuilder buffer = new StringBuilder(GetType().Name);

			buffer.Append(':');
			buffer.Append("  IDName=");
			buffer.Append(IDName);
			buffer.Append("  ScopeName=");
			buffer.Append(ScopeName);
			buffer.Append("  ScopeNameU=");
			buffer.Append(ScopeNameU);
			buffer.Append("  Level=");
			buffer.Append(Level);
			buffer.Append("  Notes=");
			buffer.Append(Notes);

			return buffer.ToString();
		}
	}
}
