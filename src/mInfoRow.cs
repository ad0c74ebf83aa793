namespace RallaVel.iQBNet.DataController {

	/// <summary>
	/// Represents a "mInfo" table record.
	/// </summary>
	public class mInfoRow : mInfoRow_Base {
		/// <summary>
		/// Adds nothing to the base class. All fields start at their defaults, and the build date
		/// starts as NULL.
		/// </summary>
		public mInfoRow() {
		}
	}
}
