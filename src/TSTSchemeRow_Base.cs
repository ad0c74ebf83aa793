/*
 * Holds one row's values in plain fields: five that are always present, and two (Dlevel, CCMID)
 * whose null state is tracked by separate flags. Setting a nullable value clears its flag, and
 * reading it while the flag is set throws. ToString checks the flags first and prints "<NULL>"
 * instead of reading a flagged value.
 */
using System;
using RallaVel.iQBNet.DataController;

namespace RallaVel.iQBNet.DataController
{
	#region  TSTSchemeRow_Base
	public abstract class TSTSchemeRow_Base
	{

		private int _tstid;
		private int _stt;
		private byte _contentType;
		private byte _qType;
		private byte _type;
		private byte _dlevel;
		private int _ccmid;
		/// <summary>
		/// Both flags start true, so a new row reports Dlevel and CCMID as null until something
		/// assigns them.
		/// </summary>
		private bool _dlevelNull = true;
		private bool _ccmidNull = true;

		public TSTSchemeRow_Base()
		{
		}

		// --------------------------------------------------------------------------------------
		public int TSTID
		{
			get
			{
				return _tstid;
			}
			set
			{
                _tstid = value;
			}
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		public int STT
		{
			get
			{
				return _stt;
			}
			set
			{
                _stt = value;
			}
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		public byte ContentType
		{
			get
			{
				return _contentType;
			}
			set
			{
                _contentType = value;
			}
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		public byte QType
		{
			get
			{
				return _qType;
			}
			set
			{
                _qType = value;
			}
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		public byte Type
		{
			get
			{
				return _type;
			}
			set
			{
                _type = value;
			}
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		public byte Dlevel
		{
			get
			{
				// Throws instead of returning _dlevel, which would be 0 on a row never assigned,
				// so a null cannot pass silently as level 0.
				if (IsDlevelNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return _dlevel;
			}
			set
			{
				// Any assignment clears the flag, including 0, so zero counts as a present value.
				_dlevelNull = false;
				_dlevel = value;
			}
		}

		public bool IsDlevelNull
		{
			get
			{
				return _dlevelNull;
			}
			set
			{
				// Setting this back to true hides the stored byte without resetting it; setting it
				// to false exposes whatever _dlevel holds, which is 0 if it was never assigned.
				_dlevelNull = value;
			}
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		public int CCMID
		{
			get
			{
				// Same rule as Dlevel: reading while flagged throws rather than returning the
				// default 0.
				if (IsCCMIDNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
				return _ccmid;
			}
			set
			{
				_ccmidNull = false;
				_ccmid = value;
			}
		}

		public bool IsCCMIDNull
		{
			get
			{
				return _ccmidNull;
			}
			set
			{
				_ccmidNull = value;
			}
		}
		// --------------------------------------------------------------------------------------

		public override string ToString()
		{
			// Starts with the runtime type name, so a subclass prints its own name, e.g. "Name:
			// TSTID=5  STT=1 ... Dlevel=<NULL>".
			System.Text.StringBuilder sb = new System.Text.StringBuilder(GetType().Name);
			sb.Append(':');
			sb.Append("  TSTID=");
			sb.Append(TSTID);
			sb.Append("  STT=");
			sb.Append(STT);
			sb.Append("  ContentType=");
			sb.Append(ContentType);
			sb.Append("  QType=");
			sb.Append(QType);
			sb.Append("  Type=");
			sb.Append(Type);
			sb.Append("  Dlevel=");
			// The flag is tested first because reading Dlevel while null would throw here; "" +
			// Dlevel turns the byte into a string so both branches have the same type.
			sb.Append(IsDlevelNull ? "<NULL>" : "" + Dlevel);
			sb.Append("  CCMID=");
			sb.Append(IsCCMIDNull ? "<NULL>" : "" + CCMID);
			return sb.ToString();
		}
	}
	#endregion
}
