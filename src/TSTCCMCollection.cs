/*
 * Concrete subclass of TSTCCMCollection_Base that only code in its own assembly can create,
 * passing an iQBDB.
 */
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// TSTCCMCollection.
	/// </summary>
	public class TSTCCMCollection : TSTCCMCollection_Base
	{
		internal TSTCCMCollection(iQBDB db) : base (db)
		{
		}
	}
}
