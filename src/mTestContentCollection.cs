/*
 * Concrete mTestContent table accessor whose internal constructor passes the database reference to
 * its base.
 */
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// 封装了对[mTestContent]表的数据库操作的实用工具类。
	/// </summary>
	public class mTestContentCollection : mTestContentCollection_Base
	{
		internal mTestContentCollection(iQBDB db) : base(db) { }
	}
}
