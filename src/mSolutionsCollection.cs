/*
 * Concrete solutions accessor, constructible only inside this assembly.
 */
namespace RallaVel.iQBNet.DataController {
	public class mSolutionsCollection : mSolutionsCollection_Base {

		internal mSolutionsCollection(iQBDB db) : base (db) {
		}

	}
}
