namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents a record (row) in the mTestList table.
	/// </summary>
	public class mTestListRow : mTestListRow_Base {
		/// <summary>
		/// Concrete row type. Members added here stay separate from the base class fields.
		/// </summary>
		public mTestListRow() {
		}
	}
}
