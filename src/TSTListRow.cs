namespace RallaVel.iQBNet.DataController
{
	/// <summary>
    /// Typed row object.
    /// </summary>
	public class TSTListRow : TSTListRow_Base
	{
		/// <summary>
		/// Adds nothing; all state and behaviour come from TSTListRow_Base.
		/// </summary>
		public TSTListRow()
		{
		}
	}
}
