namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    /// Row TSTCCMRow.<br>
    /// dùng  d? ánh giá l?c d? th?c hi?n test d?a trên dánh giá irt.<br>
    /// <br>
    /// </summary>
    public abstract class TSTCCMRow_Base
    {
        /// <summary>
        /// TSTID and CCMID have no null flag, so a row that was never filled reports 0 for both
        /// rather than failing.
        /// </summary>
        private int _tstid;
        private int _ccmid;
        /// <summary>
        /// The float type means Ratio carries single precision; values that pass through a decimal
        /// or double column can round.
        /// </summary>
        private float _ratio;
        public TSTCCMRow_Base()
        {
        }
        public int TSTID
        {
            get
            {
                return this._tstid;
            }
            set
            {
                this._tstid = value;
            }
        }
        public int CCMID
        {
            get
            {
                return this._ccmid;
            }
            set
            {
                this._ccmid = value;
            }
        }
        /// <summary>
        /// Ratio is stored as given, with no range check, so negative values or values above one
        /// are kept unchanged.
        /// </summary>
        public float Ratio
        {
            get
            {
                return this._ratio;
            }
            set
            {
                this._ratio = value;
            }
        }
        /// <summary>
        /// Prints the type name followed by each field, for example "TSTCCMRow:  TSTID=3  CCMID=7
        /// Ratio=0.5". Ratio is formatted by the current culture, so the decimal separator can
        /// change between machines.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder _objDumpString = new System.Text.StringBuilder(this.GetType().Name);
            _objDumpString.Append(':');
            _objDumpString.Append("  TSTID=");
            _objDumpString.Append(this.TSTID);
            _objDumpString.Append("  CCMID=");
            _objDumpString.Append(this.CCMID);
            _objDumpString.Append("  Ratio=");
            _objDumpString.Append(this.Ratio);
            return _objDumpString.ToString();
        }
    }
    
    /// <summary>
    /// Row TSTCCMRow.<br>
    /// dùng  d? ánh giá l?c d? th?c hi?n test d?a trên dánh giá irt.<br>
    /// <br>
    /// </summary>
    public class TSTCCMRow : TSTCCMRow_Base
    {
        public TSTCCMRow() : 
                base()
        {
        }
    }
}
