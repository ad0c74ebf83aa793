/*
 * Adds nothing to its base; only this assembly constructs it.
 */
using System.Data.SqlClient;

namespace RallaVel.iQBNet.DataController
{
	public class sQUseCollection : sQUseCollection_Base
	{
		#region Constructors
		internal sQUseCollection(iQBDB db) : base(db)
		{
		}

		#endregion
	}
}
