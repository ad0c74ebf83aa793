namespace RallaVel.iQBNet.DataController
{
    /// A ScopeNameCollection contains a collection of ScopeName objects.
    public class ScopeNameCollection : ScopeNameCollection_Base
    {
        /// The constructor.
        internal ScopeNameCollection(iQBDB db) : base(db)
        {
        }
    }
}
