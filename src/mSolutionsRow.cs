/*
 * Defines a record of nine values. An abstract base stores each value in a private field behind an
 * unchecked get/set property, and a concrete class adds only a public parameterless constructor.
 * Callers create mSolutionsRow, fill its properties, and can call ToString for a one-line dump of
 * every value.
 */
using System;
using System.Text;
using System.Data.SqlClient;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Lets the abstract base be instantiated; it chains to the base constructor, which does no
	/// work, so every value starts at its type default.
	/// </summary>
	public class mSolutionsRow : mSolutionsRow_Base
{
		public mSolutionsRow() :base()
		{
		}
	}

	public abstract class mSolutionsRow_Base
	{
        /// <summary>
        /// Fields start unset: QID is 0, IsGraph false and the seven strings null; no property
        /// validates or changes what it is given.
        /// </summary>
        private Int32 _qid;
        private String _answer;
        private String _hint1;
        private String _hint2;
        private String _solution;
        private String _solutionFileName;
        private Boolean _isGraph;
        private String _imageFileName;
        private String _markAllocation;

		#region Constructors

		public mSolutionsRow_Base() 
		{

		}
		#endregion Constructors

		#region Properties

        public Int32 QID
        {
            get { return _qid;}
            set { _qid = value;}
        }
        public String Answer
        {
            get { return _answer;}
            set { _answer = value;}
        }
        public String Hint1
        {
            get { return _hint1;}
            set { _hint1 = value;}
        }
        public String Hint2
        {
            get { return _hint2;}
            set { _hint2 = value;}
        }
        public String Solution
        {
            get { return _solution;}
            set { _solution = value;}
        }
        public String SolutionFileName
        {
            get { return _solutionFileName;}
            set { _solutionFileName = value;}
        }
        public Boolean IsGraph
        {
            get { return _isGraph;}
            set { _isGraph = value;}
        }
        public String ImageFileName
        {
            get { return _imageFileName;}
            set { _imageFileName = value;}
        }
        public String MarkAllocation
        {
            get { return _markAllocation;}
            set { _markAllocation = value;}
        }

		#endregion Properties

		#region ToString

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>
        /// A string representation of this instance.
        /// </returns>
		public override string ToString() 
		{
			// Appends each value in declaration order after the runtime type name; a null string
			// adds nothing and IsGraph prints as True or False, so a plain mSolutionsRow with QID
			// 5 and only Answer "B" set gives "mSolutionsRow:  QID=5  Answer=B  Hint1=  Hint2=
			// Solution=  SolutionFileName=  IsGraph=False  ImageFileName=  MarkAllocation=".
			StringBuilder builder = new StringBuilder(this.GetType().Name);
			builder.Append(':');
			builder.Append("  QID=");
			builder.Append(QID);
			builder.Append("  Answer=");
			builder.Append(Answer);
			builder.Append("  Hint1=");
			builder.Append(Hint1);
			builder.Append("  Hint2=");
			builder.Append(Hint2);
			builder.Append("  Solution=");
			builder.Append(Solution);
			builder.Append("  SolutionFileName=");
			builder.Append(SolutionFileName);
			builder.Append("  IsGraph=");
			builder.Append(IsGraph);
			builder.Append("  ImageFileName=");
			builder.Append(ImageFileName);
			builder.Append("  MarkAllocation=");
			builder.Append(MarkAllocation);
			return builder.ToString();
		}
		#endregion ToString
}
}
