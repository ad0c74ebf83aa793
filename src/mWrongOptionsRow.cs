namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents a record (row) in the mWrongOptions table.
	/// </summary>
	public class mWrongOptionsRow : mWrongOptionsRow_Base {
		/// <summary>
		/// Concrete row type. Members added here stay separate from the base class fields.
		/// </summary>
		public mWrongOptionsRow() {
		}
	}
}
