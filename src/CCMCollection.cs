/*
 * Concrete class over CCMCollection_Base that only code in the same assembly can construct,
 * passing an iQBDB.
 */
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// CCMCollection.
	/// </summary>
	public class CCMCollection : CCMCollection_Base
	{
		internal CCMCollection(iQBDB db) : base (db)
		{
		}
	}
}
