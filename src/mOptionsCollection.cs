/*
 * Concrete subclass of mOptionsCollection_Base that only code in its own assembly can create with
 * an iQBDB.
 */
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// mOptionsCollection.
	/// </summary>
	public class mOptionsCollection : mOptionsCollection_Base
	{
		internal mOptionsCollection(iQBDB db) : base (db)
		{
		}
	}
}
