#region


#endregion

namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    ///     Record class for <see cref="mSKillName">mSKillName</see>.  Use this class to represent a record in therr <see cref="mSKillName">mSKillName</see> table.
    /// </summary>
    /// <remarks>
    ///     <p>
    ///         In the course of using the <see cref="DataController.mSKillName">mSKillName</see> class, it will often be useful to create objects of this class
    ///         to represent records in the database.  This class has properties that represent all of
    ///         the columns in the <see cref="mSKillName">mSKillName</see> table.  This makes it handy to pass around database records within
    ///         your application.
    ///     </p>
    /// </remarks>
    public class mSKillNameRow : mSKillNameRow_Base
    {
        /// <summary>
        /// This class declares no members of its own, so every column property comes from
        /// mSKillNameRow_Base. This parameterless constructor lets other code create it with new.
        /// </summary>
        public mSKillNameRow()
        {
        }
    }
}
