/*
 * Concrete row type that adds nothing to ScopeCCMRow_Base; its constructor only calls the base
 * constructor.
 */
namespace RallaVel.iQBNet.DataController
{
	public class ScopeCCMRow : ScopeCCMRow_Base
	{
		public ScopeCCMRow() : base()
		{
		}
	}
}
