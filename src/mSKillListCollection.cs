namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Represents a collection of mSKillListRow objects.
	/// </summary>
	public class mSKillListCollection : mSKillListCollection_Base
	{
		/// <summary>
		/// Initializes a new instance of the mSKillListCollection class.
		/// </summary>
		/// <param name="db">The iQBDB from which to get records.</param>
		internal mSKillListCollection(iQBDB db) : base(db)
		{
			
		}		
		// This class allows you to create custom methods to extend the base class.
	}
}
