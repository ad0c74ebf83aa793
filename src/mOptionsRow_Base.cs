/*
 * Holds one option record's values in memory through get/set properties. Only SType tracks null
 * separately: a flag that starts true makes reads throw until a value is set, while SEditable
 * simply defaults to false. ToString writes each field as name=value, printing <NULL> for an unset
 * SType.
 */
namespace RallaVel.iQBNet.DataController
{
	using System;
	using System.Text;

	/// <summary>
	/// mOptionsRow_Base.
	/// </summary>
	public abstract class mOptionsRow_Base
	{
		#region private member variables

		private string _sVar;
		private byte _sType;
		private bool _sEditable;
		private string _sDefault;
		private string _sNotes;
		/// <summary>
		/// Starts true, so SType counts as null on a new row until its setter runs.
		/// </summary>
		private bool _sTypeNull = true;

		#endregion

		#region Constructors and Destructor

		public mOptionsRow_Base()
		{
		}

		#endregion

		#region properties
		public string SVar
		{
			get { return _sVar; }
			set { _sVar = value; }
		} 
	

		public byte SType
		{
			get
			{
				// A read while null throws instead of returning 0, so check IsSTypeNull first.
				if(IsSTypeNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _sType; 
			}
			set
			{
				// Assigning clears the flag; setting IsSTypeNull to true marks it null again
				// without erasing _sType.
				_sTypeNull = false;
				_sType = value; 
			}
		}
		
		public bool IsSTypeNull
		{
			get { return _sTypeNull; }
			set { _sTypeNull = value; }
		}
		
		
		public bool SEditable
		{
			get { return _sEditable; }
			set { _sEditable = value; }
		}
		
		
		public string SDefault
		{
			get { return _sDefault; }
			set { _sDefault = value; }
		}
		
		
		public string SNotes
		{
			get { return _sNotes; }
			set { _sNotes = value; }
		}
		
		#endregion

		#region Public override methods

		public override string ToString()
		{
			StringBuilder result = new StringBuilder(GetType().Name);
			
			result.Append(':');
			
			result.Append("  SVar=");
			result.Append(SVar);
			
			result.Append("  SType=");
			// The flag is tested first because reading SType while it is null would throw here.
			result.Append(IsSTypeNull ? "<NULL>" : SType.ToString());
			
			result.Append("  SEditable=");
			result.Append(SEditable);
			
			result.Append("  SDefault=");
			result.Append(SDefault);
			
			result.Append("  SNotes=");
			result.Append(SNotes);
			
			return result.ToString();
		}
		#endregion
	}
}
