namespace RallaVel.iQBNet.DataController
{
    using System;
    
    /// <summary>
    /// Row TempQuestionRow.<br>
    /// TempQuestion<br>
    /// <br>
    /// </summary>
    public abstract class TempQuestionRow_Base
    {
        /// <summary>
        /// Each nullable value field is paired with a flag that starts true. A new row therefore
        /// reports every such column as null until its setter runs.
        /// </summary>
        private int _qid;
        /// <summary>
        /// Setting IsQIDNull back to true leaves _qid in place. Clearing the flag again without
        /// calling the setter exposes that old value, or 0 if none was ever set.
        /// </summary>
        private bool _qidNull = true;
        private string _qName;
        private byte _complexity;
        private bool _complexityNull = true;
        private byte _nSubtask;
        private bool _nSubtaskNull = true;
        private byte _contentType;
        private bool _contentTypeNull = true;
        private string _content;
        private byte _mCType;
        private bool _mCTypeNull = true;
        private byte _aType;
        private bool _aTypeNull = true;
        private byte _nAnswer;
        private bool _nAnswerNull = true;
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
        /// The Acorrect, FixApos, IsGraph, FixSubQuestion and FixPairValue flags have no null
        /// state. A database null cannot be told apart from false here.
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
        private bool _storeTypeNull = true;
        private byte _mCAnswer;
        private bool _mCAnswerNull = true;
        /// <summary>
        /// ChoiceNumber is a short while the other counts are bytes, so it is the only count that
        /// can go past 255.
        /// </summary>
        private short _choiceNumber;
        private bool _choiceNumberNull = true;
        private string _correctPos;
        private bool _isGraph;
        private string _contentPath;
        private string _contentFileName;
        private string _imagePath;
        private string _imageFileName;
        private byte _questionType;
        private bool _questionTypeNull = true;
        private int _ccmid;
        private bool _ccmidNull = true;
        private int _skillID;
        private bool _skillIDNull = true;
        /// <summary>
        /// Timer, Aparam, Bparam and Cparam use decimal, so they keep exact base-10 digits, unlike
        /// the float statistics in sQSummaryRow.
        /// </summary>
        private decimal _timer;
        private bool _timerNull = true;
        private byte _dLevel;
        private bool _dLevelNull = true;
        private byte _gLevel;
        private bool _gLevelNull = true;
        private byte _diLevel;
        private bool _diLevelNull = true;
        private decimal _aparam;
        private bool _aparamNull = true;
        private decimal _bparam;
        private bool _bparamNull = true;
        private decimal _cparam;
        private bool _cparamNull = true;
        private byte _iRTmodel;
        private bool _iRTmodelNull = true;
        private string _answer;
        private string _hint1;
        private string _hint2;
        private string _solution;
        private string _markAllocation;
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
        /// IsMedia is a short with no null flag despite its name, so 0 stands for both "not set"
        /// and whatever value 0 means to callers.
        /// </summary>
        private short _isMedia;
        private string _mediaFileName;
        private bool _fixSubQuestion;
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
        public TempQuestionRow_Base()
        {
        }
        /// <summary>
        /// TẤT CẢ CÂU HỎI
        /// </summary>
        public int QID
        {
            // The getter throws InvalidOperationException while IsQIDNull is true. Check IsQIDNull
            // first, as ToString does, before reading the value.
            get
            {
                if (this.IsQIDNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._qid;
            }
            // Any assignment, 0 included, marks the column as present. The only way to store a
            // null is to set IsQIDNull.
            set
            {
                this._qidNull = false;
                this._qid = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.QID
        /// </summary>
        public bool IsQIDNull
        {
            get
            {
                return this._qidNull;
            }
            set
            {
                this._qidNull = value;
            }
        }
        public string QName
        {
            get
            {
                return this._qName;
            }
            set
            {
                this._qName = value;
            }
        }
        public byte Complexity
        {
            get
            {
                // The getter throws rather than returning 0, so a missing value cannot be mistaken
                // for a real zero.
                if (this.IsComplexityNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._complexity;
            }
            set
            {
                this._complexityNull = false;
                this._complexity = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.COMPLEXITY
        /// </summary>
        public bool IsComplexityNull
        {
            get
            {
                return this._complexityNull;
            }
            set
            {
                this._complexityNull = value;
            }
        }
        /// <summary>
        /// VỚI 1-4 LÀ CÂU HỎI CHÍNH; 5-9 LÀ CÂU HỎI PHỤ, NẾU LÀ CÂU HỎI PHỤ THÌ QID PHẢI
        /// TRÙNG  VỚI CÂU  HỎI CHÍNH
        /// </summary>
        public byte NSubtask
        {
            get
            {
                // The getter throws while unset. The 1-9 range in the summary is not enforced; any
                // byte is accepted.
                if (this.IsNSubtaskNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._nSubtask;
            }
            set
            {
                // Assigning a value clears the null flag before the value is stored; both happen
                // in the same setter, so callers see them together.
                this._nSubtaskNull = false;
                this._nSubtask = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.NSUBTASK
        /// </summary>
        public bool IsNSubtaskNull
        {
            get
            {
                return this._nSubtaskNull;
            }
            set
            {
                this._nSubtaskNull = value;
            }
        }
        /// <summary>
        /// NỘI DUNG CÂU HỎI LÀ HÌNH/ TEXT -// CONTENTTYPE = 1:LA^@ HI-NH,2: LA^@ TEXT
        /// </summary>
        public byte ContentType
        {
            get
            {
                // The getter throws while unset. The 1/2 coding in the summary is not checked, and
                // any byte is stored.
                if (this.IsContentTypeNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._contentType;
            }
            set
            {
                this._contentTypeNull = false;
                this._contentType = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.CONTENTTYPE
        /// </summary>
        public bool IsContentTypeNull
        {
            get
            {
                return this._contentTypeNull;
            }
            set
            {
                this._contentTypeNull = value;
            }
        }
        /// <summary>
        /// ĐỂ NÉN CẢ CÂU HỎI LẪN CÂU TRẢ LỜI
        /// </summary>
        public string Content
        {
            // Content is returned as stored. A null string is allowed and is never replaced with
            // an empty one.
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }
        public byte MCType
        {
            get
            {
                if (this.IsMCTypeNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._mCType;
            }
            set
            {
                this._mCTypeNull = false;
                this._mCType = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.MCTYPE
        /// </summary>
        public bool IsMCTypeNull
        {
            get
            {
                return this._mCTypeNull;
            }
            set
            {
                this._mCTypeNull = value;
            }
        }
        /// <summary>
        /// ÐI?M Ð?I S? TRONG nÀY Lluôn = 1: Ðúng-sai (CÂU H?I Phu Mo)
        /// </summary>
        public byte AType
        {
            get
            {
                if (this.IsATypeNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._aType;
            }
            set
            {
                this._aTypeNull = false;
                this._aType = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.ATYPE
        /// </summary>
        public bool IsATypeNull
        {
            get
            {
                return this._aTypeNull;
            }
            set
            {
                this._aTypeNull = value;
            }
        }
        /// <summary>
        /// SỐ CÂU HỎI CON (CHỈ DÙNG VỚI DANG CÂU  HỎI NSUÓT)
        /// </summary>
        public byte NAnswer
        {
            get
            {
                // The getter throws while unset. The value is not checked against the number of
                // Avalue slots; there are exactly nine.
                if (this.IsNAnswerNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._nAnswer;
            }
            set
            {
                this._nAnswerNull = false;
                this._nAnswer = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.NANSWER
        /// </summary>
        public bool IsNAnswerNull
        {
            get
            {
                return this._nAnswerNull;
            }
            set
            {
                this._nAnswerNull = value;
            }
        }
        /// <summary>
        /// Giá trị đáp án 1
        /// 
        /// </summary>
        public string Avalue1
        {
            // The nine answer slots Avalue1 to Avalue9 are independent fields. Nothing here ties
            // one to its Acorrect, FixApos or Pvalue partner with the same number, or limits how
            // many are filled.
            get
            {
                return this._avalue1;
            }
            set
            {
                this._avalue1 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 2
        /// 
        /// </summary>
        public string Avalue2
        {
            get
            {
                return this._avalue2;
            }
            set
            {
                this._avalue2 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 3
        /// 
        /// </summary>
        public string Avalue3
        {
            get
            {
                return this._avalue3;
            }
            set
            {
                this._avalue3 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 4
        /// 
        /// </summary>
        public string Avalue4
        {
            get
            {
                return this._avalue4;
            }
            set
            {
                this._avalue4 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 5
        /// 
        /// </summary>
        public string Avalue5
        {
            get
            {
                return this._avalue5;
            }
            set
            {
                this._avalue5 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 6
        /// 
        /// </summary>
        public string Avalue6
        {
            get
            {
                return this._avalue6;
            }
            set
            {
                this._avalue6 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 7
        /// 
        /// </summary>
        public string Avalue7
        {
            get
            {
                return this._avalue7;
            }
            set
            {
                this._avalue7 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 8
        /// 
        /// </summary>
        public string Avalue8
        {
            get
            {
                return this._avalue8;
            }
            set
            {
                this._avalue8 = value;
            }
        }
        /// <summary>
        /// GIÁ TRỊ ĐÁP ÁN 9
        /// 
        /// </summary>
        public string Avalue9
        {
            get
            {
                return this._avalue9;
            }
            set
            {
                this._avalue9 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect1
        {
            // Acorrect1 defaults to false. An unset row therefore reads as "not correct", not as
            // unknown.
            get
            {
                return this._acorrect1;
            }
            set
            {
                this._acorrect1 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect2
        {
            get
            {
                return this._acorrect2;
            }
            set
            {
                this._acorrect2 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect3
        {
            get
            {
                return this._acorrect3;
            }
            set
            {
                this._acorrect3 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect4
        {
            get
            {
                return this._acorrect4;
            }
            set
            {
                this._acorrect4 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect5
        {
            get
            {
                return this._acorrect5;
            }
            set
            {
                this._acorrect5 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect6
        {
            get
            {
                return this._acorrect6;
            }
            set
            {
                this._acorrect6 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect7
        {
            get
            {
                return this._acorrect7;
            }
            set
            {
                this._acorrect7 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect8
        {
            get
            {
                return this._acorrect8;
            }
            set
            {
                this._acorrect8 = value;
            }
        }
        /// <summary>
        /// ĐỂ LƯU ĐÚNG SAI TƯƠNG  ỨNG VỚI ĐÁP ÁN NÀO
        /// </summary>
        public bool Acorrect9
        {
            get
            {
                return this._acorrect9;
            }
            set
            {
                this._acorrect9 = value;
            }
        }
        /// <summary>
        /// STORE PROCEDURE  ĐẶC BIỆT CHO SELECT
        /// </summary>
        public byte StoreType
        {
            get
            {
                if (this.IsStoreTypeNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._storeType;
            }
            set
            {
                this._storeTypeNull = false;
                this._storeType = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.STORETYPE
        /// </summary>
        public bool IsStoreTypeNull
        {
            get
            {
                return this._storeTypeNull;
            }
            set
            {
                this._storeTypeNull = value;
            }
        }
        /// <summary>
        /// MA  NGU TAT CUU  ĐÁP ÁN ĐÚNG CUA  CÂU HỎI TRAC  NGHIỂM, SỐ LƯỢNG PHÂN  CÁCH 
        /// BỞI  DẤUPHẨY (VÌ SỐ LƯỢNG PHẢN  CÁCH BỞI DẤU PHẨY NÊN MC_ANSWER VIẾT  DỌC)
        /// </summary>
        public byte MCAnswer
        {
            get
            {
                // The getter throws while unset. MCAnswer is a single byte, so it holds one
                // number, not the comma-separated list described in the summary.
                if (this.IsMCAnswerNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._mCAnswer;
            }
            set
            {
                this._mCAnswerNull = false;
                this._mCAnswer = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.MCANSWER
        /// </summary>
        public bool IsMCAnswerNull
        {
            get
            {
                return this._mCAnswerNull;
            }
            set
            {
                this._mCAnswerNull = value;
            }
        }
        /// <summary>
        /// SỐ LƯỜNG ĐÁP ÁNTRONG CÂU HỎI TRẮC NGHIỆM
        /// </summary>
        public short ChoiceNumber
        {
            get
            {
                // The getter throws while unset. No check ties this count to how many Avalue slots
                // are filled.
                if (this.IsChoiceNumberNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._choiceNumber;
            }
            set
            {
                this._choiceNumberNull = false;
                this._choiceNumber = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.CHOICENUMBER
        /// </summary>
        public bool IsChoiceNumberNull
        {
            get
            {
                return this._choiceNumberNull;
            }
            set
            {
                this._choiceNumberNull = value;
            }
        }
        /// <summary>
        /// LƯU TRỮ VỊ  TRÍ CẦN SẮP XẾP LẠI (CÁC ĐÁP ÁN CÓ THỂ SỐ HÓA DẠNG VECTOR)
        /// </summary>
        public string CorrectPos
        {
            // CorrectPos is kept as an opaque string; this class neither parses nor checks it.
            get
            {
                return this._correctPos;
            }
            set
            {
                this._correctPos = value;
            }
        }
        /// <summary>
        /// XÁC  ĐINH NỘI DUNG CÂU HỎI CÓ HÌNH  HAY KHÔNG (là hình hay sử dụng db)
        /// </summary>
        public bool IsGraph
        {
            get
            {
                return this._isGraph;
            }
            set
            {
                this._isGraph = value;
            }
        }
        public string ContentPath
        {
            get
            {
                return this._contentPath;
            }
            set
            {
                this._contentPath = value;
            }
        }
        public string ContentFileName
        {
            get
            {
                return this._contentFileName;
            }
            set
            {
                this._contentFileName = value;
            }
        }
        public string ImagePath
        {
            get
            {
                return this._imagePath;
            }
            set
            {
                this._imagePath = value;
            }
        }
        public string ImageFileName
        {
            get
            {
                return this._imageFileName;
            }
            set
            {
                this._imageFileName = value;
            }
        }
        /// <summary>
        /// 1:TRAC NGHIEM- 2:DUNG SAI 3 :NSUOT
        /// </summary>
        public byte QuestionType
        {
            get
            {
                // The getter throws while unset. The 1/2/3 coding in the summary is not enforced
                // here.
                if (this.IsQuestionTypeNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._questionType;
            }
            set
            {
                this._questionTypeNull = false;
                this._questionType = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.QUESTIONTYPE
        /// </summary>
        public bool IsQuestionTypeNull
        {
            get
            {
                return this._questionTypeNull;
            }
            set
            {
                this._questionTypeNull = value;
            }
        }
        /// <summary>
        /// MA CHUYEN MUC
        /// </summary>
        public int CCMID
        {
            get
            {
                // The getter throws while unset, so a question with no category must be checked
                // through IsCCMIDNull.
                if (this.IsCCMIDNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._ccmid;
            }
            set
            {
                this._ccmidNull = false;
                this._ccmid = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.CCMID
        /// </summary>
        public bool IsCCMIDNull
        {
            get
            {
                return this._ccmidNull;
            }
            set
            {
                this._ccmidNull = value;
            }
        }
        public int SkillID
        {
            get
            {
                if (this.IsSkillIDNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._skillID;
            }
            set
            {
                this._skillIDNull = false;
                this._skillID = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.SKILLID
        /// </summary>
        public bool IsSkillIDNull
        {
            get
            {
                return this._skillIDNull;
            }
            set
            {
                this._skillIDNull = value;
            }
        }
        /// <summary>
        /// Thời gian transfer giữa 2 câu hỏi
        /// </summary>
        public decimal Timer
        {
            get
            {
                // The getter throws while unset. Being decimal, it can hold fractional and
                // negative values; no unit or range is enforced.
                if (this.IsTimerNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._timer;
            }
            set
            {
                this._timerNull = false;
                this._timer = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.TIMER
        /// </summary>
        public bool IsTimerNull
        {
            get
            {
                return this._timerNull;
            }
            set
            {
                this._timerNull = value;
            }
        }
        /// <summary>
        /// MỨC  ĐỘ HIỂU BIẾT CỦA CÂU HỎI TỪ  0-5
        /// </summary>
        public byte DLevel
        {
            get
            {
                // The getter throws while unset. The 0-5 range in the summary is not checked, and
                // values up to 255 are stored.
                if (this.IsDLevelNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._dLevel;
            }
            set
            {
                this._dLevelNull = false;
                this._dLevel = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.DLEVEL
        /// </summary>
        public bool IsDLevelNull
        {
            get
            {
                return this._dLevelNull;
            }
            set
            {
                this._dLevelNull = value;
            }
        }
        /// <summary>
        /// MỨC  ĐỘ PHẢN HỒI CỦA CÂU HỎI
        /// </summary>
        public byte GLevel
        {
            get
            {
                if (this.IsGLevelNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._gLevel;
            }
            set
            {
                this._gLevelNull = false;
                this._gLevel = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.GLEVEL
        /// </summary>
        public bool IsGLevelNull
        {
            get
            {
                return this._gLevelNull;
            }
            set
            {
                this._gLevelNull = value;
            }
        }
        /// <summary>
        ///  MỨC  ĐỘ PHÂN BIỆT
        /// </summary>
        public byte DiLevel
        {
            get
            {
                if (this.IsDiLevelNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._diLevel;
            }
            set
            {
                this._diLevelNull = false;
                this._diLevel = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.DILEVEL
        /// </summary>
        public bool IsDiLevelNull
        {
            get
            {
                return this._diLevelNull;
            }
            set
            {
                this._diLevelNull = value;
            }
        }
        public decimal Aparam
        {
            get
            {
                // Aparam, Bparam and Cparam each have their own null flag, so any subset may be
                // present. Read each one through its own Is...Null check.
                if (this.IsAparamNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._aparam;
            }
            set
            {
                this._aparamNull = false;
                this._aparam = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.APARAM
        /// </summary>
        public bool IsAparamNull
        {
            get
            {
                return this._aparamNull;
            }
            set
            {
                this._aparamNull = value;
            }
        }
        public decimal Bparam
        {
            get
            {
                if (this.IsBparamNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._bparam;
            }
            set
            {
                this._bparamNull = false;
                this._bparam = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.BPARAM
        /// </summary>
        public bool IsBparamNull
        {
            get
            {
                return this._bparamNull;
            }
            set
            {
                this._bparamNull = value;
            }
        }
        public decimal Cparam
        {
            get
            {
                if (this.IsCparamNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._cparam;
            }
            set
            {
                this._cparamNull = false;
                this._cparam = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.CPARAM
        /// </summary>
        public bool IsCparamNull
        {
            get
            {
                return this._cparamNull;
            }
            set
            {
                this._cparamNull = value;
            }
        }
        public byte IRTmodel
        {
            get
            {
                // The getter throws while unset. The stored number is not validated against how
                // many of the A, B and C parameters are set.
                if (this.IsIRTmodelNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._iRTmodel;
            }
            set
            {
                this._iRTmodelNull = false;
                this._iRTmodel = value;
            }
        }
        /// <summary>
        /// IQBQADDB.IQB_QD_QUESTION.IRTmodel
        /// </summary>
        public bool IsIRTmodelNull
        {
            get
            {
                return this._iRTmodelNull;
            }
            set
            {
                this._iRTmodelNull = value;
            }
        }
        /// <summary>
        /// ĐÁP ÁN CỦA CÂU TỰ  LUẬN
        /// </summary>
        public string Answer
        {
            get
            {
                return this._answer;
            }
            set
            {
                this._answer = value;
            }
        }
        /// <summary>
        /// GỢI Ý 1
        /// </summary>
        public string Hint1
        {
            get
            {
                return this._hint1;
            }
            set
            {
                this._hint1 = value;
            }
        }
        public string Hint2
        {
            get
            {
                return this._hint2;
            }
            set
            {
                this._hint2 = value;
            }
        }
        /// <summary>
        /// LỜI GIẢI CỦA CÂU HỎI TỰ  LUẬN
        /// </summary>
        public string Solution
        {
            get
            {
                return this._solution;
            }
            set
            {
                this._solution = value;
            }
        }
        /// <summary>
        /// ÐIỂM S? CHẤM CHO MỌI LOẠI C^@u h?i
        /// 1	30%	at least a single point
        /// </summary>
        public string MarkAllocation
        {
            // MarkAllocation is free text; this class does not parse the percentage form shown in
            // the summary.
            get
            {
                return this._markAllocation;
            }
            set
            {
                this._markAllocation = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos1
        {
            // FixApos1 defaults to false, so a new row lets every answer position move unless the
            // caller sets these flags.
            get
            {
                return this._fixApos1;
            }
            set
            {
                this._fixApos1 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos2
        {
            get
            {
                return this._fixApos2;
            }
            set
            {
                this._fixApos2 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos3
        {
            get
            {
                return this._fixApos3;
            }
            set
            {
                this._fixApos3 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos4
        {
            get
            {
                return this._fixApos4;
            }
            set
            {
                this._fixApos4 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos5
        {
            get
            {
                return this._fixApos5;
            }
            set
            {
                this._fixApos5 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos6
        {
            get
            {
                return this._fixApos6;
            }
            set
            {
                this._fixApos6 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos7
        {
            get
            {
                return this._fixApos7;
            }
            set
            {
                this._fixApos7 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos8
        {
            get
            {
                return this._fixApos8;
            }
            set
            {
                this._fixApos8 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE VỚI DẠNG KIỂU BIT, XÁC ĐỊNH LÀ ĐÁP ÁN ĐƯỢC CỐ ĐỊNH VỊ TRÍ. PVALUE  VẪN SẮP XẾP BÌNH THƯỜNG
        /// </summary>
        public bool FixApos9
        {
            get
            {
                return this._fixApos9;
            }
            set
            {
                this._fixApos9 = value;
            }
        }
        /// <summary>
        /// XÁC ĐỊNH NỘI DUNG CÂU HỎI CÓ YẾU TỐ ĐA PHƯƠNG TIỆN HAY  KHÔNG
        /// </summary>
        public short IsMedia
        {
            get
            {
                // IsMedia is returned without any null check, unlike the byte fields, and defaults
                // to 0.
                return this._isMedia;
            }
            set
            {
                this._isMedia = value;
            }
        }
        /// <summary>
        /// LƯU CÁC NỘI DUNG MEDIA DÙNG CHUNG  CHO CÂU HỎI
        /// </summary>
        public string MediaFileName
        {
            get
            {
                return this._mediaFileName;
            }
            set
            {
                this._mediaFileName = value;
            }
        }
        /// <summary>
        /// CỐ ĐỊNH CÂU HỎI PHỤ ĐỂ KHI SẮP XẾP ĐẢO THỨ TỰ CÂU HỎI KHÔNG GÂY NÊN TÌNH TRANG KHÔNG LIÊN  TỤC
        /// </summary>
        public bool FixSubQuestion
        {
            get
            {
                return this._fixSubQuestion;
            }
            set
            {
                this._fixSubQuestion = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue1
        {
            get
            {
                return this._pvalue1;
            }
            set
            {
                this._pvalue1 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue2
        {
            get
            {
                return this._pvalue2;
            }
            set
            {
                this._pvalue2 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue3
        {
            get
            {
                return this._pvalue3;
            }
            set
            {
                this._pvalue3 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue4
        {
            get
            {
                return this._pvalue4;
            }
            set
            {
                this._pvalue4 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue5
        {
            get
            {
                return this._pvalue5;
            }
            set
            {
                this._pvalue5 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue6
        {
            get
            {
                return this._pvalue6;
            }
            set
            {
                this._pvalue6 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue7
        {
            get
            {
                return this._pvalue7;
            }
            set
            {
                this._pvalue7 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue8
        {
            get
            {
                return this._pvalue8;
            }
            set
            {
                this._pvalue8 = value;
            }
        }
        /// <summary>
        /// DÙNG DOẠN ĐA VALUE ĐỂ LƯU GIÁ  TRỊ CÓ THỂ SO SÁNH VÀ SẮP XẾP
        /// </summary>
        public string Pvalue9
        {
            get
            {
                return this._pvalue9;
            }
            set
            {
                this._pvalue9 = value;
            }
        }
        /// <summary>
        /// CỐ ĐỊNH PVALUE KHI SẮP XẾP ĐẢO
        /// </summary>
        public bool FixPairValue
        {
            get
            {
                return this._fixPairValue;
            }
            set
            {
                this._fixPairValue = value;
            }
        }
        
        /// <summary>
        /// Prints every column in declaration order. Nullable value columns print "&lt;NULL&gt;"
        /// instead of calling the getter, so the dump never throws on an unset row.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder _objDumpString = new System.Text.StringBuilder(this.GetType().Name);
            _objDumpString.Append(':');
            _objDumpString.Append("  QID=");
            // The boxing cast to object lets both branches of the conditional share one type, so a
            // single Append(object) call handles either "<NULL>" or the number.
            _objDumpString.Append(this.IsQIDNull ? "<NULL>" : ((object)(this.QID)));
            _objDumpString.Append("  QName=");
            // A null string appends nothing, so an empty QName and a null QName print the same
            // way.
            _objDumpString.Append(this.QName);
            _objDumpString.Append("  Complexity=");
            _objDumpString.Append(this.IsComplexityNull ? "<NULL>" : ((object)(this.Complexity)));
            _objDumpString.Append("  NSubtask=");
            _objDumpString.Append(this.IsNSubtaskNull ? "<NULL>" : ((object)(this.NSubtask)));
            _objDumpString.Append("  ContentType=");
            _objDumpString.Append(this.IsContentTypeNull ? "<NULL>" : ((object)(this.ContentType)));
            _objDumpString.Append("  Content=");
            _objDumpString.Append(this.Content);
            _objDumpString.Append("  MCType=");
            _objDumpString.Append(this.IsMCTypeNull ? "<NULL>" : ((object)(this.MCType)));
            _objDumpString.Append("  AType=");
            _objDumpString.Append(this.IsATypeNull ? "<NULL>" : ((object)(this.AType)));
            _objDumpString.Append("  NAnswer=");
            _objDumpString.Append(this.IsNAnswerNull ? "<NULL>" : ((object)(this.NAnswer)));
            _objDumpString.Append("  Avalue1=");
            _objDumpString.Append(this.Avalue1);
            _objDumpString.Append("  Avalue2=");
            _objDumpString.Append(this.Avalue2);
            _objDumpString.Append("  Avalue3=");
            _objDumpString.Append(this.Avalue3);
            _objDumpString.Append("  Avalue4=");
            _objDumpString.Append(this.Avalue4);
            _objDumpString.Append("  Avalue5=");
            _objDumpString.Append(this.Avalue5);
            _objDumpString.Append("  Avalue6=");
            _objDumpString.Append(this.Avalue6);
            _objDumpString.Append("  Avalue7=");
            _objDumpString.Append(this.Avalue7);
            _objDumpString.Append("  Avalue8=");
            _objDumpString.Append(this.Avalue8);
            _objDumpString.Append("  Avalue9=");
            _objDumpString.Append(this.Avalue9);
            _objDumpString.Append("  Acorrect1=");
            // Bools have no null marker and print as True or False.
            _objDumpString.Append(this.Acorrect1);
            _objDumpString.Append("  Acorrect2=");
            _objDumpString.Append(this.Acorrect2);
            _objDumpString.Append("  Acorrect3=");
            _objDumpString.Append(this.Acorrect3);
            _objDumpString.Append("  Acorrect4=");
            _objDumpString.Append(this.Acorrect4);
            _objDumpString.Append("  Acorrect5=");
            _objDumpString.Append(this.Acorrect5);
            _objDumpString.Append("  Acorrect6=");
            _objDumpString.Append(this.Acorrect6);
            _objDumpString.Append("  Acorrect7=");
            _objDumpString.Append(this.Acorrect7);
            _objDumpString.Append("  Acorrect8=");
            _objDumpString.Append(this.Acorrect8);
            _objDumpString.Append("  Acorrect9=");
            _objDumpString.Append(this.Acorrect9);
            _objDumpString.Append("  StoreType=");
            _objDumpString.Append(this.IsStoreTypeNull ? "<NULL>" : ((object)(this.StoreType)));
            _objDumpString.Append("  MCAnswer=");
            _objDumpString.Append(this.IsMCAnswerNull ? "<NULL>" : ((object)(this.MCAnswer)));
            _objDumpString.Append("  ChoiceNumber=");
            _objDumpString.Append(this.IsChoiceNumberNull ? "<NULL>" : ((object)(this.ChoiceNumber)));
            _objDumpString.Append("  CorrectPos=");
            _objDumpString.Append(this.CorrectPos);
            _objDumpString.Append("  IsGraph=");
            _objDumpString.Append(this.IsGraph);
            _objDumpString.Append("  ContentPath=");
            _objDumpString.Append(this.ContentPath);
            _objDumpString.Append("  ContentFileName=");
            _objDumpString.Append(this.ContentFileName);
            _objDumpString.Append("  ImagePath=");
            _objDumpString.Append(this.ImagePath);
            _objDumpString.Append("  ImageFileName=");
            _objDumpString.Append(this.ImageFileName);
            _objDumpString.Append("  QuestionType=");
            _objDumpString.Append(this.IsQuestionTypeNull ? "<NULL>" : ((object)(this.QuestionType)));
            _objDumpString.Append("  CCMID=");
            _objDumpString.Append(this.IsCCMIDNull ? "<NULL>" : ((object)(this.CCMID)));
            _objDumpString.Append("  SkillID=");
            _objDumpString.Append(this.IsSkillIDNull ? "<NULL>" : ((object)(this.SkillID)));
            _objDumpString.Append("  Timer=");
            // Decimal values print with the current culture's decimal separator.
            _objDumpString.Append(this.IsTimerNull ? "<NULL>" : ((object)(this.Timer)));
            _objDumpString.Append("  DLevel=");
            _objDumpString.Append(this.IsDLevelNull ? "<NULL>" : ((object)(this.DLevel)));
            _objDumpString.Append("  GLevel=");
            _objDumpString.Append(this.IsGLevelNull ? "<NULL>" : ((object)(this.GLevel)));
            _objDumpString.Append("  DiLevel=");
            _objDumpString.Append(this.IsDiLevelNull ? "<NULL>" : ((object)(this.DiLevel)));
            _objDumpString.Append("  Aparam=");
            _objDumpString.Append(this.IsAparamNull ? "<NULL>" : ((object)(this.Aparam)));
            _objDumpString.Append("  Bparam=");
            _objDumpString.Append(this.IsBparamNull ? "<NULL>" : ((object)(this.Bparam)));
            _objDumpString.Append("  Cparam=");
            _objDumpString.Append(this.IsCparamNull ? "<NULL>" : ((object)(this.Cparam)));
            _objDumpString.Append("  IRTmodel=");
            _objDumpString.Append(this.IsIRTmodelNull ? "<NULL>" : ((object)(this.IRTmodel)));
            _objDumpString.Append("  Answer=");
            _objDumpString.Append(this.Answer);
            _objDumpString.Append("  Hint1=");
            _objDumpString.Append(this.Hint1);
            _objDumpString.Append("  Hint2=");
            _objDumpString.Append(this.Hint2);
            _objDumpString.Append("  Solution=");
            _objDumpString.Append(this.Solution);
            _objDumpString.Append("  MarkAllocation=");
            _objDumpString.Append(this.MarkAllocation);
            _objDumpString.Append("  FixApos1=");
            _objDumpString.Append(this.FixApos1);
            _objDumpString.Append("  FixApos2=");
            _objDumpString.Append(this.FixApos2);
            _objDumpString.Append("  FixApos3=");
            _objDumpString.Append(this.FixApos3);
            _objDumpString.Append("  FixApos4=");
            _objDumpString.Append(this.FixApos4);
            _objDumpString.Append("  FixApos5=");
            _objDumpString.Append(this.FixApos5);
            _objDumpString.Append("  FixApos6=");
            _objDumpString.Append(this.FixApos6);
            _objDumpString.Append("  FixApos7=");
            _objDumpString.Append(this.FixApos7);
            _objDumpString.Append("  FixApos8=");
            _objDumpString.Append(this.FixApos8);
            _objDumpString.Append("  FixApos9=");
            _objDumpString.Append(this.FixApos9);
            _objDumpString.Append("  IsMedia=");
            _objDumpString.Append(this.IsMedia);
            _objDumpString.Append("  MediaFileName=");
            _objDumpString.Append(this.MediaFileName);
            _objDumpString.Append("  FixSubQuestion=");
            _objDumpString.Append(this.FixSubQuestion);
            _objDumpString.Append("  Pvalue1=");
            _objDumpString.Append(this.Pvalue1);
            _objDumpString.Append("  Pvalue2=");
            _objDumpString.Append(this.Pvalue2);
            _objDumpString.Append("  Pvalue3=");
            _objDumpString.Append(this.Pvalue3);
            _objDumpString.Append("  Pvalue4=");
            _objDumpString.Append(this.Pvalue4);
            _objDumpString.Append("  Pvalue5=");
            _objDumpString.Append(this.Pvalue5);
            _objDumpString.Append("  Pvalue6=");
            _objDumpString.Append(this.Pvalue6);
            _objDumpString.Append("  Pvalue7=");
            _objDumpString.Append(this.Pvalue7);
            _objDumpString.Append("  Pvalue8=");
            _objDumpString.Append(this.Pvalue8);
            _objDumpString.Append("  Pvalue9=");
            _objDumpString.Append(this.Pvalue9);
            _objDumpString.Append("  FixPairValue=");
            _objDumpString.Append(this.FixPairValue);
            return _objDumpString.ToString();
        }
    }
}
