using System;

namespace RallaVel.iQBNet.DataController
{
    /// Summary description for TempQuestionRow.
    /// Object that contains a single row of TempQuestion from the database.
    /// Methods for loading this object are located in the TempQuestionCollection class.
    [Serializable]
    public class TempQuestionRow : TempQuestionRow_Base
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public TempQuestionRow() : base()
        {
        }
    }
}
