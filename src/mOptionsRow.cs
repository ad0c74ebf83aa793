namespace RallaVel.iQBNet.DataController
{

    /// <summary>
    /// This class encapsulates a row of data from the mOptions database table.
    /// </summary>
    public class mOptionsRow : mOptionsRow_Base
    {
        /// <summary>
        /// Adds no state; every column value and behavior comes from mOptionsRow_Base.
        /// </summary>
        public mOptionsRow()
        {
        }

	}// class mOptionsRow
}
