namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Represents the mMainQuestion row.
	/// </summary>
	public class mMainQuestionRow : mMainQuestionRow_Base
	{
		#region Constructors
		/// <summary>
		/// Adds nothing to the base; all members come from mMainQuestionRow_Base.
		/// </summary>
		public mMainQuestionRow()
		{
		}
		#endregion
	}
}
