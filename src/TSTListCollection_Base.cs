/*
 * Reads and writes rows of the TSTList table through the iQBDB object given to the constructor,
 * and returns them as TSTListRow arrays or as DataTables built on CreateDataTable's schema. Each
 * query method builds SQL text with CreateGetCommand or CreateDeleteCommand, binds typed values
 * through AddParameter and runs the command on the shared _db. It then passes the reader to
 * MapRecords or MapRecordsToDataTable, which skip startIndex rows, keep up to length rows and can
 * count the whole result. Insert and Update write every column except TSTID from a TSTListRow, and
 * Update(DataTable) replays a table's pending changes through them and DeleteByPrimaryKey.
 */
using System; // Type
using System.Collections; // ArrayList
using System.Data; // DataTable

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// A derived class has to supply the instance. The command builders, the mappers and the main
	/// query methods are virtual, and the short overloads forward to them, so overriding a builder
	/// such as CreateGetCommand changes every query that starts from it.
	/// </summary>
	public abstract class TSTListCollection_Base
	{
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TSTIDColumnName = "TSTID";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TSTNameColumnName = "TSTName";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TSTCodeColumnName = "TSTCode";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TSTTypeColumnName = "TSTType";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string GroupIDColumnName = "GroupID";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TVersionColumnName = "TVersion";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string QVersionColumnName = "QVersion";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string ObjectiveColumnName = "Objective";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string DescriptionColumnName = "Description";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string HeaderTextColumnName = "HeaderText";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string FooterTextColumnName = "FooterText";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string SchoolNameColumnName = "SchoolName";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TestTypeColumnName = "TestType";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string NumberOfItemColumnName = "NumberOfItem";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string NumberOfTheoryColumnName = "NumberOfTheory";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string SimpleNumberColumnName = "SimpleNumber";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string ComplexNumberColumnName = "ComplexNumber";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string MCPercentColumnName = "MCPercent";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string MCNumberColumnName = "MCNumber";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string KNIDColumnName = "KNID";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string DifficultyColumnName = "Difficulty";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string GradeMaxColumnName = "GradeMax";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string DurationColumnName = "Duration";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string EqualGradingColumnName = "EqualGrading";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string GradeMethodColumnName = "GradeMethod";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string EnablePasswordColumnName = "EnablePassword";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string WPasswordColumnName = "WPassword";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string XPasswordColumnName = "XPassword";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TestFormPrintColumnName = "TestFormPrint";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string SystemHeadingColumnName = "SystemHeading";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string EnableLogColumnName = "EnableLog";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string NonBreakColumnName = "NonBreak";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string LogFileNameColumnName = "LogFileName";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TeacherNameColumnName = "TeacherName";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string GradePrintColumnName = "GradePrint";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string NotesPrintColumnName = "NotesPrint";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string TeacherPrintColumnName = "TeacherPrint";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string HeaderPrintColumnName = "HeaderPrint";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string FooterPrintColumnName = "FooterPrint";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string SchoolNamePrintColumnName = "SchoolNamePrint";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string IndexColumnName = "Index";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string Num_m_questionColumnName = "Num_m_question";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string Num_d_questionColumnName = "Num_d_question";
        /// <summary>
        /// The name of the  column.
        /// </summary>
        public const string Num_p_questionColumnName = "Num_p_question";

        /// <summary>
        /// The helper shared by every command this class builds: it creates the commands, the
        /// parameter placeholders and the readers. It is private and is set only in the
        /// constructor.
        /// </summary>
        private iQBDB _db;

		/// <summary>
		/// db is stored without a check, so a null value only shows up as a NullReferenceException
		/// on the first query or command.
		/// </summary>
		public TSTListCollection_Base(iQBDB db)
		{
			_db = db;
		}

		/// <summary>
		/// Gives derived classes the same iQBDB instance; the methods in this class read the field
		/// directly.
		/// </summary>
		protected iQBDB Database
		{
			get { return _db; }
		}

        /// <summary>
        /// Loads the whole table, with no filter or order, through CreateGetAllCommand; an empty
        /// table gives an empty array, not null.
        /// </summary>
        public virtual TSTListRow[] GetAll()
        {
            return MapRecords(CreateGetAllCommand());
        }


		/// <summary>
		/// Runs the same command as GetAll, but loads the rows into a CreateDataTable table instead
		/// of mapping them to objects.
		/// </summary>
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		/// <summary>
		/// Passing null for both parts yields plain SELECT * FROM [TSTList]; overriding this method
		/// changes both GetAll and GetAllAsDataTable.
		/// </summary>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null,null);
		}

		/// <summary>
		/// Asks for at most one row (startIndex 0, length 1) with no ORDER BY, so MapRecords stops
		/// after the first match, and which row comes first when several match is left to the
		/// database. whereSql is pasted into the query as text, as in CreateGetCommand.
		/// </summary>
		public TSTListRow GetRow(string whereSql)
		{
			// Any value other than 0 tells MapRecords not to count the remaining rows, so it can
			// stop as soon as the one-row page is full.
			int totalRecordCount = -1;
			// rows is never null; MapRecords returns an empty array when nothing matches, which
			// the next line turns into null.
			TSTListRow[] rows = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return rows.Length == 0 ? null : rows[0];
		}

        /// <summary>
        /// Returns every matching row, because startIndex 0 and length int.MaxValue make the page
        /// cover the whole result.
        /// </summary>
        public TSTListRow[] GetAsArray(string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

		/// <summary>
		/// startIndex is the number of rows to skip, not a page number. Pass 0 in totalRecordCount
		/// to get the full row count back; any other value comes back as -1. For example,
		/// startIndex 20 and length 10 over 57 matching rows return rows 21 to 30 and, with 0
		/// passed in, set totalRecordCount to 57. The using block disposes the reader after
		/// MapRecords has copied the kept rows.
		/// </summary>
		public virtual TSTListRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(whereSql, orderBySql)))
				return MapRecords(reader,startIndex,length,ref totalRecordCount);
		}
        /// <summary>
        /// Table counterpart of the two-argument GetAsArray: the whole result, with no count
        /// requested.
        /// </summary>
        public DataTable GetAsDataTable(string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }
        /// <summary>
        /// Runs stringSql exactly as given and leaves the result to _db.CreateDataTable, so neither
        /// this class's CreateDataTable schema nor the paging in MapRecordsToDataTable applies.
        /// GetMaxID relies on this to read an aliased aggregate.
        /// </summary>
        public virtual DataTable GetAsDataTable(string stringSql)
        {
            IDbCommand cmd = _db.CreateCommand(stringSql);
            return _db.CreateDataTable(cmd);
        }

        /// <summary>
        /// TSTList columns that selectSql leaves out keep their defaults in the returned rows.
        /// </summary>
        public TSTListRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

        /// <summary>
        /// Properties are filled by looking up result columns under the TSTList names held in the
        /// constants, so a projection that renames a column with an alias leaves the matching
        /// property unset.
        /// </summary>
        public virtual TSTListRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(selectSql, whereSql, orderBySql)))
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
        }

        /// <summary>
        /// The returned table holds the columns of selectSql, in its order.
        /// </summary>
        public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

        /// <summary>
        /// Same paging and counting rules as the typed overload, but the result is a table built by
        /// CreateDataTable and cut down to the selected columns.
        /// </summary>
        public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(selectSql, whereSql, orderBySql)))
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
        }

        /// <summary>
        /// A null or empty FieldSelect means all columns. MapRecords looks up each TSTList column
        /// of a projection by name and skips the ones it leaves out.
        /// </summary>
        protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
        {
            // This is the starting text; a non-empty projection replaces the whole string rather
            // than being appended to it.
            string sql = "SELECT * FROM [TSTList]";
            if (FieldSelect != null && FieldSelect.Length > 0) sql = "SELECT " + FieldSelect + " FROM [TSTList]";
            // whereSql and orderBySql are inserted verbatim after WHERE and ORDER BY, so they must
            // be complete SQL fragments. The command carries no parameters, so any placeholder
            // inside whereSql needs a parameter added to the returned command before it runs. For
            // example, FieldSelect "[TSTID], [TSTName]", whereSql "[GroupID]=3" and orderBySql
            // "[TSTName]" give SELECT [TSTID], [TSTName] FROM [TSTList] WHERE [GroupID]=3 ORDER BY
            // [TSTName].
            if (whereSql != null && whereSql.Length > 0) sql += " WHERE " + whereSql;
            if (orderBySql != null && orderBySql.Length > 0) sql += " ORDER BY " + orderBySql;
            return _db.CreateCommand(sql);
        }

        /// <summary>
        /// Returns the largest value of the named column, read through the MaxID alias. A result
        /// with no rows, or a NULL maximum (an empty table), gives 0.
        /// </summary>
        public virtual int GetMaxID(string _stringID)
        {
            try
            {
                int maxValue;
                // _stringID is pasted in as the argument of Max(), so it must be a column name or
                // an expression valid there; the MaxID alias is the name the lookup below reads.
                string sql = "SELECT Max(" + _stringID + ") AS MaxID FROM [TSTList]";
                // Goes through the raw-SQL overload, so the result has the single MaxID column; an
                // aggregate without GROUP BY comes back as one row.
                DataTable dt = GetAsDataTable(sql);
                // Stays 0 when the query returns no rows or a NULL maximum.
                maxValue = 0;
                // The DBNull check covers Max over an empty table, which SQL returns as NULL in
                // its single row; the row-count check keeps the index valid if no row comes back
                // at all.
                if (dt.Rows.Count >= 1 && dt.Rows[0]["MaxID"] != DBNull.Value)
                {
                    // Convert.ToInt32 accepts any numeric column type; a maximum outside the int
                    // range throws OverflowException, which the catch below rewraps. For example,
                    // a short column whose largest value is 17 yields 17.
                    maxValue = Convert.ToInt32(dt.Rows[0]["MaxID"]);
                }
                return maxValue;
            }
            catch (Exception ex)
            {
                // Every failure, including SQL errors raised through _db, reaches the caller as a
                // plain System.Exception whose message is ERR: followed by the caught message. The
                // caught exception is not passed as the inner exception, so callers cannot catch
                // by its original type.
                throw new Exception("ERR:" + ex.Message);
            }
        }

		/// <summary>
		/// Same skip, length and totalRecordCount rules as the paged GetAsArray; the reader is
		/// disposed once the table is filled.
		/// </summary>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(whereSql, orderBySql)))
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
		}

		/// <summary>
		/// GetAll, GetByPrimaryKey and the KNID and GroupID lookups all start from this text, so an
		/// override here changes every one of them.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string sql = "SELECT * FROM [TSTList]";
			if (whereSql != null && whereSql.Length > 0) sql += " WHERE " + whereSql;
			if (orderBySql != null && orderBySql.Length > 0) sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}

		public virtual TSTListRow GetByPrimaryKey(int tstid)
		{
			// CreateSqlParameterName gives the provider's placeholder for TSTID. The name passed
			// to AddParameter below has to be the same string so that the value binds to this
			// placeholder.
			string whereSql = "[TSTID]=" + _db.CreateSqlParameterName("TSTID");
			IDbCommand cmd = this.CreateGetCommand(whereSql, null);
			this.AddParameter(cmd, "TSTID", tstid);
			// MapRecords reads every row the key matches and this method keeps the first, so
			// duplicate TSTIDs would not raise an error.
			TSTListRow[] rows = MapRecords(cmd);
			return rows.Length == 0 ? null : rows[0];
		}

		/// <summary>
		/// Shorthand that always filters on the value knid and never on NULL.
		/// </summary>
		public TSTListRow[] GetByKNID(int knid)
		{
			return GetByKNID(knid, false);
		}

		/// <summary>
		/// knidNull true switches the query to rows whose KNID is NULL, and knid is then ignored.
		/// </summary>
		public virtual TSTListRow[] GetByKNID(int knid, bool knidNull)
		{
			return MapRecords(CreateGetByKNIDCommand(knid, knidNull));
		}

		public DataTable GetByKNIDAsDataTable(int knid)
		{
			return GetByKNIDAsDataTable(knid, false);
		}

		public virtual DataTable GetByKNIDAsDataTable(int knid, bool knidNull)
		{
			return MapRecordsToDataTable(CreateGetByKNIDCommand(knid, knidNull));
		}

		protected virtual IDbCommand CreateGetByKNIDCommand(int knid, bool knidNull)
		{
			string whereSql = String.Empty;
			// In SQL a comparison with NULL is never true, so rows with a NULL KNID can only be
			// found with IS NULL and not by binding DBNull to the placeholder.
			if (knidNull) whereSql += "[KNID] IS NULL";
			else whereSql += "[KNID]=" + _db.CreateSqlParameterName("KNID");
			IDbCommand cmd = this.CreateGetCommand(whereSql, null);
			// The parameter is added only together with its placeholder, so in the IS NULL case
			// the command carries none.
			if (!knidNull) this.AddParameter(cmd, "KNID", knid);
			return cmd;
		}

		/// <summary>
		/// GroupID has no null form, so unlike the KNID lookups there is a single overload for each
		/// result type.
		/// </summary>
		public virtual TSTListRow[] GetByGroupID(int groupID)
		{
			return MapRecords(CreateGetByGroupIDCommand(groupID));
		}

		public virtual DataTable GetByGroupIDAsDataTable(int groupID)
		{
			return MapRecordsToDataTable(CreateGetByGroupIDCommand(groupID));
		}

		protected virtual IDbCommand CreateGetByGroupIDCommand(int groupID)
		{
			string whereSql = String.Empty;
			// Same placeholder-and-parameter pairing as the KNID lookup: the name given to
			// CreateSqlParameterName and to AddParameter must match.
			whereSql += "[GroupID]=" + _db.CreateSqlParameterName("GroupID");
			IDbCommand cmd = this.CreateGetCommand(whereSql, null);
			this.AddParameter(cmd, "GroupID", groupID);
			return cmd;
		}

        public virtual void Insert(TSTListRow value)
        {
            // TSTID is left out of the column list, so Insert never writes the key: whatever the
            // table supplies for it applies, and value.TSTID is neither sent nor updated
            // afterward. The placeholders and the AddParameter calls follow one column order; if
            // the provider binds parameters by position, swapping entries in either list puts
            // values into the wrong columns.
            string sql = "INSERT INTO [TSTList] ([TSTName], [TSTCode], [TSTType], [GroupID], [TVersion], [QVersion], [Objective], [Description], [HeaderText], [FooterText], [SchoolName], [TestType], [NumberOfItem], [NumberOfTheory], [SimpleNumber], [ComplexNumber], [MCPercent], [MCNumber], [KNID], [Difficulty], [GradeMax], [Duration], [EqualGrading], [GradeMethod], [EnablePassword], [WPassword], [XPassword], [TestFormPrint], [SystemHeading], [EnableLog], [NonBreak], [LogFileName], [TeacherName], [GradePrint], [NotesPrint], [TeacherPrint], [HeaderPrint], [FooterPrint], [SchoolNamePrint], [Index], [Num_m_question], [Num_d_question], [Num_p_question]) VALUES (" + _db.CreateSqlParameterName("TSTName") + ", " + _db.CreateSqlParameterName("TSTCode") + ", " + _db.CreateSqlParameterName("TSTType") + ", " + _db.CreateSqlParameterName("GroupID") + ", " + _db.CreateSqlParameterName("TVersion") + ", " + _db.CreateSqlParameterName("QVersion") + ", " + _db.CreateSqlParameterName("Objective") + ", " + _db.CreateSqlParameterName("Description") + ", " + _db.CreateSqlParameterName("HeaderText") + ", " + _db.CreateSqlParameterName("FooterText") + ", " + _db.CreateSqlParameterName("SchoolName") + ", " + _db.CreateSqlParameterName("TestType") + ", " + _db.CreateSqlParameterName("NumberOfItem") + ", " + _db.CreateSqlParameterName("NumberOfTheory") + ", " + _db.CreateSqlParameterName("SimpleNumber") + ", " + _db.CreateSqlParameterName("ComplexNumber") + ", " + _db.CreateSqlParameterName("MCPercent") + ", " + _db.CreateSqlParameterName("MCNumber") + ", " + _db.CreateSqlParameterName("KNID") + ", " + _db.CreateSqlParameterName("Difficulty") + ", " + _db.CreateSqlParameterName("GradeMax") + ", " + _db.CreateSqlParameterName("Duration") + ", " + _db.CreateSqlParameterName("EqualGrading") + ", " + _db.CreateSqlParameterName("GradeMethod") + ", " + _db.CreateSqlParameterName("EnablePassword") + ", " + _db.CreateSqlParameterName("WPassword") + ", " + _db.CreateSqlParameterName("XPassword") + ", " + _db.CreateSqlParameterName("TestFormPrint") + ", " + _db.CreateSqlParameterName("SystemHeading") + ", " + _db.CreateSqlParameterName("EnableLog") + ", " + _db.CreateSqlParameterName("NonBreak") + ", " + _db.CreateSqlParameterName("LogFileName") + ", " + _db.CreateSqlParameterName("TeacherName") + ", " + _db.CreateSqlParameterName("GradePrint") + ", " + _db.CreateSqlParameterName("NotesPrint") + ", " + _db.CreateSqlParameterName("TeacherPrint") + ", " + _db.CreateSqlParameterName("HeaderPrint") + ", " + _db.CreateSqlParameterName("FooterPrint") + ", " + _db.CreateSqlParameterName("SchoolNamePrint") + ", " + _db.CreateSqlParameterName("Index") + ", " + _db.CreateSqlParameterName("Num_m_question") + ", " + _db.CreateSqlParameterName("Num_d_question") + ", " + _db.CreateSqlParameterName("Num_p_question") + ")";
            IDbCommand cmd = _db.CreateCommand(sql);
            AddParameter(cmd, "TSTName", value.TSTName);
            AddParameter(cmd, "TSTCode", value.TSTCode);
            AddParameter(cmd, "TSTType", value.TSTType);
            AddParameter(cmd, "GroupID", value.GroupID);
            AddParameter(cmd, "TVersion", value.TVersion);
            AddParameter(cmd, "QVersion", value.QVersion);
            AddParameter(cmd, "Objective", value.Objective);
            AddParameter(cmd, "Description", value.Description);
            AddParameter(cmd, "HeaderText", value.HeaderText);
            AddParameter(cmd, "FooterText", value.FooterText);
            AddParameter(cmd, "SchoolName", value.SchoolName);
            AddParameter(cmd, "TestType", value.TestType);
            AddParameter(cmd, "NumberOfItem", value.NumberOfItem);
            AddParameter(cmd, "NumberOfTheory", value.NumberOfTheory);
            AddParameter(cmd, "SimpleNumber", value.SimpleNumber);
            AddParameter(cmd, "ComplexNumber", value.ComplexNumber);
            AddParameter(cmd, "MCPercent", value.MCPercent);
            AddParameter(cmd, "MCNumber", value.MCNumber);
            // The columns that have an Is...Null flag (KNID, Index and the three Num_ counts) send
            // DBNull.Value when the flag is set, so the stored column becomes NULL whatever the
            // property holds. The cast to object gives both branches of the conditional one type.
            AddParameter(cmd, "KNID", value.IsKNIDNull ? DBNull.Value : (object)value.KNID);
            AddParameter(cmd, "Difficulty", value.Difficulty);
            AddParameter(cmd, "GradeMax", value.GradeMax);
            AddParameter(cmd, "Duration", value.Duration);
            AddParameter(cmd, "EqualGrading", value.EqualGrading);
            AddParameter(cmd, "GradeMethod", value.GradeMethod);
            AddParameter(cmd, "EnablePassword", value.EnablePassword);
            AddParameter(cmd, "WPassword", value.WPassword);
            AddParameter(cmd, "XPassword", value.XPassword);
            AddParameter(cmd, "TestFormPrint", value.TestFormPrint);
            AddParameter(cmd, "SystemHeading", value.SystemHeading);
            AddParameter(cmd, "EnableLog", value.EnableLog);
            AddParameter(cmd, "NonBreak", value.NonBreak);
            AddParameter(cmd, "LogFileName", value.LogFileName);
            AddParameter(cmd, "TeacherName", value.TeacherName);
            AddParameter(cmd, "GradePrint", value.GradePrint);
            AddParameter(cmd, "NotesPrint", value.NotesPrint);
            AddParameter(cmd, "TeacherPrint", value.TeacherPrint);
            AddParameter(cmd, "HeaderPrint", value.HeaderPrint);
            AddParameter(cmd, "FooterPrint", value.FooterPrint);
            AddParameter(cmd, "SchoolNamePrint", value.SchoolNamePrint);
            AddParameter(cmd, "Index", value.IsIndexNull ? DBNull.Value : (object)value.Index);
            AddParameter(cmd, "Num_m_question", value.IsNum_m_questionNull ? DBNull.Value : (object)value.Num_m_question);
            AddParameter(cmd, "Num_d_question", value.IsNum_d_questionNull ? DBNull.Value : (object)value.Num_d_question);
            AddParameter(cmd, "Num_p_question", value.IsNum_p_questionNull ? DBNull.Value : (object)value.Num_p_question);
            // The affected-row count is discarded; database errors surface as exceptions from the
            // provider.
            cmd.ExecuteNonQuery();
        }

		public virtual bool Update(TSTListRow value)
		{
			// Same column list and binding as Insert plus a WHERE on TSTID, so every column is
			// overwritten from value, not only the ones that changed.
			string sql = "UPDATE [TSTList] SET [TSTName]=" + _db.CreateSqlParameterName("TSTName") + ", [TSTCode]=" + _db.CreateSqlParameterName("TSTCode") + ", [TSTType]=" + _db.CreateSqlParameterName("TSTType") + ", [GroupID]=" + _db.CreateSqlParameterName("GroupID") + ", [TVersion]=" + _db.CreateSqlParameterName("TVersion") + ", [QVersion]=" + _db.CreateSqlParameterName("QVersion") + ", [Objective]=" + _db.CreateSqlParameterName("Objective") + ", [Description]=" + _db.CreateSqlParameterName("Description") + ", [HeaderText]=" + _db.CreateSqlParameterName("HeaderText") + ", [FooterText]=" + _db.CreateSqlParameterName("FooterText") + ", [SchoolName]=" + _db.CreateSqlParameterName("SchoolName") + ", [TestType]=" + _db.CreateSqlParameterName("TestType") + ", [NumberOfItem]=" + _db.CreateSqlParameterName("NumberOfItem") + ", [NumberOfTheory]=" + _db.CreateSqlParameterName("NumberOfTheory") + ", [SimpleNumber]=" + _db.CreateSqlParameterName("SimpleNumber") + ", [ComplexNumber]=" + _db.CreateSqlParameterName("ComplexNumber") + ", [MCPercent]=" + _db.CreateSqlParameterName("MCPercent") + ", [MCNumber]=" + _db.CreateSqlParameterName("MCNumber") + ", [KNID]=" + _db.CreateSqlParameterName("KNID") + ", [Difficulty]=" + _db.CreateSqlParameterName("Difficulty") + ", [GradeMax]=" + _db.CreateSqlParameterName("GradeMax") + ", [Duration]=" + _db.CreateSqlParameterName("Duration") + ", [EqualGrading]=" + _db.CreateSqlParameterName("EqualGrading") + ", [GradeMethod]=" + _db.CreateSqlParameterName("GradeMethod") + ", [EnablePassword]=" + _db.CreateSqlParameterName("EnablePassword") + ", [WPassword]=" + _db.CreateSqlParameterName("WPassword") + ", [XPassword]=" + _db.CreateSqlParameterName("XPassword") + ", [TestFormPrint]=" + _db.CreateSqlParameterName("TestFormPrint") + ", [SystemHeading]=" + _db.CreateSqlParameterName("SystemHeading") + ", [EnableLog]=" + _db.CreateSqlParameterName("EnableLog") + ", [NonBreak]=" + _db.CreateSqlParameterName("NonBreak") + ", [LogFileName]=" + _db.CreateSqlParameterName("LogFileName") + ", [TeacherName]=" + _db.CreateSqlParameterName("TeacherName") + ", [GradePrint]=" + _db.CreateSqlParameterName("GradePrint") + ", [NotesPrint]=" + _db.CreateSqlParameterName("NotesPrint") + ", [TeacherPrint]=" + _db.CreateSqlParameterName("TeacherPrint") + ", [HeaderPrint]=" + _db.CreateSqlParameterName("HeaderPrint") + ", [FooterPrint]=" + _db.CreateSqlParameterName("FooterPrint") + ", [SchoolNamePrint]=" + _db.CreateSqlParameterName("SchoolNamePrint") + ", [Index]=" + _db.CreateSqlParameterName("Index") + ", [Num_m_question]=" + _db.CreateSqlParameterName("Num_m_question") + ", [Num_d_question]=" + _db.CreateSqlParameterName("Num_d_question") + ", [Num_p_question]=" + _db.CreateSqlParameterName("Num_p_question") + " WHERE [TSTID]=" + _db.CreateSqlParameterName("TSTID");
			IDbCommand cmd = _db.CreateCommand(sql);
			AddParameter(cmd, "TSTName", value.TSTName);
			AddParameter(cmd, "TSTCode", value.TSTCode);
			AddParameter(cmd, "TSTType", value.TSTType);
			AddParameter(cmd, "GroupID", value.GroupID);
			AddParameter(cmd, "TVersion", value.TVersion);
			AddParameter(cmd, "QVersion", value.QVersion);
			AddParameter(cmd, "Objective", value.Objective);
			AddParameter(cmd, "Description", value.Description);
			AddParameter(cmd, "HeaderText", value.HeaderText);
			AddParameter(cmd, "FooterText", value.FooterText);
			AddParameter(cmd, "SchoolName", value.SchoolName);
			AddParameter(cmd, "TestType", value.TestType);
			AddParameter(cmd, "NumberOfItem", value.NumberOfItem);
			AddParameter(cmd, "NumberOfTheory", value.NumberOfTheory);
			AddParameter(cmd, "SimpleNumber", value.SimpleNumber);
			AddParameter(cmd, "ComplexNumber", value.ComplexNumber);
			AddParameter(cmd, "MCPercent", value.MCPercent);
			AddParameter(cmd, "MCNumber", value.MCNumber);
			AddParameter(cmd, "KNID", value.IsKNIDNull ? DBNull.Value : (object)value.KNID);
			AddParameter(cmd, "Difficulty", value.Difficulty);
			AddParameter(cmd, "GradeMax", value.GradeMax);
			AddParameter(cmd, "Duration", value.Duration);
			AddParameter(cmd, "EqualGrading", value.EqualGrading);
			AddParameter(cmd, "GradeMethod", value.GradeMethod);
			AddParameter(cmd, "EnablePassword", value.EnablePassword);
			AddParameter(cmd, "WPassword", value.WPassword);
			AddParameter(cmd, "XPassword", value.XPassword);
			AddParameter(cmd, "TestFormPrint", value.TestFormPrint);
			AddParameter(cmd, "SystemHeading", value.SystemHeading);
			AddParameter(cmd, "EnableLog", value.EnableLog);
			AddParameter(cmd, "NonBreak", value.NonBreak);
			AddParameter(cmd, "LogFileName", value.LogFileName);
			AddParameter(cmd, "TeacherName", value.TeacherName);
			AddParameter(cmd, "GradePrint", value.GradePrint);
			AddParameter(cmd, "NotesPrint", value.NotesPrint);
			AddParameter(cmd, "TeacherPrint", value.TeacherPrint);
			AddParameter(cmd, "HeaderPrint", value.HeaderPrint);
			AddParameter(cmd, "FooterPrint", value.FooterPrint);
			AddParameter(cmd, "SchoolNamePrint", value.SchoolNamePrint);
			AddParameter(cmd, "Index", value.IsIndexNull ? DBNull.Value : (object)value.Index);
			AddParameter(cmd, "Num_m_question", value.IsNum_m_questionNull ? DBNull.Value : (object)value.Num_m_question);
			AddParameter(cmd, "Num_d_question", value.IsNum_d_questionNull ? DBNull.Value : (object)value.Num_d_question);
			AddParameter(cmd, "Num_p_question", value.IsNum_p_questionNull ? DBNull.Value : (object)value.Num_p_question);
			// TSTID is bound last to match the WHERE placeholder at the end of the statement; as
			// in Insert, this order matters if parameters bind by position.
			AddParameter(cmd, "TSTID", value.TSTID);
			// false means that no row has value.TSTID; nothing is inserted in that case.
			return (0 != cmd.ExecuteNonQuery());
		}

		/// <summary>
		/// Applies the changes and then accepts them, so if no exception occurs the table ends with
		/// no pending changes.
		/// </summary>
		public void Update(DataTable table)
		{
			this.Update(table, true);
		}

		public virtual void Update(DataTable table, bool acceptChanges)
		{
			// This is the live collection, so rows removed during the loop drop out of it at once.
			DataRowCollection rows = table.Rows;
			// Walks from the last row to the first because AcceptChanges on a Deleted row removes
			// it from Rows; going forward would shift the next row into the index just visited and
			// skip it. Unchanged rows match no case and are left as they are.
			for (int i = rows.Count - 1; i >= 0; i--)
			{
				DataRow row = rows[i];
				switch (row.RowState)
				{
					case DataRowState.Added:
						// MapRow reads the row's edited values; the TSTID the database gives the
						// new record is not written back into the DataRow.
						this.Insert(this.MapRow(row));
						// Without acceptChanges the row stays Added, so a later call would insert
						// it again.
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A Deleted row's current values cannot be read, so RejectChanges brings
						// the row back in order to read TSTID. It also rolls back any earlier
						// edits, so the key used is the row's original one.
						row.RejectChanges();
						try { this.DeleteByPrimaryKey((int)row[TSTIDColumnName]); }
						finally { row.Delete(); }
						// AcceptChanges on a Deleted row removes it from the table, which is why
						// the loop runs backwards.
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Modified:
						// Update's bool result is not checked here, so a row that matched nothing
						// in the database is accepted the same way as one that did.
						this.Update(this.MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
				}
			}
		}

		/// <summary>
		/// Only value.TSTID is used; the other properties take no part in the delete.
		/// </summary>
		public bool Delete(TSTListRow value)
		{
			return DeleteByPrimaryKey(value.TSTID);
		}

		public virtual bool DeleteByPrimaryKey(int tstid)
		{
			string whereSql = "[TSTID]=" + _db.CreateSqlParameterName("TSTID");
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			this.AddParameter(cmd, "TSTID", tstid);
			// true when at least one row was removed.
			return (0 < cmd.ExecuteNonQuery());
		}

		public int DeleteByKNID(int knid)
		{
			return DeleteByKNID(knid, false);
		}

		/// <summary>
		/// Returns the number of rows removed; knidNull true removes the rows whose KNID is NULL
		/// and ignores knid.
		/// </summary>
		public int DeleteByKNID(int knid, bool knidNull)
		{
			return CreateDeleteByKNIDCommand(knid, knidNull).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteByKNIDCommand(int knid, bool knidNull)
		{
			string whereSql = String.Empty;
			// Uses IS NULL for the same reason as CreateGetByKNIDCommand.
			if (knidNull) whereSql += "[KNID] IS NULL";
			else whereSql += "[KNID]=" + _db.CreateSqlParameterName("KNID");
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			if (!knidNull) this.AddParameter(cmd, "KNID", knid);
			return cmd;
		}

		/// <summary>
		/// Returns the number of rows removed for that group, and 0 when none match.
		/// </summary>
		public int DeleteByGroupID(int groupID)
		{
			return CreateDeleteByGroupIDCommand(groupID).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteByGroupIDCommand(int groupID)
		{
			string whereSql = String.Empty;
			whereSql += "[GroupID]=" + _db.CreateSqlParameterName("GroupID");
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			this.AddParameter(cmd, "GroupID", groupID);
			return cmd;
		}

        /// <summary>
        /// whereSql is appended as raw text, and a null or empty value removes every row of
        /// TSTList, which is how DeleteAll works. Returns the affected-row count.
        /// </summary>
        public int Delete(string whereSql)
        {
            return CreateDeleteCommand(whereSql).ExecuteNonQuery();
        }

        protected virtual IDbCommand CreateDeleteCommand(string whereSql)
        {
            string sql = "DELETE FROM [TSTList]";
            // Without a condition the statement has no WHERE clause at all.
            if (whereSql != null && whereSql.Length > 0) sql += " WHERE " + whereSql;
            return _db.CreateCommand(sql);
        }

        public int DeleteAll()
        {
            // The empty string makes CreateDeleteCommand omit WHERE, so every row is deleted; the
            // result is the number of rows removed.
            return Delete("");
        }

		protected TSTListRow[] MapRecords(IDbCommand command)
		{
			// The using block closes the reader once every row has been mapped into the array.
			using (IDataReader reader = _db.ExecuteReader(command))
				return MapRecords(reader);
		}

        protected TSTListRow[] MapRecords(IDataReader reader)
        {
            // -1 means that no total is needed, so MapRecords may stop at the end of the page;
            // with length int.MaxValue the page is the whole result anyway.
            int totalRecordCount = -1;
            return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
        }

		protected virtual TSTListRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			// Negative bounds are rejected before any row is read; length 0 maps no row and gives
			// an empty array.
			if (startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// A column missing from the result gets -1 and is skipped. The ordinals are looked up
			// once, outside the loop.
			int tstidColumnIndex = iQBDB.FindOrdinal(reader, TSTIDColumnName);
			int tstNameColumnIndex = iQBDB.FindOrdinal(reader, TSTNameColumnName);
			int tstCodeColumnIndex = iQBDB.FindOrdinal(reader, TSTCodeColumnName);
			int tstTypeColumnIndex = iQBDB.FindOrdinal(reader, TSTTypeColumnName);
			int groupIDColumnIndex = iQBDB.FindOrdinal(reader, GroupIDColumnName);
			int tVersionColumnIndex = iQBDB.FindOrdinal(reader, TVersionColumnName);
			int qVersionColumnIndex = iQBDB.FindOrdinal(reader, QVersionColumnName);
			int objectiveColumnIndex = iQBDB.FindOrdinal(reader, ObjectiveColumnName);
			int descriptionColumnIndex = iQBDB.FindOrdinal(reader, DescriptionColumnName);
			int headerTextColumnIndex = iQBDB.FindOrdinal(reader, HeaderTextColumnName);
			int footerTextColumnIndex = iQBDB.FindOrdinal(reader, FooterTextColumnName);
			int schoolNameColumnIndex = iQBDB.FindOrdinal(reader, SchoolNameColumnName);
			int testTypeColumnIndex = iQBDB.FindOrdinal(reader, TestTypeColumnName);
			int numberOfItemColumnIndex = iQBDB.FindOrdinal(reader, NumberOfItemColumnName);
			int numberOfTheoryColumnIndex = iQBDB.FindOrdinal(reader, NumberOfTheoryColumnName);
			int simpleNumberColumnIndex = iQBDB.FindOrdinal(reader, SimpleNumberColumnName);
			int complexNumberColumnIndex = iQBDB.FindOrdinal(reader, ComplexNumberColumnName);
			int mCPercentColumnIndex = iQBDB.FindOrdinal(reader, MCPercentColumnName);
			int mCNumberColumnIndex = iQBDB.FindOrdinal(reader, MCNumberColumnName);
			int kNIDColumnIndex = iQBDB.FindOrdinal(reader, KNIDColumnName);
			int difficultyColumnIndex = iQBDB.FindOrdinal(reader, DifficultyColumnName);
			int gradeMaxColumnIndex = iQBDB.FindOrdinal(reader, GradeMaxColumnName);
			int durationColumnIndex = iQBDB.FindOrdinal(reader, DurationColumnName);
			int equalGradingColumnIndex = iQBDB.FindOrdinal(reader, EqualGradingColumnName);
			int gradeMethodColumnIndex = iQBDB.FindOrdinal(reader, GradeMethodColumnName);
			int enablePasswordColumnIndex = iQBDB.FindOrdinal(reader, EnablePasswordColumnName);
			int wPasswordColumnIndex = iQBDB.FindOrdinal(reader, WPasswordColumnName);
			int xPasswordColumnIndex = iQBDB.FindOrdinal(reader, XPasswordColumnName);
			int testFormPrintColumnIndex = iQBDB.FindOrdinal(reader, TestFormPrintColumnName);
			int systemHeadingColumnIndex = iQBDB.FindOrdinal(reader, SystemHeadingColumnName);
			int enableLogColumnIndex = iQBDB.FindOrdinal(reader, EnableLogColumnName);
			int nonBreakColumnIndex = iQBDB.FindOrdinal(reader, NonBreakColumnName);
			int logFileNameColumnIndex = iQBDB.FindOrdinal(reader, LogFileNameColumnName);
			int teacherNameColumnIndex = iQBDB.FindOrdinal(reader, TeacherNameColumnName);
			int gradePrintColumnIndex = iQBDB.FindOrdinal(reader, GradePrintColumnName);
			int notesPrintColumnIndex = iQBDB.FindOrdinal(reader, NotesPrintColumnName);
			int teacherPrintColumnIndex = iQBDB.FindOrdinal(reader, TeacherPrintColumnName);
			int headerPrintColumnIndex = iQBDB.FindOrdinal(reader, HeaderPrintColumnName);
			int footerPrintColumnIndex = iQBDB.FindOrdinal(reader, FooterPrintColumnName);
			int schoolNamePrintColumnIndex = iQBDB.FindOrdinal(reader, SchoolNamePrintColumnName);
			int indexColumnIndex = iQBDB.FindOrdinal(reader, IndexColumnName);
			int num_m_questionColumnIndex = iQBDB.FindOrdinal(reader, Num_m_questionColumnName);
			int num_d_questionColumnIndex = iQBDB.FindOrdinal(reader, Num_d_questionColumnName);
			int num_p_questionColumnIndex = iQBDB.FindOrdinal(reader, Num_p_questionColumnName);

			// ArrayList collects the mapped rows until the end, where ToArray(typeof(TSTListRow))
			// turns it into a typed array.
			ArrayList recordList = new ArrayList();
			// recordCount starts at -startIndex so that it reaches 1 at the first row to keep. For
			// example, with startIndex 3 and length 2, rows 1 to 3 take it to -2, -1 and 0 and are
			// skipped, and rows 4 and 5 take it to 1 and 2 and are mapped; the loop stops there
			// unless a total was asked for.
			int recordCount = -startIndex;

			while (reader.Read())
			{
				recordCount++;
				// Rows past the page are read but not mapped; this only happens when
				// totalRecordCount came in as 0, because otherwise the loop has already broken at
				// the last row of the page.
				if (recordCount > 0 && recordCount <= length)
				{
					TSTListRow record = new TSTListRow ();
					// The record is added to the list before its fields are filled; if a
					// conversion throws, the exception leaves the method and the list is
					// discarded.
					recordList.Add(record);
					// Columns without an IsDBNull check (TSTID, GroupID and the byte, short and
					// bool columns) are treated as NOT NULL, and Convert throws
					// InvalidCastException on a DBNull value. Convert.ToByte and Convert.ToInt16
					// also throw OverflowException when the stored value does not fit, for example
					// 300 in TSTType.
					if (0 <= tstidColumnIndex) record.TSTID = Convert.ToInt32(reader.GetValue(tstidColumnIndex));
					// String columns are checked for DBNull because Convert.ToString turns DBNull
					// into an empty string; with the check, the property keeps its default
					// instead.
					if (0 <= tstNameColumnIndex && !reader.IsDBNull(tstNameColumnIndex)) record.TSTName = Convert.ToString(reader.GetValue(tstNameColumnIndex));
					if (0 <= tstCodeColumnIndex && !reader.IsDBNull(tstCodeColumnIndex)) record.TSTCode = Convert.ToString(reader.GetValue(tstCodeColumnIndex));
					if (0 <= tstTypeColumnIndex) record.TSTType = Convert.ToByte(reader.GetValue(tstTypeColumnIndex));
					if (0 <= groupIDColumnIndex) record.GroupID = Convert.ToInt32(reader.GetValue(groupIDColumnIndex));
					if (0 <= tVersionColumnIndex && !reader.IsDBNull(tVersionColumnIndex)) record.TVersion = Convert.ToString(reader.GetValue(tVersionColumnIndex));
					if (0 <= qVersionColumnIndex && !reader.IsDBNull(qVersionColumnIndex)) record.QVersion = Convert.ToString(reader.GetValue(qVersionColumnIndex));
					if (0 <= objectiveColumnIndex && !reader.IsDBNull(objectiveColumnIndex)) record.Objective = Convert.ToString(reader.GetValue(objectiveColumnIndex));
					if (0 <= descriptionColumnIndex && !reader.IsDBNull(descriptionColumnIndex)) record.Description = Convert.ToString(reader.GetValue(descriptionColumnIndex));
					if (0 <= headerTextColumnIndex && !reader.IsDBNull(headerTextColumnIndex)) record.HeaderText = Convert.ToString(reader.GetValue(headerTextColumnIndex));
					if (0 <= footerTextColumnIndex && !reader.IsDBNull(footerTextColumnIndex)) record.FooterText = Convert.ToString(reader.GetValue(footerTextColumnIndex));
					if (0 <= schoolNameColumnIndex && !reader.IsDBNull(schoolNameColumnIndex)) record.SchoolName = Convert.ToString(reader.GetValue(schoolNameColumnIndex));
					if (0 <= testTypeColumnIndex) record.TestType = Convert.ToByte(reader.GetValue(testTypeColumnIndex));
					if (0 <= numberOfItemColumnIndex) record.NumberOfItem = Convert.ToInt16(reader.GetValue(numberOfItemColumnIndex));
					if (0 <= numberOfTheoryColumnIndex) record.NumberOfTheory = Convert.ToInt16(reader.GetValue(numberOfTheoryColumnIndex));
					if (0 <= simpleNumberColumnIndex) record.SimpleNumber = Convert.ToInt16(reader.GetValue(simpleNumberColumnIndex));
					if (0 <= complexNumberColumnIndex) record.ComplexNumber = Convert.ToInt16(reader.GetValue(complexNumberColumnIndex));
					if (0 <= mCPercentColumnIndex) record.MCPercent = Convert.ToByte(reader.GetValue(mCPercentColumnIndex));
					if (0 <= mCNumberColumnIndex) record.MCNumber = Convert.ToInt16(reader.GetValue(mCNumberColumnIndex));
					// KNID and the Index and Num_ columns below are the nullable numeric ones; a
					// NULL leaves the property unassigned instead of failing the conversion.
					if (0 <= kNIDColumnIndex && !reader.IsDBNull(kNIDColumnIndex)) record.KNID = Convert.ToInt32(reader.GetValue(kNIDColumnIndex));
					if (0 <= difficultyColumnIndex) record.Difficulty = Convert.ToByte(reader.GetValue(difficultyColumnIndex));
					if (0 <= gradeMaxColumnIndex) record.GradeMax = Convert.ToInt16(reader.GetValue(gradeMaxColumnIndex));
					if (0 <= durationColumnIndex) record.Duration = Convert.ToInt16(reader.GetValue(durationColumnIndex));
					if (0 <= equalGradingColumnIndex) record.EqualGrading = Convert.ToBoolean(reader.GetValue(equalGradingColumnIndex));
					if (0 <= gradeMethodColumnIndex) record.GradeMethod = Convert.ToByte(reader.GetValue(gradeMethodColumnIndex));
					if (0 <= enablePasswordColumnIndex) record.EnablePassword = Convert.ToBoolean(reader.GetValue(enablePasswordColumnIndex));
					if (0 <= wPasswordColumnIndex && !reader.IsDBNull(wPasswordColumnIndex)) record.WPassword = Convert.ToString(reader.GetValue(wPasswordColumnIndex));
					if (0 <= xPasswordColumnIndex && !reader.IsDBNull(xPasswordColumnIndex)) record.XPassword = Convert.ToString(reader.GetValue(xPasswordColumnIndex));
					if (0 <= testFormPrintColumnIndex) record.TestFormPrint = Convert.ToByte(reader.GetValue(testFormPrintColumnIndex));
					if (0 <= systemHeadingColumnIndex) record.SystemHeading = Convert.ToBoolean(reader.GetValue(systemHeadingColumnIndex));
					if (0 <= enableLogColumnIndex) record.EnableLog = Convert.ToBoolean(reader.GetValue(enableLogColumnIndex));
					if (0 <= nonBreakColumnIndex) record.NonBreak = Convert.ToBoolean(reader.GetValue(nonBreakColumnIndex));
					if (0 <= logFileNameColumnIndex && !reader.IsDBNull(logFileNameColumnIndex)) record.LogFileName = Convert.ToString(reader.GetValue(logFileNameColumnIndex));
					if (0 <= teacherNameColumnIndex && !reader.IsDBNull(teacherNameColumnIndex)) record.TeacherName = Convert.ToString(reader.GetValue(teacherNameColumnIndex));
					if (0 <= gradePrintColumnIndex) record.GradePrint = Convert.ToBoolean(reader.GetValue(gradePrintColumnIndex));
					if (0 <= notesPrintColumnIndex) record.NotesPrint = Convert.ToBoolean(reader.GetValue(notesPrintColumnIndex));
					if (0 <= teacherPrintColumnIndex) record.TeacherPrint = Convert.ToBoolean(reader.GetValue(teacherPrintColumnIndex));
					if (0 <= headerPrintColumnIndex) record.HeaderPrint = Convert.ToBoolean(reader.GetValue(headerPrintColumnIndex));
					if (0 <= footerPrintColumnIndex) record.FooterPrint = Convert.ToBoolean(reader.GetValue(footerPrintColumnIndex));
					if (0 <= schoolNamePrintColumnIndex) record.SchoolNamePrint = Convert.ToBoolean(reader.GetValue(schoolNamePrintColumnIndex));
					if (0 <= indexColumnIndex && !reader.IsDBNull(indexColumnIndex)) record.Index = Convert.ToInt16(reader.GetValue(indexColumnIndex));
					if (0 <= num_m_questionColumnIndex && !reader.IsDBNull(num_m_questionColumnIndex)) record.Num_m_question = Convert.ToInt16(reader.GetValue(num_m_questionColumnIndex));
					if (0 <= num_d_questionColumnIndex && !reader.IsDBNull(num_d_questionColumnIndex)) record.Num_d_question = Convert.ToInt16(reader.GetValue(num_d_questionColumnIndex));
					if (0 <= num_p_questionColumnIndex && !reader.IsDBNull(num_p_questionColumnIndex)) record.Num_p_question = Convert.ToInt16(reader.GetValue(num_p_questionColumnIndex));
					// When the page is full and no total was requested, reading stops here, and
					// the remaining rows are left unread in the reader.
					if (recordCount == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}

			// When 0 came in, the loop never broke, so recordCount + startIndex is the number of
			// rows in the whole result. For example, startIndex 20 over 57 rows ends with
			// recordCount 37, which gives 57. Any other incoming value is replaced with -1.
			totalRecordCount = (totalRecordCount == 0 ? recordCount + startIndex : -1);
			// Fewer rows than startIndex, or no rows at all, give an empty array rather than null.
			return (TSTListRow[])recordList.ToArray(typeof(TSTListRow));
		}

		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			// The using block closes the reader once the table has been filled.
			using (IDataReader reader = _db.ExecuteReader(command))
				return MapRecordsToDataTable(reader);
		}

        protected DataTable MapRecordsToDataTable(IDataReader reader)
        {
            // Unlike MapRecords(IDataReader), this passes 0, so the rows are counted and the count
            // is then dropped; with length int.MaxValue the resulting table is the same either
            // way.
            int totalRecordCount = 0;
            return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
        }

		/// <summary>
		/// Fills a table built by CreateDataTable. GetValues and LoadDataRow both work by position,
		/// so the table's columns are first put in the reader's order, matched by name.
		/// </summary>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// rowValues is sized from the reader's field count, not from the table's. One array is
			// reused for every row because LoadDataRow copies the values into the new row.
			int fieldCount = reader.FieldCount;
			int current = -startIndex;
			// The table carries CreateDataTable's column types and its AllowDBNull and MaxLength
			// settings.
			DataTable returnTable = this.CreateDataTable();
			iQBDB.MatchColumns(returnTable, reader);
			// BeginLoadData suspends notifications, index maintenance and constraint checks while
			// rows are loaded; EndLoadData below resumes them.
			returnTable.BeginLoadData();
			object[] rowValues = new object[fieldCount];
			while (reader.Read())
			{
				current++;
				if (current > 0 && current <= length)
				{
					reader.GetValues(rowValues);
					// Passing true leaves each new row Unchanged at once. CreateDataTable sets no
					// primary key, so LoadDataRow never finds an existing row to overwrite and
					// appends every row. Update(DataTable) therefore sees only edits made after
					// loading.
					returnTable.LoadDataRow(rowValues, true);
					// The same early stop as in MapRecords, and only when no total was requested.
					if (current == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}

			// Same rule as in MapRecords; the count is taken before EndLoadData runs.
			totalRecordCount = (totalRecordCount == 0 ? current + startIndex : -1);
			returnTable.EndLoadData();
			return returnTable;
		}

		protected virtual TSTListRow MapRow(DataRow row)
		{
			// Finds each column by name and unboxes it with a direct cast, so the column's
			// DataType must match exactly: a short column holding an int throws
			// InvalidCastException, unlike the Convert calls in MapRecords. A NULL value leaves
			// the property at its default.
			TSTListRow mappedObject = new TSTListRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;

			dataColumn = dataTable.Columns[TSTIDColumnName];
			// row[dataColumn] reads the row's default version, which for an Added or Modified row
			// outside an edit is the edited value; Update(DataTable) relies on this.
			if (!row.IsNull(dataColumn)) mappedObject.TSTID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[TSTNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TSTName = (string)row[dataColumn];
			dataColumn = dataTable.Columns[TSTCodeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TSTCode = (string)row[dataColumn];
			dataColumn = dataTable.Columns[TSTTypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TSTType = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[GroupIDColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.GroupID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[TVersionColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TVersion = (string)row[dataColumn];
			dataColumn = dataTable.Columns[QVersionColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.QVersion = (string)row[dataColumn];
			dataColumn = dataTable.Columns[ObjectiveColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Objective = (string)row[dataColumn];
			dataColumn = dataTable.Columns[DescriptionColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Description = (string)row[dataColumn];
			dataColumn = dataTable.Columns[HeaderTextColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.HeaderText = (string)row[dataColumn];
			dataColumn = dataTable.Columns[FooterTextColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FooterText = (string)row[dataColumn];
			dataColumn = dataTable.Columns[SchoolNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.SchoolName = (string)row[dataColumn];
			dataColumn = dataTable.Columns[TestTypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TestType = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[NumberOfItemColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.NumberOfItem = (short)row[dataColumn];
			dataColumn = dataTable.Columns[NumberOfTheoryColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.NumberOfTheory = (short)row[dataColumn];
			dataColumn = dataTable.Columns[SimpleNumberColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.SimpleNumber = (short)row[dataColumn];
			dataColumn = dataTable.Columns[ComplexNumberColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ComplexNumber = (short)row[dataColumn];
			dataColumn = dataTable.Columns[MCPercentColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.MCPercent = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[MCNumberColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.MCNumber = (short)row[dataColumn];
			dataColumn = dataTable.Columns[KNIDColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.KNID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[DifficultyColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Difficulty = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[GradeMaxColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.GradeMax = (short)row[dataColumn];
			dataColumn = dataTable.Columns[DurationColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Duration = (short)row[dataColumn];
			dataColumn = dataTable.Columns[EqualGradingColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.EqualGrading = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[GradeMethodColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.GradeMethod = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[EnablePasswordColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.EnablePassword = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[WPasswordColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.WPassword = (string)row[dataColumn];
			dataColumn = dataTable.Columns[XPasswordColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.XPassword = (string)row[dataColumn];
			dataColumn = dataTable.Columns[TestFormPrintColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TestFormPrint = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[SystemHeadingColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.SystemHeading = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[EnableLogColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.EnableLog = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[NonBreakColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.NonBreak = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[LogFileNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.LogFileName = (string)row[dataColumn];
			dataColumn = dataTable.Columns[TeacherNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TeacherName = (string)row[dataColumn];
			dataColumn = dataTable.Columns[GradePrintColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.GradePrint = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[NotesPrintColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.NotesPrint = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[TeacherPrintColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.TeacherPrint = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[HeaderPrintColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.HeaderPrint = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[FooterPrintColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FooterPrint = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[SchoolNamePrintColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.SchoolNamePrint = (bool)row[dataColumn];
			dataColumn = dataTable.Columns[IndexColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Index = (short)row[dataColumn];
			dataColumn = dataTable.Columns[Num_m_questionColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Num_m_question = (short)row[dataColumn];
			dataColumn = dataTable.Columns[Num_d_questionColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Num_d_question = (short)row[dataColumn];
			dataColumn = dataTable.Columns[Num_p_questionColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Num_p_question = (short)row[dataColumn];
			return mappedObject;
		}

		/// <summary>
		/// Defines the schema shared by the DataTable methods.
		/// </summary>
		protected virtual DataTable CreateDataTable()
		{
			// Column names, types and order come from the constants. MapRow's casts and
			// AddParameter's DbTypes use the same types (int, byte, short, bool, string), so a
			// type change has to be made in all three places and in MapRecords' Convert calls.
			DataTable table = new DataTable();
			table.TableName = "TSTList";
			DataColumn _dataColumn;
			
			_dataColumn = table.Columns.Add(TSTIDColumnName, typeof(int));
			// AllowDBNull false marks the columns that MapRecords converts without a DBNull check;
			// the unmarked ones (the strings, KNID, Index and the Num_ counts) accept NULL.
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(TSTNameColumnName, typeof(string));
			// MaxLength makes the DataTable reject longer strings with an ArgumentException when a
			// value is assigned; for example, a seven-character TSTCode fails against its limit of
			// 6.
			_dataColumn.MaxLength = 255;
			_dataColumn = table.Columns.Add(TSTCodeColumnName, typeof(string));
			_dataColumn.MaxLength = 6;
			_dataColumn = table.Columns.Add(TSTTypeColumnName, typeof(byte));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(GroupIDColumnName, typeof(int));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(TVersionColumnName, typeof(string));
			_dataColumn.MaxLength = 10;
			_dataColumn = table.Columns.Add(QVersionColumnName, typeof(string));
			_dataColumn.MaxLength = 10;
			_dataColumn = table.Columns.Add(ObjectiveColumnName, typeof(string));
			_dataColumn.MaxLength = 255;
			_dataColumn = table.Columns.Add(DescriptionColumnName, typeof(string));
			// Description is the only string column without a MaxLength, so it takes text of any
			// length.
			_dataColumn = table.Columns.Add(HeaderTextColumnName, typeof(string));
			_dataColumn.MaxLength = 255;
			_dataColumn = table.Columns.Add(FooterTextColumnName, typeof(string));
			_dataColumn.MaxLength = 255;
			_dataColumn = table.Columns.Add(SchoolNameColumnName, typeof(string));
			_dataColumn.MaxLength = 255;
			_dataColumn = table.Columns.Add(TestTypeColumnName, typeof(byte));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(NumberOfItemColumnName, typeof(short));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(NumberOfTheoryColumnName, typeof(short));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(SimpleNumberColumnName, typeof(short));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(ComplexNumberColumnName, typeof(short));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(MCPercentColumnName, typeof(byte));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(MCNumberColumnName, typeof(short));
			_dataColumn.AllowDBNull = false;
			// KNID sets neither AllowDBNull false nor a length, so it stays nullable, matching the
			// IsKNIDNull handling in Insert and Update.
			_dataColumn = table.Columns.Add(KNIDColumnName, typeof(int));
			_dataColumn = table.Columns.Add(DifficultyColumnName, typeof(byte));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(GradeMaxColumnName, typeof(short));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(DurationColumnName, typeof(short));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(EqualGradingColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(GradeMethodColumnName, typeof(byte));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(EnablePasswordColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(WPasswordColumnName, typeof(string));
			_dataColumn.MaxLength = 15;
			_dataColumn = table.Columns.Add(XPasswordColumnName, typeof(string));
			_dataColumn.MaxLength = 15;
			_dataColumn = table.Columns.Add(TestFormPrintColumnName, typeof(byte));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(SystemHeadingColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(EnableLogColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(NonBreakColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(LogFileNameColumnName, typeof(string));
			_dataColumn.MaxLength = 50;
			_dataColumn = table.Columns.Add(TeacherNameColumnName, typeof(string));
			_dataColumn.MaxLength = 50;
			_dataColumn = table.Columns.Add(GradePrintColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(NotesPrintColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(TeacherPrintColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(HeaderPrintColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(FooterPrintColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(SchoolNamePrintColumnName, typeof(bool));
			_dataColumn.AllowDBNull = false;
			_dataColumn = table.Columns.Add(IndexColumnName, typeof(short));
			_dataColumn = table.Columns.Add(Num_m_questionColumnName, typeof(short));
			_dataColumn = table.Columns.Add(Num_d_questionColumnName, typeof(short));
			_dataColumn = table.Columns.Add(Num_p_questionColumnName, typeof(short));
			// No primary key is set, which is what makes LoadDataRow append rows instead of
			// merging them.
			return table;
		}

		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			// paramName must be exactly one of the column-name constants, because a C# string
			// switch compares ordinally and case-sensitively: "tstid" falls to the default and
			// throws. Callers pass the same name to CreateSqlParameterName, so each parameter is
			// named after its column.
			IDbDataParameter param;
			switch (paramName)
			{
				case TSTIDColumnName:
					// value is handed on unchanged, including the DBNull.Value that Insert and
					// Update pass for null columns; only the DbType comes from this switch.
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case TSTNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case TSTCodeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case TSTTypeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case GroupIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case TVersionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case QVersionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case ObjectiveColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case DescriptionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case HeaderTextColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case FooterTextColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case SchoolNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case TestTypeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case NumberOfItemColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case NumberOfTheoryColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case SimpleNumberColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case ComplexNumberColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case MCPercentColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case MCNumberColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case KNIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case DifficultyColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case GradeMaxColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case DurationColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case EqualGradingColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case GradeMethodColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case EnablePasswordColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case WPasswordColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case XPasswordColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case TestFormPrintColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case SystemHeadingColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case EnableLogColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case NonBreakColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case LogFileNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case TeacherNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case GradePrintColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case NotesPrintColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case TeacherPrintColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case HeaderPrintColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FooterPrintColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case SchoolNamePrintColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case IndexColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case Num_m_questionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case Num_d_questionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case Num_p_questionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				default:
					// Reached by any name outside the column list, such as a placeholder name a
					// derived class makes up; the command is then left without that parameter.
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
			return param;
		}
	}
}
