namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    /// Collection TSTListCollection.<br>
    /// Collection của mot-Test.<br>
    /// <br>
    /// </summary>
    public class TSTListCollection : TSTListCollection_Base
    {
        /// <summary>
        /// Only code inside this assembly can create the collection, because the constructor is
        /// internal; it passes the database object straight to the base class.
        /// </summary>
        internal TSTListCollection(iQBNet.DataController.iQBDB db):base(db)
        {
        }
    }
}
