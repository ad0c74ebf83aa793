/*
 * Holds five integer values for one record. Each is a plain get/set property with no null
 * tracking, range check or validation. ToString lists them as "Name=value" pairs after the runtime
 * type name.
 */
using System.Text;

namespace RallaVel.iQBNet.DataController{
	/// <summary>
	/// Typed row object for underlying rows in the sQResponse table.
	/// </summary>
	public abstract class sQResponseRow_Base
	{
		private int _qid;
		private int _numberR;
		private int _numberCR;
		private int _numberWR;
		private int _numberNR;

		/// <summary>
		/// Sets nothing, so all five values start at 0.
		/// </summary>
		public sQResponseRow_Base()
		{
		}

		#region Base Properties

		public int QID
		{
			get { return _qid; }
			set { _qid = value; }
		}

		public int NumberR
		{
			get { return _numberR; }
			set { _numberR = value; }
		}

		public int NumberCR
		{
			get { return _numberCR; }
			set { _numberCR = value; }
		}

		public int NumberWR
		{
			get { return _numberWR; }
			set { _numberWR = value; }
		}

		public int NumberNR
		{
			get { return _numberNR; }
			set { _numberNR = value; }
		}

		#endregion

		#region ToString override
		/// <summary>
		/// Through the subclass, a new row prints as "sQResponseRow:  QID=0  NumberR=0  NumberCR=0
		/// NumberWR=0  NumberNR=0".
		/// </summary>
		public override string ToString()
		{
			StringBuilder	objStrBuild = new StringBuilder( this.GetType().Name );
			objStrBuild.Append(':');

			objStrBuild.Append("  QID=");
			objStrBuild.Append(QID);		

			objStrBuild.Append("  NumberR=");
			objStrBuild.Append(NumberR);		

			objStrBuild.Append("  NumberCR=");
			objStrBuild.Append(NumberCR);		

			objStrBuild.Append("  NumberWR=");
			objStrBuild.Append(NumberWR);		

			objStrBuild.Append("  NumberNR=");
			objStrBuild.Append(NumberNR);		

			return objStrBuild.ToString();
		}
		#endregion
	}
}
