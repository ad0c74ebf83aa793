/*
 * An abstract holder for one record's three values, KNID, KNName and Notes. Each value sits in a
 * private field behind a plain get/set property with no checks, and ToString lists all three on
 * one line.
 */
using System;
using System.Text;
using System.Data.SqlClient;

namespace RallaVel.iQBNet.DataController
{
	public abstract class mSKillNameRow_Base
	{
        /// <summary>
        /// Nothing in the constructor assigns these, so unset KNID reads as 0 and the two strings
        /// as null.
        /// </summary>
        private Int32 _knid;
        private String _kNName;
        private String _notes;
  

		#region Constructors

		public mSKillNameRow_Base() 
		{

		}
		#endregion Constructors

		#region Properties

        public Int32 KNID
        {
            get { return _knid;}
            set { _knid = value;}
        }
        public String KNName
        {
            get { return _kNName;}
            set { _kNName = value;}
        }
        public String Notes
        {
            get { return _notes;}
            set { _notes = value;}
        }

		#endregion Properties

		#region ToString

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>
        /// A string representation of this instance.
        /// </returns>
		public override string ToString() 
		{
			// GetType().Name gives the runtime class name, so a derived instance prints its own
			// name; e.g. KNID 3, KNName "Algebra", Notes null yields "<name>:  KNID=3
			// KNName=Algebra  Notes=", a null string adding nothing.
			StringBuilder builder = new StringBuilder(this.GetType().Name);
			builder.Append(':');
			builder.Append("  KNID=");
			builder.Append(KNID);
			builder.Append("  KNName=");
			builder.Append(KNName);
			builder.Append("  Notes=");
			builder.Append(Notes);
			return builder.ToString();
		}
		#endregion ToString
}
}
