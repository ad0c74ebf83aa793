#pragma warning disable 1591

namespace RallaVel.iQBNet.DataController
{
	using System.Data.SqlTypes;

	/// <summary>
	///  Encapsulates access to the database table <c>mWrongOptions</c>.
	/// </summary>
	/// <remarks>
	///  <para>
	///   The <c>mWrongOptions</c> table saves the options of the multiple choice 
	///   question of which do not fit.
	///  </para>
	/// </remarks>
	public class mWrongOptionsCollection : mWrongOptionsCollection_Base 
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the collection, which keeps the given
		/// iQBDB for all its queries.
		/// </summary>
		internal mWrongOptionsCollection(DataController.iQBDB db) : base(db) {}
	}
}
