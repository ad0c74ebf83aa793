using System;

namespace RallaVel.iQBNet.DataController
{
    /// Summary description for mUsersRow.
    /// Object that contains a single row of mUsers from the database.
    /// Methods for loading this object are located in the mUsersCollection class.
    [Serializable]
    public class mUsersRow : mUsersRow_Base
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public mUsersRow() : base()
        {
        }
    }
}
