namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents a record (row) in the ScopeName table.
	/// </summary>
	public class ScopeNameRow : ScopeNameRow_Base {
		/// <summary>
		/// Concrete row type. Members added here stay separate from the base class fields.
		/// </summary>
		public ScopeNameRow() {
		}
	}
}
