namespace RallaVel.iQBNet.DataController
{
    /// A sQResponseCollection contains a collection of sQResponse objects.
    public class sQResponseCollection : sQResponseCollection_Base
    {
        /// The constructor.
        internal sQResponseCollection(iQBDB db) : base(db)
        {
        }
    }
}
