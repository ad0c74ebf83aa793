namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Represents the TempSubQuestion table.
	/// </summary>
	public class TempSubQuestionCollection : TempSubQuestionCollection_Base {


        ///<summary> 
        /// Constructs a TempSubQuestionCollection.
        ///</summary>
        internal TempSubQuestionCollection(iQBDB db) : base (db) { }
 
	}

}
