/*
 * Holds one question record in memory as a plain object, with a private field and a public get/set
 * property for each column, plus a ToString that prints every column on one line. Most properties
 * pass values straight through with no checks. AType, NAnswer, A_param, B_param, C_param and
 * IRTmodel each pair a value field with a flag field that starts true, so reading one of them
 * before it has been set throws InvalidOperationException. Setting the value clears its flag;
 * setting the matching IsXNull property back to true hides the value again without erasing it.
 * ToString checks those flags before reading, so it does not throw on unset columns. The class is
 * abstract, so only derived types can be created.
 */
namespace RallaVel.iQBNet.DataController
{
	using System;
	using System.Text;

	/// <summary>
	/// The base row class. This class is generated from MMainQuestion' table in the real database.
	/// </summary>
	public abstract class mMainQuestionRow_Base
	{
		#region Private Members
		/// <summary>
		/// Backing fields with no flag partner start at the CLR defaults: zero for numbers, false
		/// for bools and null for strings. So a new row cannot tell "never set" from "set to zero"
		/// for these columns.
		/// </summary>
		private int _qid;
		private string _qName;		
		private byte _complexity;		
		private byte _nSubTask;		
		private byte _contentType;		
		private string _content;		
		private byte _mCType;		
		private byte _aType;
		/// <summary>
		/// Starts true, so a freshly built row reports AType as null until something assigns it;
		/// each of the other five flag fields below follows the same rule for its partner.
		/// </summary>
		private bool _aTypeNull = true;		
		private byte _nAnswer;
		private bool _nAnswerNull = true;		
		/// <summary>
		/// Nine answer text slots numbered 1 to 9, stored as separate fields rather than an array,
		/// so code that loops over answers must name each property in turn.
		/// </summary>
		private string _avalue1;		
		private string _avalue2;		
		private string _avalue3;		
		private string _avalue4;		
		private string _avalue5;		
		private string _avalue6;		
		private string _avalue7;		
		private string _avalue8;		
		private string _avalue9;		
		/// <summary>
		/// Nine flags in the same 1 to 9 numbering as the answer slots above; nothing here enforces
		/// that a flag is only set for a slot that holds text.
		/// </summary>
		private bool _acorrect1;		
		private bool _acorrect2;		
		private bool _acorrect3;		
		private bool _acorrect4;		
		private bool _acorrect5;		
		private bool _acorrect6;		
		private bool _acorrect7;		
		private bool _acorrect8;		
		private bool _acorrect9;		
		private byte _storeType;		
		private byte _mCAnswer;		
		/// <summary>
		/// Stored as short while most small counters here are byte, so it can hold values above 255
		/// or below zero.
		/// </summary>
		private short _choiceNumber;		
		private string _correctPos;		
		private bool _isGraph;		
		private string _contentPath;		
		private string _contenFileName;		
		private string _imagePath;		
		private string _imageFileName;		
		private byte _questionType;		
		private int _ccmid;		
		private int _sKillID;		
		private decimal _timer;		
		private byte _dLevel;		
		private byte _gLevel;		
		private byte _diLevel;		
		/// <summary>
		/// The three parameters and IRTmodel below all carry their own null flag, unlike the byte
		/// level fields just above.
		/// </summary>
		private decimal _a_param;
		private bool _a_paramNull = true;		
		private decimal _b_param;
		private bool _b_paramNull = true;		
		private decimal _c_param;
		private bool _c_paramNull = true;		
		private byte _iRTmodel;
		private bool _iRTmodelNull = true;
		/// <summary>
		/// A short, not a bool, even though the name reads like a flag; any short value can be
		/// stored.
		/// </summary>
		private short _isMedia;		
		private string _mediaFileName;		
		private bool _fixSubQuestion;		
		/// <summary>
		/// Nine per-slot flags in the same 1 to 9 numbering as the answer slots.
		/// </summary>
		private bool _fixApos1;		
		private bool _fixApos2;		
		private bool _fixApos3;		
		private bool _fixApos4;		
		private bool _fixApos5;		
		private bool _fixApos6;		
		private bool _fixApos7;		
		private bool _fixApos8;		
		private bool _fixApos9;		
		/// <summary>
		/// A third set of nine string slots, numbered like the answers; these also default to null.
		/// </summary>
		private string _pvalue1;		
		private string _pvalue2;		
		private string _pvalue3;		
		private string _pvalue4;		
		private string _pvalue5;		
		private string _pvalue6;		
		private string _pvalue7;		
		private string _pvalue8;		
		private string _pvalue9;		
		private bool _fixPairValue;
		#endregion

		/// <summary>
		/// Does no work, so every field keeps its initializer or CLR default; only the six null
		/// flags start as true.
		/// </summary>
		public mMainQuestionRow_Base()
		{
		}
		#region Public Properties
		/// <summary>
		/// &nbsp;
		/// </summary>
		public int QID
		{
			get { return _qid; }
			set { _qid = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string QName
		{
			get { return _qName; }
			set { _qName = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte Complexity
		{
			get { return _complexity; }
			set { _complexity = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte NSubTask
		{
			get { return _nSubTask; }
			set { _nSubTask = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte ContentType
		{
			get { return _contentType; }
			set { _contentType = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Content
		{
			get { return _content; }
			set { _content = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte MCType
		{
			get { return _mCType; }
			set { _mCType = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte AType
		{
			// Guards the read with the flag rather than with the stored value. A byte cannot hold
			// DBNull, so the flag is the only record of whether a value exists.
			get
			{ 
				if (IsATypeNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _aType; 
			}
			set
			{
				// Any assignment, including 0, marks the column as present, so a later read
				// returns the value instead of throwing.
				_aTypeNull = false;
				_aType = value; 
			}
		}

		public bool IsATypeNull
		{
			get
			{
				return _aTypeNull;
			}
			// Setting true hides the value without resetting it. Setting false makes whatever
			// _aType holds readable; on a new row that is 0, so IsATypeNull = false followed by a
			// read of AType returns 0.
			set
			{
				_aTypeNull = value;
			}
		}


		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte NAnswer
		{
			// Works like AType: throws while IsNAnswerNull is true and returns the stored byte
			// once a value has been set.
			get
			{ 
				if (IsNAnswerNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _nAnswer; 
			}
			set
			{
				_nAnswerNull = false;
				_nAnswer = value; 
			}
		}

		public bool IsNAnswerNull
		{
			get
			{
				return _nAnswerNull;
			}
			set
			{
				_nAnswerNull = value;
			}
		}


		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue1
		{
			// No validation or trimming; null is accepted and stays null until assigned.
			get { return _avalue1; }
			set { _avalue1 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue2
		{
			get { return _avalue2; }
			set { _avalue2 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue3
		{
			get { return _avalue3; }
			set { _avalue3 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue4
		{
			get { return _avalue4; }
			set { _avalue4 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue5
		{
			get { return _avalue5; }
			set { _avalue5 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue6
		{
			get { return _avalue6; }
			set { _avalue6 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue7
		{
			get { return _avalue7; }
			set { _avalue7 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue8
		{
			get { return _avalue8; }
			set { _avalue8 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Avalue9
		{
			get { return _avalue9; }
			set { _avalue9 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect1
		{
			// Plain bool with no null flag, so a row read from a column holding DBNull still
			// reports false here.
			get { return _acorrect1; }
			set { _acorrect1 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect2
		{
			get { return _acorrect2; }
			set { _acorrect2 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect3
		{
			get { return _acorrect3; }
			set { _acorrect3 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect4
		{
			get { return _acorrect4; }
			set { _acorrect4 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect5
		{
			get { return _acorrect5; }
			set { _acorrect5 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect6
		{
			get { return _acorrect6; }
			set { _acorrect6 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect7
		{
			get { return _acorrect7; }
			set { _acorrect7 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect8
		{
			get { return _acorrect8; }
			set { _acorrect8 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool Acorrect9
		{
			get { return _acorrect9; }
			set { _acorrect9 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte StoreType
		{
			get { return _storeType; }
			set { _storeType = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte MCAnswer
		{
			get { return _mCAnswer; }
			set { _mCAnswer = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public short ChoiceNumber
		{
			get { return _choiceNumber; }
			set { _choiceNumber = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string CorrectPos
		{
			// Free text with no format check in this class; whatever string is assigned is
			// returned unchanged.
			get { return _correctPos; }
			set { _correctPos = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool IsGraph
		{
			get { return _isGraph; }
			set { _isGraph = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string ContentPath
		{
			get { return _contentPath; }
			set { _contentPath = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string ContenFileName
		{
			get { return _contenFileName; }
			set { _contenFileName = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string ImagePath
		{
			get { return _imagePath; }
			set { _imagePath = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string ImageFileName
		{
			get { return _imageFileName; }
			set { _imageFileName = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte QuestionType
		{
			get { return _questionType; }
			set { _questionType = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public int CCMID
		{
			get { return _ccmid; }
			set { _ccmid = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public int SKillID
		{
			get { return _sKillID; }
			set { _sKillID = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public decimal Timer
		{
			// Decimal with no null flag, so an unset timer reads as 0.
			get { return _timer; }
			set { _timer = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte DLevel
		{
			get { return _dLevel; }
			set { _dLevel = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte GLevel
		{
			get { return _gLevel; }
			set { _gLevel = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte DiLevel
		{
			get { return _diLevel; }
			set { _diLevel = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public decimal A_param
		{
			// Same pattern as AType, but for a decimal: reading while IsA_paramNull is true throws
			// instead of returning 0.
			get
			{ 
				if (IsA_paramNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _a_param; 
			}
			set
			{
				_a_paramNull = false;
				_a_param = value; 
			}
		}

		/// <summary>
		/// Setting this to true makes A_param unreadable again while the last stored decimal stays
		/// in the field.
		/// </summary>
		public bool IsA_paramNull
		{
			get
			{
				return _a_paramNull;
			}
			set
			{
				_a_paramNull = value;
			}
		}


		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public decimal B_param
		{
			// Follows the A_param pattern: a read is guarded by IsB_paramNull, and an assignment
			// clears that flag.
			get
			{ 
				if (IsB_paramNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _b_param; 
			}
			set
			{
				_b_paramNull = false;
				_b_param = value; 
			}
		}

		public bool IsB_paramNull
		{
			get
			{
				return _b_paramNull;
			}
			set
			{
				_b_paramNull = value;
			}
		}


		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public decimal C_param
		{
			// Follows the A_param pattern: a read is guarded by IsC_paramNull, and an assignment
			// clears that flag.
			get
			{ 
				if (IsC_paramNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _c_param; 
			}
			set
			{
				_c_paramNull = false;
				_c_param = value; 
			}
		}

		public bool IsC_paramNull
		{
			get
			{
				return _c_paramNull;
			}
			set
			{
				_c_paramNull = value;
			}
		}


		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public byte IRTmodel
		{
			// Same guard as the other flagged columns; the byte is only returned after a set, or
			// after IsIRTmodelNull has been cleared by hand.
			get
			{ 
				if (IsIRTmodelNull)
					throw new InvalidOperationException("Cannot get value because it is DBNull.");
				return _iRTmodel; 
			}
			set
			{
				_iRTmodelNull = false;
				_iRTmodel = value; 
			}
		}

		/// <summary>
		/// Clearing this flag without setting IRTmodel exposes the default 0 as if it were a stored
		/// value.
		/// </summary>
		public bool IsIRTmodelNull
		{
			get
			{
				return _iRTmodelNull;
			}
			set
			{
				_iRTmodelNull = value;
			}
		}


		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public short IsMedia
		{
			// Returns the raw short; callers that treat it as a switch must decide for themselves
			// what nonzero values mean.
			get { return _isMedia; }
			set { _isMedia = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string MediaFileName
		{
			get { return _mediaFileName; }
			set { _mediaFileName = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixSubQuestion
		{
			// Plain bool with no null flag, like the other Fix flags below.
			get { return _fixSubQuestion; }
			set { _fixSubQuestion = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos1
		{
			get { return _fixApos1; }
			set { _fixApos1 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos2
		{
			get { return _fixApos2; }
			set { _fixApos2 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos3
		{
			get { return _fixApos3; }
			set { _fixApos3 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos4
		{
			get { return _fixApos4; }
			set { _fixApos4 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos5
		{
			get { return _fixApos5; }
			set { _fixApos5 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos6
		{
			get { return _fixApos6; }
			set { _fixApos6 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos7
		{
			get { return _fixApos7; }
			set { _fixApos7 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos8
		{
			get { return _fixApos8; }
			set { _fixApos8 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixApos9
		{
			get { return _fixApos9; }
			set { _fixApos9 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue1
		{
			// Plain pass-through string property with no check on its content.
			get { return _pvalue1; }
			set { _pvalue1 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue2
		{
			get { return _pvalue2; }
			set { _pvalue2 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue3
		{
			get { return _pvalue3; }
			set { _pvalue3 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue4
		{
			get { return _pvalue4; }
			set { _pvalue4 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue5
		{
			get { return _pvalue5; }
			set { _pvalue5 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue6
		{
			get { return _pvalue6; }
			set { _pvalue6 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue7
		{
			get { return _pvalue7; }
			set { _pvalue7 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue8
		{
			get { return _pvalue8; }
			set { _pvalue8 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public string Pvalue9
		{
			get { return _pvalue9; }
			set { _pvalue9 = value; }
		}
		
		/// <summary>
		/// &nbsp;
		/// </summary>
		public bool FixPairValue
		{
			// Last column; ToString prints it last before returning.
			get { return _fixPairValue; }
			set { _fixPairValue = value; }
		}		
		#endregion
		#region ToString() Overload
		/// <summary>
		/// Builds a single debugging line of "  Name=value" pairs in the same column order as the
		/// fields, and only reads the flagged properties after checking their flags.
		/// </summary>
		public override string ToString()
		{
			// Seeds the buffer with the runtime type name, so a derived class's name appears
			// instead of mQuestionRow_Base. For example, a row of a derived type Foo starts
			// "Foo:".
			StringBuilder buffer = new StringBuilder(this.GetType().Name);
			buffer.Append(':');
			
			// Each pair starts with two spaces; there is no separator beyond that, so values that
			// contain spaces run into the next label.
			buffer.Append("  QID=");
			buffer.Append(QID);

			buffer.Append("  QName=");
			// StringBuilder.Append with a null string adds nothing, so a null and an empty QName
			// both print as "  QName=" followed at once by "  Complexity=".
			buffer.Append(QName);

			buffer.Append("  Complexity=");
			// Byte and short values go through Append's numeric overloads and print as plain
			// integers, such as "Complexity=3".
			buffer.Append(Complexity);

			buffer.Append("  NSubTask=");
			buffer.Append(NSubTask);

			buffer.Append("  ContentType=");
			buffer.Append(ContentType);

			buffer.Append("  Content=");
			// Content is appended raw; if it holds line breaks, the result spans several lines.
			buffer.Append(Content);

			buffer.Append("  MCType=");
			buffer.Append(MCType);

			buffer.Append("  AType=");
			// Checks the flag first because reading AType while it is null would throw. An unset
			// AType prints as "<NULL>", and a set value of 2 prints as "2".
			buffer.Append(IsATypeNull ? "<NULL>" : this.AType.ToString());

			buffer.Append("  NAnswer=");
			// Same guard as AType, so an unset NAnswer prints "<NULL>" rather than throwing.
			buffer.Append(IsNAnswerNull ? "<NULL>" : this.NAnswer.ToString());

			buffer.Append("  Avalue1=");
			buffer.Append(Avalue1);

			buffer.Append("  Avalue2=");
			buffer.Append(Avalue2);

			buffer.Append("  Avalue3=");
			buffer.Append(Avalue3);

			buffer.Append("  Avalue4=");
			buffer.Append(Avalue4);

			buffer.Append("  Avalue5=");
			buffer.Append(Avalue5);

			buffer.Append("  Avalue6=");
			buffer.Append(Avalue6);

			buffer.Append("  Avalue7=");
			buffer.Append(Avalue7);

			buffer.Append("  Avalue8=");
			buffer.Append(Avalue8);

			buffer.Append("  Avalue9=");
			buffer.Append(Avalue9);

			buffer.Append("  Acorrect1=");
			// Bool values print as "True" or "False" through Append(bool).
			buffer.Append(Acorrect1);

			buffer.Append("  Acorrect2=");
			buffer.Append(Acorrect2);

			buffer.Append("  Acorrect3=");
			buffer.Append(Acorrect3);

			buffer.Append("  Acorrect4=");
			buffer.Append(Acorrect4);

			buffer.Append("  Acorrect5=");
			buffer.Append(Acorrect5);

			buffer.Append("  Acorrect6=");
			buffer.Append(Acorrect6);

			buffer.Append("  Acorrect7=");
			buffer.Append(Acorrect7);

			buffer.Append("  Acorrect8=");
			buffer.Append(Acorrect8);

			buffer.Append("  Acorrect9=");
			buffer.Append(Acorrect9);

			buffer.Append("  StoreType=");
			buffer.Append(StoreType);

			buffer.Append("  MCAnswer=");
			buffer.Append(MCAnswer);

			buffer.Append("  ChoiceNumber=");
			buffer.Append(ChoiceNumber);

			buffer.Append("  CorrectPos=");
			buffer.Append(CorrectPos);

			buffer.Append("  IsGraph=");
			buffer.Append(IsGraph);

			buffer.Append("  ContentPath=");
			buffer.Append(ContentPath);

			buffer.Append("  ContenFileName=");
			buffer.Append(ContenFileName);

			buffer.Append("  ImagePath=");
			buffer.Append(ImagePath);

			buffer.Append("  ImageFileName=");
			buffer.Append(ImageFileName);

			buffer.Append("  QuestionType=");
			buffer.Append(QuestionType);

			buffer.Append("  CCMID=");
			buffer.Append(CCMID);

			buffer.Append("  SKillID=");
			buffer.Append(SKillID);

			buffer.Append("  Timer=");
			// Decimal is formatted with the current culture, so 1.5 prints as "1.5" or "1,5"
			// depending on the thread's culture.
			buffer.Append(Timer);

			buffer.Append("  DLevel=");
			buffer.Append(DLevel);

			buffer.Append("  GLevel=");
			buffer.Append(GLevel);

			buffer.Append("  DiLevel=");
			buffer.Append(DiLevel);

			buffer.Append("  A_param=");
			// Uses decimal.ToString() only after the flag check, so unset parameters print
			// "<NULL>" and set ones follow the current culture's formatting.
			buffer.Append(IsA_paramNull ? "<NULL>" : this.A_param.ToString());

			buffer.Append("  B_param=");
			buffer.Append(IsB_paramNull ? "<NULL>" : this.B_param.ToString());

			buffer.Append("  C_param=");
			buffer.Append(IsC_paramNull ? "<NULL>" : this.C_param.ToString());

			buffer.Append("  IRTmodel=");
			// The last flagged column; every column after this one is appended without a guard.
			buffer.Append(IsIRTmodelNull ? "<NULL>" : this.IRTmodel.ToString());

			buffer.Append("  IsMedia=");
			// IsMedia is a short, so it prints as a number such as "0" or "1", not as True or
			// False.
			buffer.Append(IsMedia);

			buffer.Append("  MediaFileName=");
			buffer.Append(MediaFileName);

			buffer.Append("  FixSubQuestion=");
			buffer.Append(FixSubQuestion);

			buffer.Append("  FixApos1=");
			buffer.Append(FixApos1);

			buffer.Append("  FixApos2=");
			buffer.Append(FixApos2);

			buffer.Append("  FixApos3=");
			buffer.Append(FixApos3);

			buffer.Append("  FixApos4=");
			buffer.Append(FixApos4);

			buffer.Append("  FixApos5=");
			buffer.Append(FixApos5);

			buffer.Append("  FixApos6=");
			buffer.Append(FixApos6);

			buffer.Append("  FixApos7=");
			buffer.Append(FixApos7);

			buffer.Append("  FixApos8=");
			buffer.Append(FixApos8);

			buffer.Append("  FixApos9=");
			buffer.Append(FixApos9);

			buffer.Append("  Pvalue1=");
			// Pvalue slots are appended like Avalue: a null slot prints as an empty value.
			buffer.Append(Pvalue1);

			buffer.Append("  Pvalue2=");
			buffer.Append(Pvalue2);

			buffer.Append("  Pvalue3=");
			buffer.Append(Pvalue3);

			buffer.Append("  Pvalue4=");
			buffer.Append(Pvalue4);

			buffer.Append("  Pvalue5=");
			buffer.Append(Pvalue5);

			buffer.Append("  Pvalue6=");
			buffer.Append(Pvalue6);

			buffer.Append("  Pvalue7=");
			buffer.Append(Pvalue7);

			buffer.Append("  Pvalue8=");
			buffer.Append(Pvalue8);

			buffer.Append("  Pvalue9=");
			buffer.Append(Pvalue9);

			buffer.Append("  FixPairValue=");
			buffer.Append(FixPairValue);
			// Returns one string for the whole row; the result only ends where the last value
			// ends, with no trailing separator.
			return buffer.ToString();
		}
		#endregion
	}
}
