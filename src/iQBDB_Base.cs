/*
 * Owns one database connection and at most one current transaction, and hands them to per-table
 * collection objects that it creates on first access, each given the concrete iQBDB as its
 * database. Commands built through CreateCommand carry the current transaction, so collection work
 * done between BeginTransaction and Commit or Rollback joins it. The constructor opens the
 * connection at once and reports the outcome through a ref flag rather than an exception. The
 * subclass iQBDB supplies an OleDb Jet connection, "?" placeholders for SQL text and "@"-prefixed
 * parameter names. FindOrdinal and MatchColumns line up reader fields with column names for the
 * collections' mapping code.
 */
using System;
using System.Data;


namespace RallaVel.iQBNet.DataController
{
	#region  iQBDB_Base

	public abstract class iQBDB_Base : IDisposable
	{
		/// <summary>
		/// Stays null if CreateConnection throws; if only Open throws, it holds an unopened
		/// connection.
		/// </summary>
		private System.Data.IDbConnection _connection;
		/// <summary>
		/// Non-null only between a BeginTransaction and the matching commit or rollback;
		/// CheckTransactionState relies on this to allow a single open transaction.
		/// </summary>
		private System.Data.IDbTransaction _transaction;
		/// <summary>
		/// Each collection field below starts null and is built once by its property, then reused
		/// for the life of this object.
		/// </summary>
		private CCMCollection _ccm;
		private mCorrectOptionsCollection _mCorrectOptions;
		private mInfoCollection _mInfo;
		private mMainQuestionCollection _mMainQuestion;
		private mOptionsCollection _mOptions;
		private mSKillCollection _mSKill;
		private mSKillListCollection _mSKillList;
		private mSKillNameCollection _mSKillName;
		private mSolutionsCollection _mSolutions;
		private mSubQuestionCollection _mSubQuestion;
		private mTestContentCollection _mTestContent;
		private mTestListCollection _mTestList;
		private mUsersCollection _mUsers;
		private mWrongOptionsCollection _mWrongOptions;
		private ScopeCCMCollection _scopeCCM;
		private ScopeNameCollection _scopeName;
		private sQMarkCollection _sQMark;
		private sQResponseCollection _sQResponse;
		private sQSummaryCollection _sQSummary;
		private sQUseCollection _sQUse;
		private TempQuestionCollection _tempQuestion;
		private TempSubQuestionCollection _tempSubQuestion;
		private TSTCCMCollection _tstccm;
		private TSTGroupCollection _tSTGroup;
		private TSTListCollection _tSTList;
		private TSTSchemeCollection _tSTScheme;

		/// <summary>
		/// Implementations return a connection that is not yet open; InitConnection opens it.
		/// </summary>
		protected abstract System.Data.IDbConnection CreateConnection (string databaseName);

		/// <summary>
		/// Gives the placeholder text written into SQL strings. iQBDB returns "?" for every name,
		/// so placeholders bind by position and parameters must be added in the order they appear
		/// in the SQL.
		/// </summary>
		protected internal abstract string CreateSqlParameterName(string paramName);

		/// <summary>
		/// Gives the name set on the parameter object itself, which is separate from the
		/// placeholder placed in the SQL text.
		/// </summary>
		protected abstract string CreateCollectionParameterName(string baseParamName);

		protected iQBDB_Base(ref System.Boolean connected, string databaseName)
		{
			// Callers must check the connected flag before using collections, because a failed
			// connect throws nothing and leaves Connection null or closed.
			connected = iQBDB_BaseConnect(true, databaseName);
		}

		protected bool iQBDB_BaseConnect(bool init, string databaseName)
		{
			bool success = false; 
			// With init false nothing is attempted and the result is false.
			if (init) success = InitConnection(databaseName);
			return success;
		}

		// --------------------------------------------------------------------------------------
		protected bool InitConnection(string databaseName)
		{
			bool success = true;
			try
			{
				_connection = CreateConnection(databaseName);
				_connection.Open();
			}
			catch
			{
				// Every exception from creating or opening the connection is caught here and
				// reduced to false, so the cause is not passed on to the caller.
				success = false;
			}
			return success;
		}
		// --------------------------------------------------------------------------------------

		protected internal virtual System.Data.IDataReader ExecuteReader(System.Data.IDbCommand command)
		{
			// Every read done by the collections goes through this virtual method, so a subclass
			// can change how readers are produced in one place.
			return command.ExecuteReader();
		}

		internal System.Data.IDbDataParameter AddParameter(System.Data.IDbCommand cmd, string paramName, System.Data.DbType dbType, object value)
		{
			System.Data.IDbDataParameter param = cmd.CreateParameter();
			// Uses the collection name form, e.g. "QID" becomes "@QID" in iQBDB, while the SQL
			// text holds "?".
			param.ParameterName = CreateCollectionParameterName(paramName);
			param.DbType = dbType;
			// ADO.NET parameters express SQL NULL as DBNull.Value, so a null argument is swapped
			// for it.
			param.Value = (value != null) ? value : DBNull.Value;
			cmd.Parameters.Add(param);
			return param;
		}


		// --------------------------------------------------------------------------------------
		public System.Data.IDbConnection Connection 
		{
			get 
			{
				return _connection;
			}
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public CCMCollection CCMCollection
        {
            get
            {
                // Built on first access and cached. The cast to iQBDB throws InvalidCastException
                // if this object is some other subclass, and every collection property below
                // follows the same pattern.
                if ( null == _ccm ) _ccm = new CCMCollection((iQBDB)this);
                return _ccm;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mCorrectOptionsCollection mCorrectOptionsCollection
        {
            get
            {
                if ( null == _mCorrectOptions ) _mCorrectOptions = new mCorrectOptionsCollection((iQBDB)this);
                return _mCorrectOptions;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mInfoCollection mInfoCollection
        {
            get
            {
                if ( null == _mInfo ) _mInfo = new mInfoCollection((iQBDB)this);
                return _mInfo;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mMainQuestionCollection mMainQuestionCollection
        {
            get
            {
                if ( null == _mMainQuestion ) _mMainQuestion = new mMainQuestionCollection((iQBDB)this);
                return _mMainQuestion;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mOptionsCollection mOptionsCollection
        {
            get
            {
                if ( null == _mOptions ) _mOptions = new mOptionsCollection((iQBDB)this);
                return _mOptions;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mSKillCollection mSKillCollection
        {
            get
            {
                if ( null == _mSKill ) _mSKill = new mSKillCollection((iQBDB)this);
                return _mSKill;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mSKillListCollection mSKillListCollection
        {
            get
            {
                if ( null == _mSKillList ) _mSKillList = new mSKillListCollection((iQBDB)this);
                return _mSKillList;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mSKillNameCollection mSKillNameCollection
        {
            get
            {
                if ( null == _mSKillName ) _mSKillName = new mSKillNameCollection((iQBDB)this);
                return _mSKillName;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mSolutionsCollection mSolutionsCollection
        {
            get
            {
                if ( null == _mSolutions ) _mSolutions = new mSolutionsCollection((iQBDB)this);
                return _mSolutions;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mSubQuestionCollection mSubQuestionCollection
        {
            get
            {
                if ( null == _mSubQuestion ) _mSubQuestion = new mSubQuestionCollection((iQBDB)this);
                return _mSubQuestion;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mTestContentCollection mTestContentCollection
        {
            get
            {
                if ( null == _mTestContent ) _mTestContent = new mTestContentCollection((iQBDB)this);
                return _mTestContent;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mTestListCollection mTestListCollection
        {
            get
            {
                if ( null == _mTestList ) _mTestList = new mTestListCollection((iQBDB)this);
                return _mTestList;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mUsersCollection mUsersCollection
        {
            get
            {
                if ( null == _mUsers ) _mUsers = new mUsersCollection((iQBDB)this);
                return _mUsers;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public mWrongOptionsCollection mWrongOptionsCollection
        {
            get
            {
                if ( null == _mWrongOptions ) _mWrongOptions = new mWrongOptionsCollection((iQBDB)this);
                return _mWrongOptions;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public ScopeCCMCollection ScopeCCMCollection
        {
            get
            {
                if ( null == _scopeCCM ) _scopeCCM = new ScopeCCMCollection((iQBDB)this);
                return _scopeCCM;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public ScopeNameCollection ScopeNameCollection
        {
            get
            {
                if ( null == _scopeName ) _scopeName = new ScopeNameCollection((iQBDB)this);
                return _scopeName;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public sQMarkCollection sQMarkCollection
        {
            get
            {
                if ( null == _sQMark ) _sQMark = new sQMarkCollection((iQBDB)this);
                return _sQMark;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public sQResponseCollection sQResponseCollection
        {
            get
            {
                if ( null == _sQResponse ) _sQResponse = new sQResponseCollection((iQBDB)this);
                return _sQResponse;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public sQSummaryCollection sQSummaryCollection
        {
            get
            {
                if ( null == _sQSummary ) _sQSummary = new sQSummaryCollection((iQBDB)this);
                return _sQSummary;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public sQUseCollection sQUseCollection
        {
            get
            {
                if ( null == _sQUse ) _sQUse = new sQUseCollection((iQBDB)this);
                return _sQUse;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public TempQuestionCollection TempQuestionCollection
        {
            get
            {
                if ( null == _tempQuestion ) _tempQuestion = new TempQuestionCollection((iQBDB)this);
                return _tempQuestion;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public TempSubQuestionCollection TempSubQuestionCollection
        {
            get
            {
                if ( null == _tempSubQuestion ) _tempSubQuestion = new TempSubQuestionCollection((iQBDB)this);
                return _tempSubQuestion;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public TSTCCMCollection TSTCCMCollection
        {
            get
            {
                if ( null == _tstccm ) _tstccm = new TSTCCMCollection((iQBDB)this);
                return _tstccm;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public TSTGroupCollection TSTGroupCollection
        {
            get
            {
                if ( null == _tSTGroup ) _tSTGroup = new TSTGroupCollection((iQBDB)this);
                return _tSTGroup;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public TSTListCollection TSTListCollection
        {
            get
            {
                if ( null == _tSTList ) _tSTList = new TSTListCollection((iQBDB)this);
                return _tSTList;
            }
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public TSTSchemeCollection TSTSchemeCollection
        {
            get
            {
                if ( null == _tSTScheme ) _tSTScheme = new TSTSchemeCollection((iQBDB)this);
                return _tSTScheme;
            }
        }
        // --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		public System.Data.IDbTransaction BeginTransaction()
		{
			// Throws if a transaction is already open, so a second Begin cannot replace the
			// tracked one.
			CheckTransactionState(false);
			_transaction = _connection.BeginTransaction();
			return _transaction;
		}

		public System.Data.IDbTransaction BeginTransaction(IsolationLevel isolationLevel)
		{
			CheckTransactionState(false);
			_transaction = _connection.BeginTransaction(isolationLevel);
			return _transaction;
		}

		public void CommitTransaction()
		{
			CheckTransactionState(true);
			_transaction.Commit();
			// Clearing the field lets a new BeginTransaction succeed and stops CreateCommand from
			// attaching the finished transaction to later commands.
			_transaction = null;
		}

		public void RollbackTransaction()
		{
			CheckTransactionState(true);
			_transaction.Rollback();
			// Cleared for the same reason as in CommitTransaction.
			_transaction = null;
		}

		/// <summary>
		/// mustBeOpen is true for commit and rollback, which need an open transaction, and false
		/// for begin, which needs none.
		/// </summary>
		private void CheckTransactionState(bool mustBeOpen)
		{
			if (mustBeOpen)
			{
				if (null == _transaction) throw new InvalidOperationException("Transaction is not open.");
			}
			else
			{
				if (null != _transaction) throw new InvalidOperationException("Transaction is already open.");
			}
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		internal IDbCommand CreateCommand(string sqlText)
		{
			return CreateCommand(sqlText, false);
		}

		internal IDbCommand CreateCommand(string sqlText, bool procedure)
		{
			IDbCommand command = _connection.CreateCommand();
			command.CommandText = sqlText;
			// Null when no transaction is open, so the command runs outside one.
			command.Transaction = _transaction;
			// Otherwise CommandType keeps the provider default and sqlText runs as plain SQL.
			if (procedure) command.CommandType = System.Data.CommandType.StoredProcedure;
			return command;
		}
		// --------------------------------------------------------------------------------------

		// --------------------------------------------------------------------------------------
		// The position of a column in the reader, or -1 when a custom select list left it out.
		internal static int FindOrdinal(IDataReader reader, string columnName)
		{
			for (int i = 0; i < reader.FieldCount; i++)
				if (0 == string.Compare(reader.GetName(i), columnName, StringComparison.OrdinalIgnoreCase)) return i;
			return -1;
		}

		// Orders the table's columns as the reader's fields, matched by name or caption, and drops
		// the columns that a custom select list left out, so that rows load by position.
		internal static void MatchColumns(DataTable table, IDataReader reader)
		{
			// Looks for each reader field among the columns from position i onward, so columns
			// already placed are not moved again. Example: columns [CorrectID, QID, CAOption] with
			// fields [CAOption, CorrectID]. At i=0, CAOption is found at 2 and moved to 0, giving
			// [CAOption, CorrectID, QID]. At i=1, CorrectID is already at 1. The loop below then
			// drops QID.
			for (int i = 0; i < reader.FieldCount; i++)
				for (int j = i; j < table.Columns.Count; j++)
					if (0 == string.Compare(table.Columns[j].ColumnName, reader.GetName(i), StringComparison.OrdinalIgnoreCase)
						|| 0 == string.Compare(table.Columns[j].Caption, reader.GetName(i), StringComparison.OrdinalIgnoreCase))
					{
						// A field with no matching column moves nothing, so the column already at
						// position i stays there and receives that field's values by position.
						table.Columns[j].SetOrdinal(i);
						break;
					}
			while (table.Columns.Count > reader.FieldCount) table.Columns.RemoveAt(reader.FieldCount);
		}
		// --------------------------------------------------------------------------------------

		public virtual void Close()
		{
			// The null check covers a CreateConnection that threw, which leaves no connection to
			// close.
			if(null != _connection) _connection.Close();
		}

		public virtual void Dispose()
		{
			Close();
			// Dispose closes the connection first, then releases it, and is again guarded against
			// a connection that was never created.
			if (null != _connection) _connection.Dispose();
		}

		// --------------------------------------------------------------------------------------
		// Create Table

		public void CreateTable(string SQLCreateTable)
		{
			// Runs any SQL text as a non-query on the current transaction and discards the
			// affected-row count.
			IDbCommand command = _connection.CreateCommand();
			command.CommandText = SQLCreateTable;
			command.Transaction = _transaction;
			command.ExecuteNonQuery();
		}
		// --------------------------------------------------------------------------------------

	}
	#endregion

    #region  iQBDB

    /// <summary>
    /// Concrete database class for OleDb; every collection takes this type, which is why the base
    /// properties cast to it.
    /// </summary>
    public class iQBDB : iQBDB_Base
    {
        // --------------------------------------------------------------------------------------

        // data field
        private string m_DataBaseName = string.Empty;
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        public iQBDB(ref bool isConnected, string databaseName)
            : base(ref isConnected, databaseName)
        {
            // This line runs after the base constructor has already opened the connection, so
            // during construction CreateConnection sees the field still empty; the fallback only
            // applies to later InitConnection calls.
            m_DataBaseName = databaseName;
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        protected override System.Data.IDbConnection CreateConnection(string databaseName)
        {
            // databaseName becomes the Jet Data Source, and an empty string falls back to the
            // stored name.
            return new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + (databaseName == "" ? m_DataBaseName : databaseName) + ";Persist Security Info=False");
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        protected internal DataTable CreateDataTable(IDbCommand command)
        {
            DataTable dt = new DataTable();
            // The cast needs an OleDb command, which CreateCommand provides because the connection
            // is an OleDbConnection. DataAdapter.Fill leaves the connection open or closed as it
            // found it.
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter((System.Data.OleDb.OleDbCommand)command);
            da.Fill(dt);
            return dt;
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        protected internal override string CreateSqlParameterName(string paramName)
        {
            // OleDb binds "?" placeholders by position, so paramName is ignored here. For example,
            // Update adds QID, CAOption, CorrectID in the same order as its SET and WHERE
            // placeholders.
            return "?";
        }
        // --------------------------------------------------------------------------------------

        // --------------------------------------------------------------------------------------
        protected override string CreateCollectionParameterName(string baseParamName)
        {
            // Used only as the name of the parameter object; it does not appear in the SQL text.
            return "@" + baseParamName;
        }
        // --------------------------------------------------------------------------------------

    }

    #endregion
}
