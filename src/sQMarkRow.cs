namespace RallaVel.iQBNet.DataController
{
    using System;
    
    /// <summary>
    /// Row sQMarkRow.<br>
    /// LƯU ĐIỂM ĐÁNH GIÁ CUẢ GIÁO VIÊN VỚI CÂU HỎi<br>
    /// <br>
    /// </summary>
    public abstract class sQMarkRow_Base
    {
        /// <summary>
        /// None of the fields has a null flag. A new row has QMarkID 0, QID 0, Ngay equal to
        /// DateTime.MinValue, QMark 0 and Author null.
        /// </summary>
        private int _qMarkID;
        private int _qid;
        private System.DateTime _ngay;
        private byte _qMark;
        private string _author;
        public sQMarkRow_Base()
        {
        }
        /// <summary>
        /// MÃ DUY  NHẤT  XÁC ĐINH DANH SÁCH  NÀY
        /// </summary>
        public int QMarkID
        {
            get
            {
                return this._qMarkID;
            }
            set
            {
                this._qMarkID = value;
            }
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
        /// Ngay is stored as given, with no time-zone or range handling.
        /// </summary>
        public System.DateTime Ngay
        {
            get
            {
                return this._ngay;
            }
            set
            {
                this._ngay = value;
            }
        }
        /// <summary>
        /// ĐIỂM  - MỨC ĐỘ PHÂN BIỆT 0-5
        /// </summary>
        public byte QMark
        {
            // QMark is a byte with no range check, so values above the 0-5 in the summary are
            // kept.
            get
            {
                return this._qMark;
            }
            set
            {
                this._qMark = value;
            }
        }
        /// <summary>
        /// NGƯỜI  CHẤM
        /// </summary>
        public string Author
        {
            get
            {
                return this._author;
            }
            set
            {
                this._author = value;
            }
        }
        
        /// <summary>
        /// Ngay is formatted with the current culture's date format, so the dump differs between
        /// machines.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder _objDumpString = new System.Text.StringBuilder(this.GetType().Name);
            _objDumpString.Append(':');
            _objDumpString.Append("  QMarkID=");
            _objDumpString.Append(this.QMarkID);
            _objDumpString.Append("  QID=");
            _objDumpString.Append(this.QID);
            _objDumpString.Append("  Ngay=");
            _objDumpString.Append(this.Ngay);
            _objDumpString.Append("  QMark=");
            _objDumpString.Append(this.QMark);
            _objDumpString.Append("  Author=");
            _objDumpString.Append(this.Author);
            return _objDumpString.ToString();
        }
    }
    
    /// <summary>
    /// Row sQMarkRow.<br>
    /// LƯU ĐIỂM ĐÁNH GIÁ CUẢ GIÁO VIÊN VỚI CÂU HỎi<br>
    /// <br>
    /// </summary>
    public class sQMarkRow : sQMarkRow_Base
    {
        public sQMarkRow() : 
                base()
        {
        }
    }
}
