/*
 * Concrete subclass of mSKillCollection_Base that only code in its own assembly can create with an
 * iQBDB.
 */
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// mSKillCollection.
	/// </summary>
	public class mSKillCollection : mSKillCollection_Base
	{
		internal mSKillCollection(iQBDB db) : base (db)
		{
		}
	}
}
