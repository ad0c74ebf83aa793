/*
 * Holds one row's values as plain fields, and its Index can be marked null in the way a database
 * null would be. Index keeps a separate null flag: setting Index clears the flag, and reading
 * Index while the flag is set throws. ToString writes every property as name=value pairs and
 * prints the null Index as a marker.
 */
using System;
using System.Data;
using System.Text;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Base class for CCMRow that provides properties and methods that handle DataRow values and DBNull.Value.
	/// </summary>
	public abstract class CCMRow_Base
	{
		private int _ccmid;
		private byte _iDType;
		private byte _hLevel;
		private string _iDCode;
		private string _prevCode;
		private int _index;
		private string _iDName;
		private short _scope_1;
		private short _scope_2;
		private short _scope_3;
		private string _notes;
		/// <summary>
		/// Starts true, so a new row reports Index as null until Index is assigned.
		/// </summary>
		private bool _indexNull = true;

		public CCMRow_Base()
		{
		}

		public int CCMID
		{
			get { return _ccmid;  }
			set { _ccmid = value;  }
		}	

		public byte IDType
		{
			get { return _iDType;  }
			set { _iDType = value;  }
		}	

		public byte HLevel
		{
			get { return _hLevel;  }
			set { _hLevel = value;  }
		}	

		public string IDCode
		{
			get { return _iDCode;  }
			set { _iDCode = value;  }
		}	

		public string PrevCode
		{
			get { return _prevCode;  }
			set { _prevCode = value;  }
		}	

		public int Index
		{
			get
								{
		// Throws instead of returning the default 0, so callers must check IsIndexNull before
		// reading.
		if (IsIndexNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _index;
									}
			set
						{
				// Any assigned value, including 0, clears the null flag.
				_indexNull = false;
				_index = value;
									}
		}	

		public bool IsIndexNull
		{
			get { return _indexNull; }
			// Setting true marks Index null again but keeps the old _index; setting false exposes
			// whatever _index holds, which is 0 if Index was never assigned.
			set { _indexNull = value; }
		}
	
		public string IDName
		{
			get { return _iDName;  }
			set { _iDName = value;  }
		}	

		public short Scope_1
		{
			get { return _scope_1;  }
			set { _scope_1 = value;  }
		}	

		public short Scope_2
		{
			get { return _scope_2;  }
			set { _scope_2 = value;  }
		}	

		public short Scope_3
		{
			get { return _scope_3;  }
			set { _scope_3 = value;  }
		}	

		public string Notes
		{
			get { return _notes;  }
			set { _notes = value;  }
		}	

			
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().Name);
			sb.Append(':');
			sb.Append("  CCMID=");
			sb.Append(CCMID);
			sb.Append("  IDType=");
			sb.Append(IDType);
			sb.Append("  HLevel=");
			sb.Append(HLevel);
			sb.Append("  IDCode=");
			sb.Append(IDCode);
			sb.Append("  PrevCode=");
			sb.Append(PrevCode);
			sb.Append("  Index=");
					// Checks the flag first because reading Index while null would throw. Null
					// strings such as IDCode append nothing.
					sb.Append(IsIndexNull ? "<NULL>" : Index.ToString());
			sb.Append("  IDName=");
			sb.Append(IDName);
			sb.Append("  Scope_1=");
			sb.Append(Scope_1);
			sb.Append("  Scope_2=");
			sb.Append(Scope_2);
			sb.Append("  Scope_3=");
			sb.Append(Scope_3);
			sb.Append("  Notes=");
			sb.Append(Notes);
			return sb.ToString();
		}
	}
}
