/*
 * Adds nothing to its base; only this assembly can construct it.
 */
using System.Data.SqlClient;

namespace RallaVel.iQBNet.DataController
{
	public class TSTSchemeCollection : TSTSchemeCollection_Base
	{
		#region Constructors
		internal TSTSchemeCollection(iQBDB db) : base(db)
		{
		}

		#endregion
	}
}
