/*
 * Holds one row's values as plain get/set properties with no validation: an integer ID, two name
 * strings, a byte level, a short scope number and notes. It can also format them as text. Being
 * abstract, it is created through ScopeCCMRow.
 */
namespace RallaVel.iQBNet.DataController
{
	public abstract class ScopeCCMRow_Base
	{
		private int _iDNumber;
		private string _rowName;
		private string _rowNameU;
		private byte _level;
		private short _scopeNum;
		private string _notes;

		public ScopeCCMRow_Base()
		{
		}

		public int IDNumber
		{
			get { return _iDNumber; }
			set { _iDNumber = value; }
		}

		public string RowName
		{
			get { return _rowName; }
			set { _rowName = value; }
		}

		public string RowNameU
		{
			get { return _rowNameU; }
			set { _rowNameU = value; }
		}

		public byte Level
		{
			get { return _level; }
			set { _level = value; }
		}

		public short ScopeNum
		{
			get { return _scopeNum; }
			set { _scopeNum = value; }
		}

		public string Notes
		{
			get { return _notes; }
			set { _notes = value; }
		}

		/// <summary>
		/// Starts with the runtime type name and a colon, then appends each property as two spaces,
		/// Name=, value. A null string appends nothing, so a null Notes ends the text with
		/// "Notes=".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(GetType().Name);
			sb.Append(':');
			sb.Append("  IDNumber="); sb.Append(IDNumber);
			sb.Append("  RowName="); sb.Append(RowName);
			sb.Append("  RowNameU="); sb.Append(RowNameU);
			sb.Append("  Level="); sb.Append(Level);
			sb.Append("  ScopeNum="); sb.Append(ScopeNum);
			sb.Append("  Notes="); sb.Append(Notes);
			return sb.ToString();
		}
	}
}
