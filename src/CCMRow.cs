namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Business entity for a single CCM row.
	/// </summary>
	public class CCMRow : CCMRow_Base
	{
		//No custom business entity methods defined
	}
}
