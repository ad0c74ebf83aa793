/*
 * Holds one group record's field values in memory, with plain get/set properties for the key,
 * codes, name and notes. Level and Index are nullable shorts: each pairs a stored value with a
 * separate null flag, starts out null, and throws on read until a value is assigned. ToString
 * writes every field as name=value pairs, printing <NULL> for Level or Index while its flag is
 * set.
 */
namespace RallaVel.iQBNet.DataController
{
	using System;
	using System.Text;

	/// <summary>
	/// TSTGroupRow_Base
	/// </summary>
	public abstract class TSTGroupRow_Base
	{
		#region private member variables

		private int _groupID;
		private string _tSTGroupCode;
		private string _tSTGroupName;
		private string _notes;
		private short _level;
		private string _prevGroupCode;
		private short _index;
		/// <summary>
		/// Both flags start true, so a newly built row reports Level and Index as null until their
		/// setters run.
		/// </summary>
		private bool _levelNull = true;
		private bool _indexNull = true;

		#endregion

		#region Constructors and Destructor

		public TSTGroupRow_Base()
		{
		}

		#endregion

		#region properties
		public int GroupID
		{
			get { return _groupID; }
			set { _groupID = value; }
		} 
	

		public string TSTGroupCode
		{
			get { return _tSTGroupCode; }
			set { _tSTGroupCode = value; }
		} 
	

		public string TSTGroupName
		{
			get { return _tSTGroupName; }
			set { _tSTGroupName = value; }
		} 
	

		public string Notes
		{
			get { return _notes; }
			set { _notes = value; }
		}


		public short Level
		{
			get
			{
				// Reading while the flag is set throws rather than returning the default 0, so
				// callers must check IsLevelNull first.
				if(IsLevelNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _level; 
			}
			set
			{
				// Assigning a value clears the flag; setting IsLevelNull back to true marks the
				// field null again but keeps the old value in _level.
				_levelNull = false;
				_level = value; 
			}
		}
		
		public bool IsLevelNull
		{
			get { return _levelNull; }
			set { _levelNull = value; }
		}

		
		public string PrevGroupCode
		{
			get { return _prevGroupCode; }
			set { _prevGroupCode = value; }
		} 
	

		public short Index
		{
			get
			{
				// Same rule as Level: a read before any assignment throws.
				if(IsIndexNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _index; 
			}
			set
			{
				_indexNull = false;
				_index = value; 
			}
		}
		
		public bool IsIndexNull
		{
			get { return _indexNull; }
			set { _indexNull = value; }
		}
		
		#endregion

		#region Public override methods

		public override string ToString()
		{
			StringBuilder result = new StringBuilder(GetType().Name);
			
			result.Append(':');
			
			result.Append("  GroupID=");
			result.Append(GroupID);
			
			result.Append("  TSTGroupCode=");
			result.Append(TSTGroupCode);
			
			result.Append("  TSTGroupName=");
			result.Append(TSTGroupName);
			
			result.Append("  Notes=");
			result.Append(Notes);
			
			result.Append("  Level=");
			// The flag is checked first because reading Level while it is null would throw inside
			// ToString.
			result.Append(IsLevelNull ? "<NULL>" : Level.ToString());
			
			result.Append("  PrevGroupCode=");
			result.Append(PrevGroupCode);
			
			result.Append("  Index=");
			result.Append(IsIndexNull ? "<NULL>" : Index.ToString());
			
			return result.ToString();
		}
		#endregion
	}
}
