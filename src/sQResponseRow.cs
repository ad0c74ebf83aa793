namespace RallaVel.iQBNet.DataController{
	/// <summary>
	/// Typed row object.
	/// </summary>
	public class sQResponseRow : sQResponseRow_Base
	{
		/// <summary>
		/// Adds nothing; all fields and ToString come from sQResponseRow_Base.
		/// </summary>
		public sQResponseRow()
		{
		}
	}
}
