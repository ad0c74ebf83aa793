/*
 * Holds one question's summary statistics as an in-memory row: an integer QID plus six float
 * figures (an average mark and five rank values). Each float is paired with a boolean null flag,
 * so a row can tell a database null apart from a real zero. Setting a value clears its flag.
 * Reading a value while its flag is set throws. ToString checks each flag before reading, so it
 * can dump a partly filled row without hitting that exception. The concrete sQSummaryRow class
 * only inherits this behaviour.
 */
namespace RallaVel.iQBNet.DataController
{
    using System;
    
    /// <summary>
    /// Row sQSummaryRow.<br>
    /// LƯU CÁC THỐNG KÊ TẠM CỦA CÂU HỎI<br>
    /// <br>
    /// </summary>
    public abstract class sQSummaryRow_Base
    {
        /// <summary>
        /// QID has no null flag, so on a fresh row it reads as 0 instead of throwing.
        /// </summary>
        private int _qid;
        private float _averageMark;
        /// <summary>
        /// Every null flag starts as true, so all six statistics count as null until something
        /// assigns them.
        /// </summary>
        private bool _averageMarkNull = true;
        private float _rankOneP;
        private bool _rankOnePNull = true;
        private float _rankTwoP;
        private bool _rankTwoPNull = true;
        private float _rankTreeP;
        private bool _rankTreePNull = true;
        private float _rankFourP;
        private bool _rankFourPNull = true;
        private float _rankFiveP;
        private bool _rankFivePNull = true;
        /// <summary>
        /// Nothing is set here, so a new row has QID 0 and all six statistics null.
        /// </summary>
        public sQSummaryRow_Base()
        {
        }
        public int QID
        {
            get
            {
                return this._qid;
            }
            set
            {
                this._qid = value;
            }
        }
        /// <summary>
        /// ĐIỂM  LÀ TỪ 0-10
        /// </summary>
        public float AverageMark
        {
            get
            {
                // The getter throws instead of returning the stored default, so callers must test
                // IsAverageMarkNull first. For example, on a new row this read throws; after
                // AverageMark = 7.5f it returns 7.5.
                if (this.IsAverageMarkNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._averageMark;
            }
            set
            {
                // Assigning any value, including 0, marks the field as present.
                this._averageMarkNull = false;
                this._averageMark = value;
            }
        }
        /// <summary>
        /// IQBT.IQB_RP_QSTAT.AVERAGEMARK
        /// </summary>
        public bool IsAverageMarkNull
        {
            get
            {
                return this._averageMarkNull;
            }
            set
            {
                // Setting the flag to true hides the value without erasing it. Setting it to false
                // exposes whatever is stored, which is 0 if the value was never assigned.
                this._averageMarkNull = value;
            }
        }
        /// <summary>
        /// NHOM  TỆ NHAT
        /// </summary>
        public float RankOneP
        {
            get
            {
                // Each rank value uses the same pattern as AverageMark: the getter throws while
                // its flag is set, and the setter clears the flag.
                if (this.IsRankOnePNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._rankOneP;
            }
            set
            {
                this._rankOnePNull = false;
                this._rankOneP = value;
            }
        }
        /// <summary>
        /// IQBT.IQB_RP_QSTAT.RANKONEP
        /// </summary>
        public bool IsRankOnePNull
        {
            get
            {
                return this._rankOnePNull;
            }
            set
            {
                this._rankOnePNull = value;
            }
        }
        /// <summary>
        /// NHOM  THUONG
        /// </summary>
        public float RankTwoP
        {
            get
            {
                if (this.IsRankTwoPNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._rankTwoP;
            }
            set
            {
                this._rankTwoPNull = false;
                this._rankTwoP = value;
            }
        }
        /// <summary>
        /// IQBT.IQB_RP_QSTAT.RANKTWOP
        /// </summary>
        public bool IsRankTwoPNull
        {
            get
            {
                return this._rankTwoPNull;
            }
            set
            {
                this._rankTwoPNull = value;
            }
        }
        /// <summary>
        /// NHÓM  KHA
        /// </summary>
        public float RankTreeP
        {
            get
            {
                if (this.IsRankTreePNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._rankTreeP;
            }
            set
            {
                this._rankTreePNull = false;
                this._rankTreeP = value;
            }
        }
        /// <summary>
        /// IQBT.IQB_RP_QSTAT.RANKTREEP
        /// </summary>
        public bool IsRankTreePNull
        {
            get
            {
                return this._rankTreePNull;
            }
            set
            {
                this._rankTreePNull = value;
            }
        }
        /// <summary>
        /// NHOM  GIOI
        /// </summary>
        public float RankFourP
        {
            get
            {
                if (this.IsRankFourPNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._rankFourP;
            }
            set
            {
                this._rankFourPNull = false;
                this._rankFourP = value;
            }
        }
        /// <summary>
        /// IQBT.IQB_RP_QSTAT.RANKFOURP
        /// </summary>
        public bool IsRankFourPNull
        {
            get
            {
                return this._rankFourPNull;
            }
            set
            {
                this._rankFourPNull = value;
            }
        }
        public float RankFiveP
        {
            get
            {
                // RankFiveP follows the same guard as the other four ranks.
                if (this.IsRankFivePNull) throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                return this._rankFiveP;
            }
            set
            {
                this._rankFivePNull = false;
                this._rankFiveP = value;
            }
        }
        /// <summary>
        /// IQBT.IQB_RP_QSTAT.RANKFIVEP
        /// </summary>
        public bool IsRankFivePNull
        {
            get
            {
                return this._rankFivePNull;
            }
            set
            {
                this._rankFivePNull = value;
            }
        }
        
        public override string ToString()
        {
            // The dump starts with the runtime type name, so an sQSummaryRow prints as
            // "sQSummaryRow:" rather than the base class name.
            System.Text.StringBuilder _objDumpString = new System.Text.StringBuilder(this.GetType().Name);
            _objDumpString.Append(':');
            _objDumpString.Append("  QID=");
            // QID is appended directly because it can never be null.
            _objDumpString.Append(this.QID);
            _objDumpString.Append("  AverageMark=");
            // The flag is tested before the getter, so a null field prints as <NULL> and never
            // throws. The cast to object lets the string and float branches share one conditional
            // expression.
            _objDumpString.Append(this.IsAverageMarkNull ? "<NULL>" : ((object)(this.AverageMark)));
            _objDumpString.Append("  RankOneP=");
            _objDumpString.Append(this.IsRankOnePNull ? "<NULL>" : ((object)(this.RankOneP)));
            _objDumpString.Append("  RankTwoP=");
            _objDumpString.Append(this.IsRankTwoPNull ? "<NULL>" : ((object)(this.RankTwoP)));
            _objDumpString.Append("  RankTreeP=");
            _objDumpString.Append(this.IsRankTreePNull ? "<NULL>" : ((object)(this.RankTreeP)));
            _objDumpString.Append("  RankFourP=");
            _objDumpString.Append(this.IsRankFourPNull ? "<NULL>" : ((object)(this.RankFourP)));
            _objDumpString.Append("  RankFiveP=");
            _objDumpString.Append(this.IsRankFivePNull ? "<NULL>" : ((object)(this.RankFiveP)));
            // For example, a row with QID 12 and only AverageMark 7.5 set yields "sQSummaryRow:
            // QID=12  AverageMark=7.5  RankOneP=<NULL>" and so on through RankFiveP. The float is
            // formatted by the current culture.
            return _objDumpString.ToString();
        }
    }
    
    /// <summary>
    /// Row sQSummaryRow.<br>
    /// LƯU CÁC THỐNG KÊ TẠM CỦA CÂU HỎI<br>
    /// <br>
    /// </summary>
    public class sQSummaryRow : sQSummaryRow_Base
    {
        /// <summary>
        /// This class adds no members and just calls the base constructor, so every default above
        /// applies unchanged.
        /// </summary>
        public sQSummaryRow() : 
                base()
        {
        }
    }
}
