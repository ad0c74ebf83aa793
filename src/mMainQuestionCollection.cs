/*
 * Concrete subclass of mMainQuestionCollection_Base that only code in its own assembly can create
 * with an iQBDB.
 */
namespace RallaVel.iQBNet.DataController
{
	public class mMainQuestionCollection : mMainQuestionCollection_Base
	{
		internal mMainQuestionCollection(iQBDB db) : base (db)
		{
		}
	}
}
