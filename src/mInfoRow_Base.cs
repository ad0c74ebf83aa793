/*
 * Holds one record's values in memory as plain properties, with no database access of its own.
 * String and byte values pass straight through their properties, while the build date is guarded
 * by a separate null flag that starts set. Because of that flag, the date must be assigned, or the
 * flag checked, before it is read. ToString gathers every property into one line and checks the
 * flag before touching the date.
 */
namespace RallaVel.iQBNet.DataController {

	using System;
    using System.Text;

	public abstract class mInfoRow_Base	{

		private string _qbid;
		private string _qBName;
		private string _packageName;
		private string _bVersion;
		private string _tVersion;
		private string _qVersion;
		private DateTime _dataBuilDate;
		/// <summary>
		/// Starts true, so a newly created row reads as having no build date until the DataBuilDate
		/// setter assigns one.
		/// </summary>
		private bool _dataBuilDateNull = true;
		private string _subject;
		/// <summary>
		/// Byte properties accept 0 to 255 and apply no further check.
		/// </summary>
		private byte	_scopeLevel;
		private byte	_mathPlugin;
		private byte	_charset;
		private string _fontName;				 
		private string _description;

		
		public mInfoRow_Base() {
		}

		public string QBID {
			get {
				return _qbid;
			}
			set {
				_qbid = value;
			}
		}


		public string QBName {
			get {
				return _qBName;
			}
			set {
				_qBName = value;
			}
		}


		public string PackageName {
			get {
				return _packageName;
			}
			set {
				_packageName = value;
			}
		}


		public string BVersion {
			get {
				return _bVersion;
			}
			set {
				_bVersion = value;
			}
		}


		public string TVersion {
			get {
				return _tVersion;
			}
			set {
				_tVersion = value;
			}
		}


		public string QVersion {
			get {
				return _qVersion;
			}
			set {
				_qVersion = value;
			}
		}


		/// <summary>
		/// This value may be null so don't use it without first checking IsDataBuilDateNull
		/// </summary>
		public DateTime DataBuilDate {
			get { 
				// Throws InvalidOperationException while the flag is set, so an unset date is
				// never handed back as DateTime's default value.
				if (IsDataBuilDateNull) throw new InvalidOperationException("Cannot get value because it is DBNull."); 
				return _dataBuilDate;
			}
			set {
				_dataBuilDateNull = false;
				_dataBuilDate = value; 
			}
		}

		public bool IsDataBuilDateNull {
			get { return _dataBuilDateNull; }
			// Setting this to true hides the stored date without clearing it. Setting it to false
			// exposes whatever date was last stored, which is DateTime's default if none was
			// assigned.
			set { _dataBuilDateNull = value; }
		}


		public string Subject {
			get {
				return _subject;
			}
			set {
				_subject = value;
			}
		}


		public byte ScopeLevel  {
			get { 
				return _scopeLevel;
			}
			set {
					_scopeLevel = value; 
			}
		}


		public byte MathPlugin  {
			get { 
				return _mathPlugin;
			}
			set {
					_mathPlugin = value;
			}
		}


		public byte Charset  {
			get { 
				return _charset;
			}
			set {
					_charset = value; 
			}
		}


		/// <summary>
		/// Font name  of the question bank
		/// </summary>
		public string FontName  {
			get { 
				return _fontName;
			}
			set {
					_fontName = value;
			}
		}


		public string Description {
			get {
				return _description;
			}
			set {
				_description = value;
			}
		}


		public override string ToString() {
			StringBuilder builder = new StringBuilder(GetType().Name);
			builder.Append(':');
			builder.Append("  QBID=");
			builder.Append(QBID);
			builder.Append("  QBName=");
			builder.Append(QBName);
			builder.Append("  PackageName=");
			builder.Append(PackageName);
			builder.Append("  BVersion=");
			builder.Append(BVersion);
			builder.Append("  TVersion=");
			builder.Append(TVersion);
			builder.Append("  QVersion=");
			builder.Append(QVersion);
			builder.Append("  DataBuilDate=");
			// The flag is tested first because reading DataBuilDate while it is set would throw.
			builder.Append(IsDataBuilDateNull ? "<NULL>" : DataBuilDate.ToString());
			builder.Append("  Subject=");
			builder.Append(Subject);
			builder.Append("  ScopeLevel=");
			builder.Append(ScopeLevel);
			builder.Append("  MathPlugin=");
			builder.Append(MathPlugin);
			builder.Append("  Charset=");
			builder.Append(Charset);
			builder.Append("  FontName=");
			builder.Append(FontName);
			builder.Append("  Description=");
			builder.Append(Description);
			return builder.ToString();
		}
	}
}
