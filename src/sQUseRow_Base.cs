/*
 * Holds usage data for one entry as plain get/set properties with no validation: an integer QID, a
 * use count and a last-use DateTime. It can also format these as text. Being abstract, it is
 * created through sQUseRow.
 */
using System;
namespace RallaVel.iQBNet.DataController
{
	public abstract class sQUseRow_Base
	{
		private int _qID;
		private int _numberUse;
		private DateTime _lastDayUse;

		public sQUseRow_Base()
		{
		}

		public int QID
		{
			get { return _qID; }
			set { _qID = value; }
		}

		public int NumberUse
		{
			get { return _numberUse; }
			set { _numberUse = value; }
		}

		public DateTime LastDayUse
		{
			get { return _lastDayUse; }
			set { _lastDayUse = value; }
		}

		/// <summary>
		/// LastDayUse is appended through DateTime.ToString, so its text follows the current
		/// culture; an unset value prints DateTime.MinValue.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(GetType().Name);
			sb.Append(':');
			sb.Append("  QID="); sb.Append(QID);
			sb.Append("  NumberUse="); sb.Append(NumberUse);
			sb.Append("  LastDayUse="); sb.Append(LastDayUse);
			return sb.ToString();
		}
	}
}
