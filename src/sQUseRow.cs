/*
 * Concrete row type with no members beyond sQUseRow_Base; its constructor only calls the base
 * constructor.
 */
namespace RallaVel.iQBNet.DataController
{
	public class sQUseRow : sQUseRow_Base
	{
		public sQUseRow() : base()
		{
		}
	}
}
