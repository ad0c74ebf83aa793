namespace RallaVel.iQBNet.DataController
{
    #region Row Class mSKillListRow

    /// <summary>
    /// This class encapsulates a row of data from the mSKillList database table.
    /// </summary>
    public class mSKillListRow : mSKillListRow_Base
	{
        /// <summary>
        /// Initializes a new instance of the mSKillListRow class.
        /// </summary>
        public mSKillListRow()
        {
        }

	}// class mSKillListRow
    #endregion
}// namespace
