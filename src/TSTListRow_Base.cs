/*
 * Carries one record's values as typed fields exposed through get/set properties, plus a ToString
 * that writes every field as "Name=value" after the runtime type name. Most properties store and
 * return the value unchanged, with no checks. KNID, Index, Num_m_question, Num_d_question and
 * Num_p_question each pair a value with a null flag. The flag starts true, assigning the value
 * clears it, and reading the value while the flag is set throws InvalidOperationException.
 * ToString tests those flags before reading, so printing a row that has null fields does not
 * throw.
 */
using System;
using System.Text;

namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    /// Typed row object for underlying rows in the TSTs table.
    /// </summary>
    public abstract class TSTListRow_Base
    {
		private int _tstid;
		private string _tSTName;
		private string _tSTCode;
		private byte _tSTType;
		private int _groupID;
		private string _tVersion;
		private string _qVersion;
		private string _objective;
		private string _description;
		private string _headerText;
		private string _footerText;
		private string _schoolName;
		private byte _testType;
		/// <summary>
		/// Short-typed fields such as this one hold only -32768 to 32767, and byte fields such as
		/// _mCPercent and _difficulty hold only 0 to 255. A wider value must be narrowed by the
		/// caller before it can be assigned through the property.
		/// </summary>
		private short _numberOfItem;
		private short _numberOfTheory;
		private short _simpleNumber;
		private short _complexNumber;
		private byte _mCPercent;
		private short _mCNumber;
		private int _knid;
		private byte _difficulty;
		private short _gradeMax;
		private short _duration;
		/// <summary>
		/// Bool fields start false on a new row, and ToString prints them as True or False.
		/// </summary>
		private bool _equalGrading;
		private byte _gradeMethod;
		private bool _enablePassword;
		private string _wPassword;
		private string _xPassword;
		private byte _testFormPrint;
		private bool _systemHeading;
		private bool _enableLog;
		private bool _nonBreak;
		private string _logFileName;
		private string _teacherName;
		private bool _gradePrint;
		private bool _notesPrint;
		private bool _teacherPrint;
		private bool _headerPrint;
		private bool _footerPrint;
		private bool _schoolNamePrint;
		/// <summary>
		/// _index backs the Index property and has meaning only while _indexNull is false. The same
		/// holds for _knid and the three _num_*_question fields with their own flags.
		/// </summary>
		private short _index;
		private short _num_m_question;
		private short _num_d_question;
		private short _num_p_question;

        /// <summary>
        /// These five flags start true, so a new row reports KNID, Index and the three question
        /// counts as null even though their backing fields hold 0. Only the matching value setter
        /// or Is...Null setter changes a flag.
        /// </summary>
        private bool _knidNull = true; 
        private bool _indexNull = true; 
        private bool _num_m_questionNull = true; 
        private bool _num_d_questionNull = true; 
        private bool _num_p_questionNull = true; 

		/// <summary>
		/// Sets nothing, so every field keeps its default: 0 for numbers, false for bools and null
		/// for strings, with the five null flags set by their initializers.
		/// </summary>
		public TSTListRow_Base()
		{
		}

		#region Base Properties

        /// <summary>
        /// Plain pass-through with no range or uniqueness check; any int, including 0 and
        /// negatives, is accepted.
        /// </summary>
        public int TSTID
        {
            get { return _tstid; }
            set { _tstid = value; }
        }
        /// <summary>
        /// String properties accept and return null. StringBuilder.Append with a null string adds
        /// nothing, so ToString shows a null name as "TSTName=" with no value after it.
        /// </summary>
        public string TSTName
        {
            get { return _tSTName; }
            set { _tSTName = value; }
        }
        public string TSTCode
        {
            get { return _tSTCode; }
            set { _tSTCode = value; }
        }
        public byte TSTType
        {
            get { return _tSTType; }
            set { _tSTType = value; }
        }
        public int GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        public string TVersion
        {
            get { return _tVersion; }
            set { _tVersion = value; }
        }
        public string QVersion
        {
            get { return _qVersion; }
            set { _qVersion = value; }
        }
        public string Objective
        {
            get { return _objective; }
            set { _objective = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; }
        }
        public string FooterText
        {
            get { return _footerText; }
            set { _footerText = value; }
        }
        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }
        public byte TestType
        {
            get { return _testType; }
            set { _testType = value; }
        }
        public short NumberOfItem
        {
            get { return _numberOfItem; }
            set { _numberOfItem = value; }
        }
        public short NumberOfTheory
        {
            get { return _numberOfTheory; }
            set { _numberOfTheory = value; }
        }
        public short SimpleNumber
        {
            get { return _simpleNumber; }
            set { _simpleNumber = value; }
        }
        public short ComplexNumber
        {
            get { return _complexNumber; }
            set { _complexNumber = value; }
        }
        public byte MCPercent
        {
            get { return _mCPercent; }
            set { _mCPercent = value; }
        }
        public short MCNumber
        {
            get { return _mCNumber; }
            set { _mCNumber = value; }
        }
        /// <summary>
        /// Reading while IsKNIDNull is true throws instead of returning the stored 0. For example,
        /// reading KNID on a new row throws; after KNID = 5, IsKNIDNull is false and KNID returns
        /// 5.
        /// </summary>
        public int KNID
        {
            get
            {
                if ( IsKNIDNull )
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");

                return this._knid;
            }

            set
            {
                // The flag is cleared before the value is stored, so any assignment, including 0,
                // marks the field as present.
                this._knidNull = false; 
                this._knid = value;
            }

        }

        /// <summary>
        /// Setting this to true hides the stored value behind the getter's exception without
        /// resetting it, so setting it back to false exposes the old value again. Setting it to
        /// false on a new row makes KNID return 0.
        /// </summary>
        public bool IsKNIDNull
        {
            get { return this._knidNull; }
            set { this._knidNull = value; }
        }
        public byte Difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        public short GradeMax
        {
            get { return _gradeMax; }
            set { _gradeMax = value; }
        }
        public short Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        public bool EqualGrading
        {
            get { return _equalGrading; }
            set { _equalGrading = value; }
        }
        public byte GradeMethod
        {
            get { return _gradeMethod; }
            set { _gradeMethod = value; }
        }
        public bool EnablePassword
        {
            get { return _enablePassword; }
            set { _enablePassword = value; }
        }
        /// <summary>
        /// WPassword and XPassword are stored and returned exactly as given, and ToString includes
        /// both in its output.
        /// </summary>
        public string WPassword
        {
            get { return _wPassword; }
            set { _wPassword = value; }
        }
        public string XPassword
        {
            get { return _xPassword; }
            set { _xPassword = value; }
        }
        public byte TestFormPrint
        {
            get { return _testFormPrint; }
            set { _testFormPrint = value; }
        }
        public bool SystemHeading
        {
            get { return _systemHeading; }
            set { _systemHeading = value; }
        }
        public bool EnableLog
        {
            get { return _enableLog; }
            set { _enableLog = value; }
        }
        public bool NonBreak
        {
            get { return _nonBreak; }
            set { _nonBreak = value; }
        }
        public string LogFileName
        {
            get { return _logFileName; }
            set { _logFileName = value; }
        }
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }
        public bool GradePrint
        {
            get { return _gradePrint; }
            set { _gradePrint = value; }
        }
        public bool NotesPrint
        {
            get { return _notesPrint; }
            set { _notesPrint = value; }
        }
        public bool TeacherPrint
        {
            get { return _teacherPrint; }
            set { _teacherPrint = value; }
        }
        public bool HeaderPrint
        {
            get { return _headerPrint; }
            set { _headerPrint = value; }
        }
        public bool FooterPrint
        {
            get { return _footerPrint; }
            set { _footerPrint = value; }
        }
        public bool SchoolNamePrint
        {
            get { return _schoolNamePrint; }
            set { _schoolNamePrint = value; }
        }
        /// <summary>
        /// Follows the same null-flag pattern as KNID: the getter throws while IsIndexNull is true,
        /// and the setter clears the flag before storing.
        /// </summary>
        public short Index
        {
            get
            {
                if ( IsIndexNull )
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");

                return this._index;
            }

            set
            {
                this._indexNull = false; 
                this._index = value;
            }

        }

        public bool IsIndexNull
        {
            get { return this._indexNull; }
            set { this._indexNull = value; }
        }
        /// <summary>
        /// Num_m_question, Num_d_question and Num_p_question follow the KNID pattern, each with its
        /// own flag, so marking one as null leaves the other two untouched.
        /// </summary>
        public short Num_m_question
        {
            get
            {
                if ( IsNum_m_questionNull )
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");

                return this._num_m_question;
            }

            set
            {
                this._num_m_questionNull = false; 
                this._num_m_question = value;
            }

        }

        public bool IsNum_m_questionNull
        {
            get { return this._num_m_questionNull; }
            set { this._num_m_questionNull = value; }
        }
        public short Num_d_question
        {
            get
            {
                if ( IsNum_d_questionNull )
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");

                return this._num_d_question;
            }

            set
            {
                this._num_d_questionNull = false; 
                this._num_d_question = value;
            }

        }

        public bool IsNum_d_questionNull
        {
            get { return this._num_d_questionNull; }
            set { this._num_d_questionNull = value; }
        }
        public short Num_p_question
        {
            get
            {
                if ( IsNum_p_questionNull )
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");

                return this._num_p_question;
            }

            set
            {
                this._num_p_questionNull = false; 
                this._num_p_question = value;
            }

        }

        public bool IsNum_p_questionNull
        {
            get { return this._num_p_questionNull; }
            set { this._num_p_questionNull = value; }
        }
		#endregion

        #region ToString override
        /// <summary>
        /// The prefix comes from GetType, so an instance of the subclass TSTListRow begins
        /// "TSTListRow:". Two spaces precede each pair; with default values the text starts
        /// "TSTListRow:  TSTID=0  TSTName=  TSTCode=  TSTType=0".
        /// </summary>
        public override string ToString()
        {
            StringBuilder objStrBuild = new StringBuilder( this.GetType().Name );
            objStrBuild.Append(':');

            objStrBuild.Append("  TSTID=");
            objStrBuild.Append(TSTID);

            objStrBuild.Append("  TSTName=");
            objStrBuild.Append(TSTName);

            objStrBuild.Append("  TSTCode=");
            objStrBuild.Append(TSTCode);

            objStrBuild.Append("  TSTType=");
            objStrBuild.Append(TSTType);

            objStrBuild.Append("  GroupID=");
            objStrBuild.Append(GroupID);

            objStrBuild.Append("  TVersion=");
            objStrBuild.Append(TVersion);

            objStrBuild.Append("  QVersion=");
            objStrBuild.Append(QVersion);

            objStrBuild.Append("  Objective=");
            objStrBuild.Append(Objective);

            objStrBuild.Append("  Description=");
            objStrBuild.Append(Description);

            objStrBuild.Append("  HeaderText=");
            objStrBuild.Append(HeaderText);

            objStrBuild.Append("  FooterText=");
            objStrBuild.Append(FooterText);

            objStrBuild.Append("  SchoolName=");
            objStrBuild.Append(SchoolName);

            objStrBuild.Append("  TestType=");
            objStrBuild.Append(TestType);

            objStrBuild.Append("  NumberOfItem=");
            objStrBuild.Append(NumberOfItem);

            objStrBuild.Append("  NumberOfTheory=");
            objStrBuild.Append(NumberOfTheory);

            objStrBuild.Append("  SimpleNumber=");
            objStrBuild.Append(SimpleNumber);

            objStrBuild.Append("  ComplexNumber=");
            objStrBuild.Append(ComplexNumber);

            objStrBuild.Append("  MCPercent=");
            objStrBuild.Append(MCPercent);

            objStrBuild.Append("  MCNumber=");
            objStrBuild.Append(MCNumber);

            objStrBuild.Append("  KNID=");
            // Checking IsKNIDNull first avoids the getter's exception. A null KNID prints as
            // "<NULL>", and a set one prints as its decimal text.
            objStrBuild.Append(IsKNIDNull ? "<NULL>" : this.KNID.ToString());

            objStrBuild.Append("  Difficulty=");
            objStrBuild.Append(Difficulty);

            objStrBuild.Append("  GradeMax=");
            objStrBuild.Append(GradeMax);

            objStrBuild.Append("  Duration=");
            objStrBuild.Append(Duration);

            objStrBuild.Append("  EqualGrading=");
            // A bool is appended as "True" or "False", while byte and short fields print as
            // decimal numbers.
            objStrBuild.Append(EqualGrading);

            objStrBuild.Append("  GradeMethod=");
            objStrBuild.Append(GradeMethod);

            objStrBuild.Append("  EnablePassword=");
            objStrBuild.Append(EnablePassword);

            objStrBuild.Append("  WPassword=");
            objStrBuild.Append(WPassword);

            objStrBuild.Append("  XPassword=");
            objStrBuild.Append(XPassword);

            objStrBuild.Append("  TestFormPrint=");
            objStrBuild.Append(TestFormPrint);

            objStrBuild.Append("  SystemHeading=");
            objStrBuild.Append(SystemHeading);

            objStrBuild.Append("  EnableLog=");
            objStrBuild.Append(EnableLog);

            objStrBuild.Append("  NonBreak=");
            objStrBuild.Append(NonBreak);

            objStrBuild.Append("  LogFileName=");
            objStrBuild.Append(LogFileName);

            objStrBuild.Append("  TeacherName=");
            objStrBuild.Append(TeacherName);

            objStrBuild.Append("  GradePrint=");
            objStrBuild.Append(GradePrint);

            objStrBuild.Append("  NotesPrint=");
            objStrBuild.Append(NotesPrint);

            objStrBuild.Append("  TeacherPrint=");
            objStrBuild.Append(TeacherPrint);

            objStrBuild.Append("  HeaderPrint=");
            objStrBuild.Append(HeaderPrint);

            objStrBuild.Append("  FooterPrint=");
            objStrBuild.Append(FooterPrint);

            objStrBuild.Append("  SchoolNamePrint=");
            objStrBuild.Append(SchoolNamePrint);

            objStrBuild.Append("  Index=");
            // The four remaining nullable fields use the same guard, so none of them can make
            // ToString throw.
            objStrBuild.Append(IsIndexNull ? "<NULL>" : this.Index.ToString());

            objStrBuild.Append("  Num_m_question=");
            objStrBuild.Append(IsNum_m_questionNull ? "<NULL>" : this.Num_m_question.ToString());

            objStrBuild.Append("  Num_d_question=");
            objStrBuild.Append(IsNum_d_questionNull ? "<NULL>" : this.Num_d_question.ToString());

            objStrBuild.Append("  Num_p_question=");
            objStrBuild.Append(IsNum_p_questionNull ? "<NULL>" : this.Num_p_question.ToString());

            // The result is a single line, with no separator after the last pair.
            return objStrBuild.ToString();
        }
        #endregion
    }
}
