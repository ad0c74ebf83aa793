/*
 * Holds one mWrongOptions record, two int values and a string, behind plain get/set properties,
 * and renders them as one line through ToString.
 */
using System.Text;

namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents a record (row) in the mWrongOptions table.
	/// </summary>
	public abstract class mWrongOptionsRow_Base {

		#region Variables
		private int _wrongID;
		private int _qid;
		private string _wAOption;
		#endregion
		public mWrongOptionsRow_Base() {
		}
		// Properties
		public int WrongID {
			get {
				return _wrongID;
			}
			set {
				_wrongID = value;
			}
		}
		public int QID {
			get {
				return _qid;
			}
			set {
				_qid = value;
			}
		}
		public string WAOption {
			get {
				return _wAOption;
			}
			set {
				_wAOption = value;
			}
		}
		public override string ToString() {
			// For an mWrongOptionsRow with WrongID=4, QID=10 and WAOption null, the result is
			// "mWrongOptionsRow:  WrongID=4  QID=10  WAOption=", because a null string appends
			// nothing.
			StringBuilder buffer = new StringBuilder(GetType().Name);

			buffer.Append(':');
			buffer.Append("  WrongID=");
			buffer.Append(WrongID);
			buffer.Append("  QID=");
			buffer.Append(QID);
			buffer.Append("  WAOption=");
			buffer.Append(WAOption);

			return buffer.ToString();
		}
	}
}
