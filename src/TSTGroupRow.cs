namespace RallaVel.iQBNet.DataController
{

    /// <summary>
    /// This class encapsulates a row of data from the TSTGroup database table.
    /// </summary>
    public class TSTGroupRow : TSTGroupRow_Base
    {
        /// <summary>
        /// Adds no state; every column value and behavior comes from TSTGroupRow_Base.
        /// </summary>
        public TSTGroupRow()
        {
        }

	}// class TSTGroupRow
}
