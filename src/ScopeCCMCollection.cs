namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Controller class for ScopeCCM
	/// </summary>
	public class ScopeCCMCollection : ScopeCCMCollection_Base
	{
		/// <summary>
		/// Constructs the Collection class.
		/// </summary>
		internal ScopeCCMCollection( iQBDB db) : base(db) 
		{
		}
	}
}
