namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Controller class for TSTGroup
	/// </summary>
	public class TSTGroupCollection : TSTGroupCollection_Base
	{
		/// <summary>
		/// Constructs the Collection class.
		/// </summary>
		internal TSTGroupCollection( iQBDB db) : base(db) 
		{
		}
	}
}
