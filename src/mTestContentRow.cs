namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    /// Row mTestContentRow.<br>
    /// dùng d? luu thông tin các câu h?i c?a m?t  b? test<br>
    /// <br>
    /// </summary>
    public abstract class mTestContentRow_Base
    {
        /// <summary>
        /// TESTID is a string here, while TSTCCMRow uses an int TSTID. Values are not converted
        /// between the two.
        /// </summary>
        private string _testid;
        private int _qid;
        private short _sttQ;
        public mTestContentRow_Base()
        {
        }
        /// <summary>
        /// MA  CỦA  TEST
        /// </summary>
        public string TESTID
        {
            get
            {
                return this._testid;
            }
            set
            {
                this._testid = value;
            }
        }
        /// <summary>
        /// MA  CỦA CÂU  HỎI
        /// </summary>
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
        /// SẮP XẾP THEO THỨ  TỰ CÂU  HỎI
        /// </summary>
        public short SttQ
        {
            // SttQ is a short with no uniqueness or range check, so duplicate or negative
            // positions are kept as given.
            get
            {
                return this._sttQ;
            }
            set
            {
                this._sttQ = value;
            }
        }
        
        /// <summary>
        /// A null TESTID prints as nothing after "TESTID=".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder _objDumpString = new System.Text.StringBuilder(this.GetType().Name);
            _objDumpString.Append(':');
            _objDumpString.Append("  TESTID=");
            _objDumpString.Append(this.TESTID);
            _objDumpString.Append("  QID=");
            _objDumpString.Append(this.QID);
            _objDumpString.Append("  SttQ=");
            _objDumpString.Append(this.SttQ);
            return _objDumpString.ToString();
        }
    }
    
    /// <summary>
    /// Row mTestContentRow.<br>
    /// dùng d? luu thông tin các câu h?i c?a m?t  b? test<br>
    /// <br>
    /// </summary>
    public class mTestContentRow : mTestContentRow_Base
    {
        public mTestContentRow() : 
                base()
        {
        }
    }
}
