/*
 * Holds one database row's values in memory: an abstract base class keeps every column in a
 * private field, and an empty concrete subclass is what callers create. Each nullable numeric
 * column pairs a value field with a boolean null flag that starts true, so a fresh row reports
 * that column as null. Its getter throws InvalidOperationException while the flag is set, and its
 * setter clears the flag and stores the value, so such a column must be assigned, or its flag
 * cleared, before it is read. String and bool columns have no flag and can always be read.
 * ToString checks each flag before calling a getter, so it can dump a row with any mix of null and
 * set columns without throwing.
 */
using System;
using System.Xml.Serialization;
using RallaVel.iQBNet.DataController;
using System.Data.SqlClient;

namespace RallaVel.iQBNet.DataController
{
    /// Summary description for TempSubQuestionRow_Base.
    /// Object that contains a single row of TempSubQuestion from the database.
    /// Methods for loading this object are located in the TempSubQuestionCollection class.
    [Serializable]
    public abstract class TempSubQuestionRow_Base
    {
        /// <summary>
        /// The NumberID field has no null flag, so a new row reads 0 here until it is assigned.
        /// </summary>
        private int _numberID;
        private int _qid;
        /// <summary>
        /// Null flags start as true through their initializers, which is the only thing that makes
        /// a new row read as null. Because the class is [Serializable], each flag is stored with
        /// its value, so a copied row keeps its null state.
        /// </summary>
        private bool _qidNull = true;
        /// <summary>
        /// Byte columns hold 0 to 255; a wider database value has to be narrowed before it can be
        /// stored here.
        /// </summary>
        private byte _sttTask;
        private bool _sttTaskNull = true;
        /// <summary>
        /// String fields carry no null flag. A null reference is their only empty state, and their
        /// getters return it without a check.
        /// </summary>
        private string _content;
        private byte _mCType;
        private bool _mCTypeNull = true;
        /// <summary>
        /// Like Content, Answer has no flag and no guard, so callers reading it must handle a null
        /// reference themselves.
        /// </summary>
        private string _answer;
        private byte _aType;
        private bool _aTypeNull = true;
        private byte _nAnswer;
        private bool _nAnswerNull = true;
        /// <summary>
        /// Nine separate string fields are used instead of an array, so any code that walks the
        /// slots by index has to name each one.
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
        /// Bool fields have no null flag and default to false, so a column never assigned reads the
        /// same as one set to false.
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
        /// <summary>
        /// MCAnswer follows the same value-plus-flag pattern as the other nullable byte columns.
        /// </summary>
        private byte _mCAnswer;
        private bool _mCAnswerNull = true;
        /// <summary>
        /// ChoiceNumber is the only short column, with a range of -32768 to 32767.
        /// </summary>
        private short _choiceNumber;
        private bool _choiceNumberNull = true;
        /// <summary>
        /// CorrectPos is a plain string with no flag, so an unset value reads as null.
        /// </summary>
        private string _correctPos;
        /// <summary>
        /// Decimal columns use a flag as well, because decimal cannot hold a null value by itself.
        /// </summary>
        private decimal _timer;
        private bool _timerNull = true;
        private byte _dLevel;
        private bool _dLevelNull = true;
        private byte _gLevel;
        private bool _gLevelNull = true;
        private byte _diLevel;
        private bool _diLevelNull = true;
        /// <summary>
        /// The three decimal parameter fields each keep their own flag, so any of them can be null
        /// while the others are set.
        /// </summary>
        private decimal _aparam;
        private bool _aparamNull = true;
        private decimal _bparam;
        private bool _bparamNull = true;
        private decimal _cparam;
        private bool _cparamNull = true;
        /// <summary>
        /// IRTmodel is a byte column with its own flag, like the other nullable bytes.
        /// </summary>
        private byte _iRTmodel;
        private bool _iRTmodelNull = true;
        /// <summary>
        /// The nine FixApos flags are plain bools with no null tracking, numbered 1 to 9 like the
        /// Avalue strings. Nothing here links the two sets.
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
        /// The constructor does nothing. Every initial state, including the true null flags, comes
        /// from the field initializers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public TempSubQuestionRow_Base()
        {
        }

        /// <summary>
        /// NumberID never throws: it reads and writes the field directly and has no null state.
        /// </summary>
        public int NumberID
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._numberID; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._numberID = value; }
        }

        /// <summary>
        /// Trace: on a new row, reading QID throws. After QID = 5 the flag is false and a read
        /// returns 5. If IsQIDNull is then set back to true, reads throw again even though _qid
        /// still holds 5.
        /// </summary>
        public int QID
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                // The guard reads the IsQIDNull property rather than the field, so the flag and
                // this check cannot drift apart.
                if (IsQIDNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._qid;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._qidNull = false; this._qid = value; }
        }
        
        /// <summary>
        /// The public setter lets callers mark the column null again, or clear the flag without
        /// giving a value. Clearing it on a new row makes QID return the default 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsQIDNull
        {
            get { return this._qidNull; }
            set { this._qidNull = value; }
        }

        /// <summary>
        /// SttTask throws while its flag is set. Assigning any byte, including 0, makes it
        /// readable.
        /// </summary>
        public byte SttTask
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsSttTaskNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._sttTask;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._sttTaskNull = false; this._sttTask = value; }
        }
        
        /// <summary>
        /// Setting this to false without assigning SttTask exposes the default 0 as if it were a
        /// real value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsSttTaskNull
        {
            get { return this._sttTaskNull; }
            set { this._sttTaskNull = value; }
        }

        /// <summary>
        /// Content returns whatever was stored, including null, and never throws.
        /// </summary>
        public string Content
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._content; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._content = value; }
        }

        /// <summary>
        /// MCType is a nullable byte: a read before any assignment throws
        /// InvalidOperationException.
        /// </summary>
        public byte MCType
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsMCTypeNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._mCType;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._mCTypeNull = false; this._mCType = value; }
        }
        
        /// <summary>
        /// Reset this to true to make MCType read as null again. The stored byte is kept but
        /// hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsMCTypeNull
        {
            get { return this._mCTypeNull; }
            set { this._mCTypeNull = value; }
        }

        /// <summary>
        /// Answer has no null check, unlike AType and NAnswer next to it.
        /// </summary>
        public string Answer
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._answer; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._answer = value; }
        }

        /// <summary>
        /// AType follows the guarded pattern, so code that reads it should check IsATypeNull first
        /// unless it is sure a value was set.
        /// </summary>
        public byte AType
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsATypeNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._aType;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._aTypeNull = false; this._aType = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsATypeNull
        {
            get { return this._aTypeNull; }
            set { this._aTypeNull = value; }
        }

        /// <summary>
        /// NAnswer throws on read until it is assigned. It is a byte, so values above 255 cannot be
        /// stored.
        /// </summary>
        public byte NAnswer
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsNAnswerNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._nAnswer;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._nAnswerNull = false; this._nAnswer = value; }
        }
        
        /// <summary>
        /// The null flag and the byte are independent fields, so toggling this flag never changes
        /// the stored number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsNAnswerNull
        {
            get { return this._nAnswerNull; }
            set { this._nAnswerNull = value; }
        }

        /// <summary>
        /// Avalue1 through Avalue9 are unguarded pass-through strings, so each can be null.
        /// </summary>
        public string Avalue1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue1; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue1 = value; }
        }

        public string Avalue2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue2; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue2 = value; }
        }

        public string Avalue3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue3; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue3 = value; }
        }

        public string Avalue4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue4; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue4 = value; }
        }

        public string Avalue5
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue5; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue5 = value; }
        }

        public string Avalue6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue6; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue6 = value; }
        }

        public string Avalue7
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue7; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue7 = value; }
        }

        public string Avalue8
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue8; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue8 = value; }
        }

        public string Avalue9
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._avalue9; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._avalue9 = value; }
        }

        /// <summary>
        /// Acorrect1 through Acorrect9 read false until they are set, and a false read cannot tell
        /// an unset value from a stored false.
        /// </summary>
        public bool Acorrect1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect1; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect1 = value; }
        }

        public bool Acorrect2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect2; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect2 = value; }
        }

        public bool Acorrect3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect3; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect3 = value; }
        }

        public bool Acorrect4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect4; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect4 = value; }
        }

        public bool Acorrect5
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect5; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect5 = value; }
        }

        public bool Acorrect6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect6; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect6 = value; }
        }

        public bool Acorrect7
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect7; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect7 = value; }
        }

        public bool Acorrect8
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect8; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect8 = value; }
        }

        public bool Acorrect9
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._acorrect9; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._acorrect9 = value; }
        }

        /// <summary>
        /// MCAnswer is guarded: read IsMCAnswerNull first, or expect an exception on a row where it
        /// was never set.
        /// </summary>
        public byte MCAnswer
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsMCAnswerNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._mCAnswer;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._mCAnswerNull = false; this._mCAnswer = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsMCAnswerNull
        {
            get { return this._mCAnswerNull; }
            set { this._mCAnswerNull = value; }
        }

        /// <summary>
        /// ChoiceNumber uses a short, so a database integer outside -32768 to 32767 cannot be
        /// stored here.
        /// </summary>
        public short ChoiceNumber
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsChoiceNumberNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._choiceNumber;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._choiceNumberNull = false; this._choiceNumber = value; }
        }
        
        /// <summary>
        /// Clearing this flag by hand exposes the default 0 for ChoiceNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsChoiceNumberNull
        {
            get { return this._choiceNumberNull; }
            set { this._choiceNumberNull = value; }
        }

        /// <summary>
        /// CorrectPos is stored as free text with no parsing or checking in this class.
        /// </summary>
        public string CorrectPos
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._correctPos; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._correctPos = value; }
        }

        /// <summary>
        /// Timer is a nullable decimal and throws on read until it is assigned. Setting it to 0m
        /// counts as a value.
        /// </summary>
        public decimal Timer
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsTimerNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._timer;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._timerNull = false; this._timer = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsTimerNull
        {
            get { return this._timerNull; }
            set { this._timerNull = value; }
        }

        /// <summary>
        /// DLevel, GLevel and DiLevel are three separate nullable bytes, and each one has to be set
        /// on its own before it can be read.
        /// </summary>
        public byte DLevel
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsDLevelNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._dLevel;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._dLevelNull = false; this._dLevel = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsDLevelNull
        {
            get { return this._dLevelNull; }
            set { this._dLevelNull = value; }
        }

        /// <summary>
        /// GLevel follows the same rules as DLevel: it throws while its flag is set and becomes
        /// readable after any assignment.
        /// </summary>
        public byte GLevel
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsGLevelNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._gLevel;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._gLevelNull = false; this._gLevel = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsGLevelNull
        {
            get { return this._gLevelNull; }
            set { this._gLevelNull = value; }
        }

        /// <summary>
        /// DiLevel is a nullable byte. Its flag starts true like the others.
        /// </summary>
        public byte DiLevel
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsDiLevelNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._diLevel;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._diLevelNull = false; this._diLevel = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsDiLevelNull
        {
            get { return this._diLevelNull; }
            set { this._diLevelNull = value; }
        }

        /// <summary>
        /// Aparam, Bparam and Cparam are independent nullable decimals. Reading any one of them
        /// does not depend on the others being set.
        /// </summary>
        public decimal Aparam
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsAparamNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._aparam;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._aparamNull = false; this._aparam = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsAparamNull
        {
            get { return this._aparamNull; }
            set { this._aparamNull = value; }
        }

        /// <summary>
        /// Bparam throws until it is assigned. Resetting IsBparamNull to true hides the stored
        /// decimal again.
        /// </summary>
        public decimal Bparam
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsBparamNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._bparam;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._bparamNull = false; this._bparam = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsBparamNull
        {
            get { return this._bparamNull; }
            set { this._bparamNull = value; }
        }

        /// <summary>
        /// Cparam follows the same guarded getter and flag-clearing setter as Aparam and Bparam.
        /// </summary>
        public decimal Cparam
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsCparamNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._cparam;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._cparamNull = false; this._cparam = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsCparamNull
        {
            get { return this._cparamNull; }
            set { this._cparamNull = value; }
        }

        /// <summary>
        /// IRTmodel is a nullable byte, so check IsIRTmodelNull before reading it on rows that may
        /// not have it.
        /// </summary>
        public byte IRTmodel
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get 
			{ 
                if (IsIRTmodelNull)
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._iRTmodel;
			}
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._iRTmodelNull = false; this._iRTmodel = value; }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
		public bool IsIRTmodelNull
        {
            get { return this._iRTmodelNull; }
            set { this._iRTmodelNull = value; }
        }

        /// <summary>
        /// FixApos1 through FixApos9 are plain bools that are always readable and default to false.
        /// </summary>
        public bool FixApos1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos1; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos1 = value; }
        }

        public bool FixApos2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos2; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos2 = value; }
        }

        public bool FixApos3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos3; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos3 = value; }
        }

        public bool FixApos4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos4; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos4 = value; }
        }

        public bool FixApos5
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos5; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos5 = value; }
        }

        public bool FixApos6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos6; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos6 = value; }
        }

        public bool FixApos7
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos7; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos7 = value; }
        }

        public bool FixApos8
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos8; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos8 = value; }
        }

        public bool FixApos9
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return this._fixApos9; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { this._fixApos9 = value; }
        }


        /// <summary>
        /// Builds a single-line dump of the row in field declaration order, with each entry written
        /// as two spaces, the name, "=" and the value. GetType().Name gives the runtime type, so a
        /// TempSubQuestionRow instance prints "TempSubQuestionRow:" first. On a new row the start
        /// reads "TempSubQuestionRow:  NumberID=0  QID=&lt;NULL&gt;  SttTask=&lt;NULL&gt;  Content=
        /// MCType=&lt;NULL&gt;".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder(GetType().Name);
            s.Append(':');
            s.Append("  NumberID=");
            // NumberID is printed directly because it has no null state and cannot throw.
            s.Append(NumberID);
            s.Append("  QID=");
            // The flag is tested before the getter is called. Calling QID on a null column would
            // throw, so this order is what keeps ToString safe on partly filled rows.
            s.Append(IsQIDNull ? "<NULL>" : QID.ToString());
            s.Append("  SttTask=");
            s.Append(IsSttTaskNull ? "<NULL>" : SttTask.ToString());
            s.Append("  Content=");
            // StringBuilder.Append with a null string adds nothing, so a null Content shows as an
            // empty value right before the next separator.
            s.Append(Content);
            s.Append("  MCType=");
            s.Append(IsMCTypeNull ? "<NULL>" : MCType.ToString());
            s.Append("  Answer=");
            s.Append(Answer);
            s.Append("  AType=");
            s.Append(IsATypeNull ? "<NULL>" : AType.ToString());
            s.Append("  NAnswer=");
            s.Append(IsNAnswerNull ? "<NULL>" : NAnswer.ToString());
            s.Append("  Avalue1=");
            // An empty string and a null string print the same way here, so the dump cannot tell
            // them apart.
            s.Append(Avalue1);
            s.Append("  Avalue2=");
            s.Append(Avalue2);
            s.Append("  Avalue3=");
            s.Append(Avalue3);
            s.Append("  Avalue4=");
            s.Append(Avalue4);
            s.Append("  Avalue5=");
            s.Append(Avalue5);
            s.Append("  Avalue6=");
            s.Append(Avalue6);
            s.Append("  Avalue7=");
            s.Append(Avalue7);
            s.Append("  Avalue8=");
            s.Append(Avalue8);
            s.Append("  Avalue9=");
            s.Append(Avalue9);
            s.Append("  Acorrect1=");
            // Bools append as "True" or "False", so unset Acorrect values print "False".
            s.Append(Acorrect1);
            s.Append("  Acorrect2=");
            s.Append(Acorrect2);
            s.Append("  Acorrect3=");
            s.Append(Acorrect3);
            s.Append("  Acorrect4=");
            s.Append(Acorrect4);
            s.Append("  Acorrect5=");
            s.Append(Acorrect5);
            s.Append("  Acorrect6=");
            s.Append(Acorrect6);
            s.Append("  Acorrect7=");
            s.Append(Acorrect7);
            s.Append("  Acorrect8=");
            s.Append(Acorrect8);
            s.Append("  Acorrect9=");
            s.Append(Acorrect9);
            s.Append("  MCAnswer=");
            // MCAnswer uses the same null-flag ternary, so an unset column prints the literal
            // <NULL> marker.
            s.Append(IsMCAnswerNull ? "<NULL>" : MCAnswer.ToString());
            s.Append("  ChoiceNumber=");
            // ChoiceNumber is printed with its short value, or <NULL> while its flag is set.
            s.Append(IsChoiceNumberNull ? "<NULL>" : ChoiceNumber.ToString());
            s.Append("  CorrectPos=");
            // CorrectPos is appended raw, so a null value leaves nothing after its "=".
            s.Append(CorrectPos);
            s.Append("  Timer=");
            // Decimal.ToString() uses the current culture, so 1.5 may print as "1,5" on some
            // systems. Do not parse this dump expecting a fixed format.
            s.Append(IsTimerNull ? "<NULL>" : Timer.ToString());
            s.Append("  DLevel=");
            s.Append(IsDLevelNull ? "<NULL>" : DLevel.ToString());
            s.Append("  GLevel=");
            s.Append(IsGLevelNull ? "<NULL>" : GLevel.ToString());
            s.Append("  DiLevel=");
            s.Append(IsDiLevelNull ? "<NULL>" : DiLevel.ToString());
            s.Append("  Aparam=");
            // Aparam, Bparam and Cparam each get their own null check, so a row with only Bparam
            // set prints <NULL> for the other two.
            s.Append(IsAparamNull ? "<NULL>" : Aparam.ToString());
            s.Append("  Bparam=");
            s.Append(IsBparamNull ? "<NULL>" : Bparam.ToString());
            s.Append("  Cparam=");
            s.Append(IsCparamNull ? "<NULL>" : Cparam.ToString());
            s.Append("  IRTmodel=");
            // IRTmodel is the last nullable column in the dump. After it come only the flagless
            // FixApos bools.
            s.Append(IsIRTmodelNull ? "<NULL>" : IRTmodel.ToString());
            s.Append("  FixApos1=");
            // The FixApos values append as True or False, the same way as the Acorrect entries.
            s.Append(FixApos1);
            s.Append("  FixApos2=");
            s.Append(FixApos2);
            s.Append("  FixApos3=");
            s.Append(FixApos3);
            s.Append("  FixApos4=");
            s.Append(FixApos4);
            s.Append("  FixApos5=");
            s.Append(FixApos5);
            s.Append("  FixApos6=");
            s.Append(FixApos6);
            s.Append("  FixApos7=");
            s.Append(FixApos7);
            s.Append("  FixApos8=");
            s.Append(FixApos8);
            s.Append("  FixApos9=");
            s.Append(FixApos9);
            // The result has no trailing separator. The last entry is FixApos9 and its value.
            return s.ToString();
        }
    }
    
    /// Summary description for TempSubQuestionRow.
    /// Object that contains a single row of TempSubQuestion from the database.
    /// Methods for loading this object are located in the TempSubQuestionCollection class.
    [Serializable]
    public class TempSubQuestionRow : TempSubQuestionRow_Base
    {
        /// <summary>
        /// The constructor only chains to the base constructor, so a new TempSubQuestionRow starts
        /// with every nullable column flagged null and every other field at its default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public TempSubQuestionRow() : base()
        {
        }
    }
}
