using System;
using System.Text;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	///		This class represents one row of data in the 'mCorrectOptions' table.
	/// </summary>
	public abstract class mCorrectOptionsRow_Base
	{
		/// <summary>
		/// These are plain fields with no null tracking. An int that was never set reads as 0.
		/// </summary>
		private int _correctID;
		private int _qid;
		private string _cAOption;

		/// <summary>
		///		Initializes a new instance of the <see cref="mCorrectOptionsRow_Base"/> class.
		/// </summary>
		public mCorrectOptionsRow_Base()
		{
		}

		/// <summary>
		///		Gets or sets the value for the <see cref="mCorrectOptionsRow.CorrectID"/> property.
		/// </summary>
		/// <value>The value for the <see cref="mCorrectOptionsRow.CorrectID"/> property.</value>
		public int CorrectID
		{
			get{ return _correctID; }
			set{ _correctID = value; }
		}

		/// <summary>
		///		Gets or sets the value for the <see cref="mCorrectOptionsRow.QID"/> property.
		/// </summary>
		/// <value>The value for the <see cref="mCorrectOptionsRow.QID"/> property.</value>
		public int QID
		{
			get{ return _qid; }
			set{ _qid = value; }
		}

		/// <summary>
		///		Gets or sets the value for the <see cref="mCorrectOptionsRow.CAOption"/> property.
		/// </summary>
		/// <value>The value for the <see cref="mCorrectOptionsRow.CAOption"/> property.</value>
		public string CAOption
		{
			get{ return _cAOption; }
			set{ _cAOption = value; }
		}

		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="mCorrectOptionsRow"/>.
		/// </summary>
		/// <returns>An <see cref="System.String"/> that represents the current <see cref="mCorrectOptionsRow"/>.</returns>
		public override string ToString()
		{
			// The output begins with the runtime type name, so a derived row such as
			// mCorrectOptionsRow shows its own name.
			StringBuilder builder = new StringBuilder(this.GetType().Name);
			builder.Append(':');
			builder.Append("  CorrectID=");
			builder.Append(this.CorrectID);
			builder.Append("  QID=");
			builder.Append(this.QID);
			builder.Append("  CAOption=");
			// A null CAOption adds nothing, so the output ends right after "CAOption=".
			builder.Append(this.CAOption);

			return builder.ToString();
		}
	}
	
	/// <summary>
	///		This class represents one row of data in the 'mCorrectOptions' table.
	/// </summary>
	public class mCorrectOptionsRow : mCorrectOptionsRow_Base
	{
		/// <summary>
		///		Initializes a new instance of the <see cref="mCorrectOptionsRow"/> class.
		/// </summary>
		public mCorrectOptionsRow() : base()
		{
		}
	}
}
