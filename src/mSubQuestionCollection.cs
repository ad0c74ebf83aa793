/*
 * Concrete subclass of mSubQuestionCollection_Base that only code in its own assembly can create
 * with an iQBDB.
 */
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// mSubQuestionCollection.
	/// </summary>
	public class mSubQuestionCollection : mSubQuestionCollection_Base
	{
		internal mSubQuestionCollection(iQBDB db) : base (db)
		{
		}
	}
}
