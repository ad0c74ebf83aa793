/*
 * Concrete collection over TempQuestionCollection_Base; its internal constructor limits creation
 * to this assembly.
 */
namespace RallaVel.iQBNet.DataController
{
	public class TempQuestionCollection : TempQuestionCollection_Base
	{
		internal TempQuestionCollection(iQBDB db) : base(db)
		{
		}		
	}
}
