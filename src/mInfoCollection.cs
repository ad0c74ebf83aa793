namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of mInfoRow objects.
	/// </summary>
	public class mInfoCollection: mInfoCollection_Base
	{
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create collections.
		/// </summary>
		internal mInfoCollection( iQBDB db ) : base(db)
		{
		}
	}

}
