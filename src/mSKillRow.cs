namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	///在[mSKill]表的一个一行。
	/// </summary>
	public class mSKillRow : mSKillRow_Base
	{
		/// <summary>
		///构造一个mSKill的新对象.
		/// </summary>
		public mSKillRow()
		{
			
		}
	}
}
