/*
 * Holds one mTestList record as fields behind get/set properties and renders it as one line
 * through ToString. Only TSTID carries a null state. The _tstidNull flag starts true, setting
 * TSTID clears it, and reading TSTID while the flag is set throws, so callers check IsTSTIDNull
 * first.
 */
using System;
using System.Text;

namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents a record (row) in the mTestList table.
	/// </summary>
	public abstract class mTestListRow_Base {

		#region Variables
		private string _testid;
		private string _testFileName;
		private string _testName;
		private DateTime _issueDate;
		private byte _testType;
		private Int16 _numberOfItem;
		private byte _difficulty;
		private int _tstid;
		private bool _tstidNull = true;
		#endregion

		public mTestListRow_Base()
		{
		}

		// Properties
		public string TESTID {
			get {
				return _testid;
			}
			set {
				_testid = value;
			}
		}
		public string TestFileName {
			get {
				return _testFileName;
			}
			set {
				_testFileName = value;
			}
		}
		public string TestName {
			get {
				return _testName;
			}
			set {
				_testName = value;
			}
		}
		public DateTime IssueDate {
			get {
				return _issueDate;
			}
			set {
				_issueDate = value;
			}
		}
		public byte TestType {
			get {
				return _testType;
			}
			set {
				_testType = value;
			}
		}
		public Int16 NumberOfItem {
			get {
				return _numberOfItem;
			}
			set {
				_numberOfItem = value;
			}
		}
		public byte Difficulty {
			get {
				return _difficulty;
			}
			set {
				_difficulty = value;
			}
		}
		public int TSTID {
			get {
				if (IsTSTIDNull) throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _tstid;
			}
			set {
				_tstidNull = false;
				_tstid = value;
			}
		}
		public bool IsTSTIDNull	{
			get {
				return _tstidNull;
			}
			// Setting IsTSTIDNull back to true marks the column null again but leaves the old
			// _tstid in place, and the TSTID getter then throws instead of returning it.
			set {
				_tstidNull = value;
			}
		}
		public override string ToString() {
			StringBuilder buffer = new StringBuilder(GetType().Name);

			buffer.Append(':');
			buffer.Append("  TESTID=");
			buffer.Append(TESTID);
			buffer.Append("  TestFileName=");
			buffer.Append(TestFileName);
			buffer.Append("  TestName=");
			buffer.Append(TestName);
			buffer.Append("  IssueDate=");
			buffer.Append(IssueDate);
			buffer.Append("  TestType=");
			buffer.Append(TestType);
			buffer.Append("  NumberOfItem=");
			buffer.Append(NumberOfItem);
			buffer.Append("  Difficulty=");
			buffer.Append(Difficulty);
			buffer.Append("  TSTID=");
			// The null check comes first because reading TSTID while it is null would throw. The
			// cast to object lets the conditional choose between the "<NULL>" string and the boxed
			// int, so an unset TSTID gives "  TSTID=<NULL>".
			buffer.Append(IsTSTIDNull ? "<NULL>" : (object)TSTID);

			return buffer.ToString();
		}
	}
}
