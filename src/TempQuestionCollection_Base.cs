/*
 * Reads, pages, inserts, updates and deletes records of the TempQuestion table through an iQBDB
 * wrapper, converting between database records, TempQuestionRow objects and DataTables. Filtered
 * select and delete statements are built as SQL text by the CreateGetCommand and
 * CreateDeleteCommand overloads, which append caller-supplied WHERE and ORDER BY fragments.
 * AddParameter binds each value as a named parameter and picks its DbType from the name. Readers
 * flow into MapRecords, which fills TempQuestionRow objects by column ordinal, or into
 * MapRecordsToDataTable, which loads a table shaped by CreateDataTable; both share one client-side
 * paging scheme driven by startIndex, length and the ref totalRecordCount seed. Update(DataTable)
 * runs the reverse path, turning each changed DataRow into a TempQuestionRow through MapRow and
 * sending it to Insert, Update or DeleteByPrimaryKey.
 */
using System;
using System.Collections;
using System.Data;

namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    /// Represents a collection of TempQuestion objects.
    /// </summary>
    public abstract class TempQuestionCollection_Base
    {
        /// <summary>
        /// Each constant holds a TempQuestion column name as it appears in the database. MapRecords
        /// resolves reader ordinals by these strings, CreateDataTable names most of its columns
        /// with them, and AddParameter switches on them to choose a DbType, so changing one
        /// constant affects all three paths at once.
        /// </summary>
        public const string QIDColumnName = "QID";
        public const string QNameColumnName = "QName";
        public const string ComplexityColumnName = "Complexity";
        public const string NSubtaskColumnName = "NSubtask";
        public const string ContentTypeColumnName = "ContentType";
        public const string ContentColumnName = "Content";
        public const string MCTypeColumnName = "MCType";
        public const string ATypeColumnName = "AType";
        public const string NAnswerColumnName = "NAnswer";
        public const string Avalue1ColumnName = "Avalue1";
        public const string Avalue2ColumnName = "Avalue2";
        public const string Avalue3ColumnName = "Avalue3";
        public const string Avalue4ColumnName = "Avalue4";
        public const string Avalue5ColumnName = "Avalue5";
        public const string Avalue6ColumnName = "Avalue6";
        public const string Avalue7ColumnName = "Avalue7";
        public const string Avalue8ColumnName = "Avalue8";
        public const string Avalue9ColumnName = "Avalue9";
        public const string Acorrect1ColumnName = "Acorrect1";
        public const string Acorrect2ColumnName = "Acorrect2";
        public const string Acorrect3ColumnName = "Acorrect3";
        public const string Acorrect4ColumnName = "Acorrect4";
        public const string Acorrect5ColumnName = "Acorrect5";
        public const string Acorrect6ColumnName = "Acorrect6";
        public const string Acorrect7ColumnName = "Acorrect7";
        public const string Acorrect8ColumnName = "Acorrect8";
        public const string Acorrect9ColumnName = "Acorrect9";
        public const string StoreTypeColumnName = "StoreType";
        public const string MCAnswerColumnName = "MCAnswer";
        public const string ChoiceNumberColumnName = "ChoiceNumber";
        public const string CorrectPosColumnName = "CorrectPos";
        public const string IsGraphColumnName = "IsGraph";
        public const string ContentPathColumnName = "ContentPath";
        public const string ContentFileNameColumnName = "ContentFileName";
        public const string ImagePathColumnName = "ImagePath";
        public const string ImageFileNameColumnName = "ImageFileName";
        public const string QuestionTypeColumnName = "QuestionType";
        public const string CCMIDColumnName = "CCMID";
        public const string SkillIDColumnName = "SkillID";
        public const string TimerColumnName = "Timer";
        public const string DLevelColumnName = "DLevel";
        public const string GLevelColumnName = "GLevel";
        public const string DiLevelColumnName = "DiLevel";
        /// <summary>
        /// These three names contain hyphens and are used only for reader ordinal lookup and as
        /// DataTable captions. SQL parameters, DataTable columns, MapRow and the AddParameter case
        /// labels all use the hyphen-free literals Aparam, Bparam and Cparam instead, and the
        /// INSERT and UPDATE text spells the bracketed hyphenated names out directly.
        /// </summary>
        public const string AparamColumnName = "a-param";
        public const string BparamColumnName = "b-param";
        public const string CparamColumnName = "c-param";
        public const string IRTmodelColumnName = "IRTmodel";
        public const string AnswerColumnName = "Answer";
        public const string Hint1ColumnName = "Hint1";
        public const string Hint2ColumnName = "Hint2";
        public const string SolutionColumnName = "Solution";
        public const string MarkAllocationColumnName = "MarkAllocation";
        public const string FixApos1ColumnName = "FixApos1";
        public const string FixApos2ColumnName = "FixApos2";
        public const string FixApos3ColumnName = "FixApos3";
        public const string FixApos4ColumnName = "FixApos4";
        public const string FixApos5ColumnName = "FixApos5";
        public const string FixApos6ColumnName = "FixApos6";
        public const string FixApos7ColumnName = "FixApos7";
        public const string FixApos8ColumnName = "FixApos8";
        public const string FixApos9ColumnName = "FixApos9";
        /// <summary>
        /// The database spelling is isMedia, but parameters, the DataTable column, MapRow and
        /// AddParameter all use the capitalized literal IsMedia. Only the MapRecords ordinal lookup
        /// and the DataTable caption use this constant.
        /// </summary>
        public const string IsMediaColumnName = "isMedia";
        public const string MediaFileNameColumnName = "MediaFileName";
        public const string FixSubQuestionColumnName = "FixSubQuestion";
        public const string Pvalue1ColumnName = "Pvalue1";
        public const string Pvalue2ColumnName = "Pvalue2";
        public const string Pvalue3ColumnName = "Pvalue3";
        public const string Pvalue4ColumnName = "Pvalue4";
        public const string Pvalue5ColumnName = "Pvalue5";
        public const string Pvalue6ColumnName = "Pvalue6";
        public const string Pvalue7ColumnName = "Pvalue7";
        public const string Pvalue8ColumnName = "Pvalue8";
        public const string Pvalue9ColumnName = "Pvalue9";
        public const string FixPairValueColumnName = "FixPairValue";

        /// <summary>
        /// The only instance state is the wrapper that creates every command, parameter placeholder
        /// name, parameter and reader used by this class. It is assigned once, in the constructor.
        /// </summary>
        private iQBDB _db;
        
        /// <summary>
        /// Initializes the collection with the given database instance.
        /// </summary>
        public TempQuestionCollection_Base(iQBDB db)
        {
            // The wrapper is stored as given, with no null check here, so a null db only shows up
            // as a NullReferenceException when the first command is built.
            _db = db;
        }
        
        /// <summary>
        /// Gets the database instance this collection uses.
        /// </summary>
        protected iQBDB Database
        {
            // Gives derived classes read access to the same wrapper the base methods use, so any
            // commands they build go through it as well.
            get
            {
                return _db;
            }
        }

        #region GetAll methods.
        
        /// <summary>
        /// Gets all records within the TempQuestion.
        /// </summary>
        public virtual TempQuestionRow[] GetAll()
        {
            // Builds an unfiltered, unordered SELECT * and maps every returned record, so the
            // whole table is materialized in one array with no paging.
            return MapRecords(CreateGetAllCommand());
        }

        /// <summary>
        /// Gets all records within the TempQuestion and returns
        /// them as a DataTable.
        /// </summary>
        public virtual DataTable GetAllAsDataTable()
        {
            // Runs the same query as GetAll but loads the records into a DataTable laid out by
            // CreateDataTable instead of into TempQuestionRow objects.
            return MapRecordsToDataTable(CreateGetAllCommand());
        }
        
        /// <summary>
        /// Creates a command that retrieves all records within the TempQuestion.
        /// </summary>
        protected virtual IDbCommand CreateGetAllCommand()
        {
            // Null for both predicates makes CreateGetCommand skip the WHERE and ORDER BY clauses,
            // giving SELECT * FROM [TempQuestion]. Overriding this method changes both GetAll and
            // GetAllAsDataTable.
            return CreateGetCommand(null, null);
        }
        #endregion
        
        #region Strongly-typed GetByX methods.
        
        #region GetX methods.

        /// <summary>
        /// Gets a record from the TempQuestion using a where predicate.
        /// </summary>
        public TempQuestionRow GetRow(string whereSql)
        {
            // A seed of -1 is non-zero, so MapRecords does not count the total and may stop early.
            // With startIndex 0 and length 1 it breaks right after mapping the first record.
            int recordCountIgnored = -1;
            TempQuestionRow[] rows = GetAsArray(whereSql, null, 0, 1, ref recordCountIgnored);
            // No ORDER BY is applied, so when whereSql matches several records the one returned is
            // whichever the database yields first. An empty result gives null rather than an
            // exception.
            return rows.Length == 0 ? null : rows[0];
        }

        /// <summary>
        /// Gets an array of records from the TempQuestion
        /// using a where predicate and an order by predict.
        /// </summary>
        public TempQuestionRow[] GetAsArray(string whereSql, string orderBySql)
        {
            // The non-zero seed together with length Int32.MaxValue maps every matching record
            // without computing a total. The -1 written back is discarded.
            int recordCountIgnored = -1;
            return GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref recordCountIgnored);
        }

        /// <summary>
        /// Retrieves an array of TempQuestions from the TempQuestion
        /// under the conditions provided.
        /// </summary>
        /// <param name="whereSql">The WHERE part of the SQL command.</param>
        /// <param name="orderBySql">The ORDER BY part of the SQL command.</param>
        /// <param name="startIndex">The index of the first object to return.
        /// If negative, startIndex is 0.  If greater than the last index, an empty array
        /// is returned.</param>
        /// <param name="length">The maximum number of objects to return.  If negative,
        /// length is 0.  If length is greater than available objects, this method returns
        /// the objects from startIndex to available object.</param>
        /// <param name="totalRecordCount">The total number of TempQuestion
        /// in this query as if the query were run until completion.  If totalRecordCount is
        /// zero then totalRecordCount will be set to -1.</param>
        /// <returns>An array of TempQuestions containing the requested data.</returns>
        public virtual TempQuestionRow[] GetAsArray(
            string whereSql,
            string orderBySql,
            int startIndex,
            int length,
            ref int totalRecordCount)
        {
            // The reader is opened before the try block, so the finally clause only runs once a
            // reader exists. If mapping throws, for example ArgumentOutOfRangeException for a
            // negative startIndex, the reader is still closed.
            IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql));
            try
            {
                // Paging happens on the client side. The database returns the full filtered
                // result, and MapRecords reads past the first startIndex records without mapping
                // them. Seed totalRecordCount with 0 to receive the full match count; any other
                // seed lets reading stop at the end of the page and comes back as -1.
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Gets an array of records from the TempQuestion
        /// using a where predicate and an order by predict.
        /// </summary>
        public DataTable GetAsDataTable(string whereSql, string orderBySql)
        {
            // Reads every matching record into a DataTable. The -1 seed leaves the total
            // uncounted, and with length Int32.MaxValue the early stop does not trigger before the
            // reader runs out.
            int recordCountIgnored = -1;
            return GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref recordCountIgnored);
        }
        /// <summary>
        /// Runs the caller's complete SQL text unchanged and returns the wrapper's own table for
        /// it. Unlike the other DataTable reads it does not start from CreateDataTable, so the
        /// columns follow the query rather than the TempQuestion layout. GetMaxID relies on this
        /// overload.
        /// </summary>
        public virtual DataTable GetAsDataTable(string stringSql)
        {
            IDbCommand Command1=_db.CreateCommand(stringSql);

            
            return  _db.CreateDataTable(Command1);
            
                
        }			
        // Add for Get SelectSql
        public TempQuestionRow[] GetAsArray(string selectSql,string whereSql, string orderBySql)
        {
            // In the three-string overloads, selectSql replaces the * column list. Properties
            // whose columns the list leaves out are not assigned, because MapRecords skips any
            // column whose ordinal is negative.
            int recordCountIgnored = -1;
            return GetAsArray(selectSql,whereSql, orderBySql, 0, Int32.MaxValue, ref recordCountIgnored);
        }

        /// <summary>
        /// Follows the same flow as the two-predicate GetAsArray, except that the SELECT list comes
        /// from selectSql. Paging and the totalRecordCount seed rule are those of MapRecords.
        /// </summary>
        public virtual TempQuestionRow[] GetAsArray(string selectSql,
            string whereSql,
            string orderBySql,
            int startIndex,
            int length,
            ref int totalRecordCount)
        {
            // The reader is closed in the finally block whether mapping returns normally or
            // throws.
            IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql,whereSql, orderBySql));
            try
            {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Gets an array of records from the TempQuestion
        /// using a where predicate and an order by predict.
        /// </summary>
        public DataTable GetAsDataTable(string selectSql,string whereSql, string orderBySql)
        {
            // Reads every record of a custom column list into a DataTable. The -1 seed leaves the
            // total uncounted.
            int recordCountIgnored = -1;
            return GetAsDataTable(selectSql,whereSql, orderBySql, 0, Int32.MaxValue, ref recordCountIgnored);
        }

        /// <summary>
        /// The projected rows are loaded into a table that starts from CreateDataTable's full
        /// TempQuestion layout. That table and the reader are passed to iQBDB.MatchColumns before
        /// any row is loaded.
        /// </summary>
        public virtual DataTable GetAsDataTable(string selectSql,
            string whereSql,
            string orderBySql,
            int startIndex,
            int length,
            ref int totalRecordCount)
        {
            IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql,whereSql, orderBySql));
            try
            {
                // Rows outside the requested page are read and skipped in code; the query itself
                // is not limited.
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
            finally
            {
                reader.Close();
            }
        }

        #endregion

        /// <summary>
        /// Creates a command that retrieves an a collection of TempQuestions containing
        /// the specific predicate and sorted by a predicate.
        /// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect,string whereSql, string orderBySql)
        {

			// The statement starts by selecting all columns. A non-empty FieldSelect replaces the
			// * list verbatim, and each non-empty fragment is spliced in as raw SQL text, so
			// callers pass valid SQL for each part without the SELECT, WHERE or ORDER BY keyword.
			string strSQL = "SELECT * FROM [TempQuestion]";

			// Null and empty strings both keep the * list. A string of spaces counts as non-empty
			// and would be inserted as the column list.
			if ( FieldSelect != null && FieldSelect.Length	>0 )
				strSQL = "SELECT "+FieldSelect+" FROM [TempQuestion]";

			// Example: FieldSelect "QID, QName", whereSql "SkillID=5" and orderBySql "QID" produce
			// SELECT QID, QName FROM [TempQuestion] WHERE SkillID=5 ORDER BY QID.
			if ( whereSql != null && whereSql.Length > 0 )
				strSQL += " WHERE " + whereSql;
			if ( orderBySql != null && orderBySql.Length > 0 )
				strSQL += " ORDER BY " + orderBySql;
			return _db.CreateCommand( strSQL );
            
        }

        /// <summary>GetMaxID
        /// Gets an Max ID from the Table of Table
        /// </summary>
        public virtual int GetMaxID(string _stringID)
        {
            // Returns the highest value in the named column, or 0 when the table is empty or the
            // column holds only NULLs, because MAX then yields one row containing NULL. Example:
            // with QID values 3, 7 and 12, GetMaxID("QID") returns 12. The column name is spliced
            // inside Max(...) exactly as written.
            try
            {
                int intReturn;
                
                
                // The alias MaxID is the key the result lookup below reads, so the alias and the
                // lookup must change together.
                string stringSQL ="SELECT Max(" + _stringID + ") AS MaxID FROM [TempQuestion]";

                DataTable dt = GetAsDataTable(stringSQL);
                
                intReturn = 0;			 
			    
                // Both guards are needed. The Rows.Count test covers a result with no rows, and
                // the DBNull test covers MAX over no non-null values, which Convert.ToInt32 would
                // reject with InvalidCastException.
                if (dt.Rows.Count >= 1 && dt.Rows[0]["MaxID"] != DBNull.Value)
                {
                    // Convert.ToInt32 accepts any numeric column type, but a maximum outside the
                    // Int32 range throws OverflowException, which the catch below rewraps.
                    intReturn = Convert.ToInt32(dt.Rows[0]["MaxID"]);
                }
                return intReturn;
            }
          
            catch (System.Exception ex)
            {
                // Any failure, whether from SQL or from conversion, is rethrown as a plain
                // System.Exception whose message is the original message prefixed with ERR:. The
                // original exception type is not kept and no inner exception is attached, so
                // callers can only inspect the message text.
                throw new System.Exception("ERR:" + ex.Message);
            }
        }
        
        /// <summary>
        /// Gets an array of records from the TempQuestion
        /// using a where predicate and ordered by a predicate.  Gets
        /// only the records in the given range and the total number of
        /// records within the TempQuestion if the entire
        /// query were to be run.
        /// </summary>
        /// <param name="whereSql">The WHERE part of the SQL command.</param>
        /// <param name="orderBySql">The ORDER BY part of the SQL command.</param>
        /// <param name="startIndex">The index of the first object to return.
        /// If negative, startIndex is 0.  If greater than the last index, an empty array
        /// is returned.</param>
        /// <param name="length">The maximum number of objects to return.  If negative,
        /// length is 0.  If length is greater than available objects, this method returns
        /// the objects from startIndex to available object.</param>
        /// <param name="totalRecordCount">The total number of TempQuestion
        /// in this query as if the query were run until completion.  If totalRecordCount is
        /// zero then totalRecordCount will be set to -1.</param>
        /// <returns>An array of TempQuestions containing the requested data.</returns>
        public virtual DataTable GetAsDataTable(
            string whereSql,
            string orderBySql,
            int startIndex,
            int length,
            ref int totalRecordCount)
        {
            // This two-predicate DataTable read supports paging. The reader is closed in the
            // finally block whether mapping succeeds or throws.
            IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql));
            try
            {
                // As with GetAsArray, skipped records are read and discarded in code. Seed
                // totalRecordCount with 0 to receive the full match count; any other seed comes
                // back as -1.
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Creates a command that retrieves an a collection of TempQuestions containing
        /// the specific predicate and sorted by a predicate.
        /// </summary>
        protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
        {
            // The two-predicate builder always selects every column. A null or empty predicate
            // drops its clause entirely, so with both empty the statement is SELECT * FROM
            // [TempQuestion].
            string sql = "SELECT * FROM [TempQuestion]";
            if ( whereSql != null && whereSql.Length > 0 )
                sql += " WHERE " + whereSql;
            if ( orderBySql != null && orderBySql.Length > 0 )
                sql += " ORDER BY " + orderBySql;
            return _db.CreateCommand(sql);
            
        }
        
        #endregion
        
        #region GetByPrimaryKey methods.
        
        /// <summary>
        /// Gets a TempQuestion by its primary key.
        /// </summary>
        public virtual TempQuestionRow GetByPrimaryKey(int  qid)
        {
            // The placeholder comes from the wrapper's CreateSqlParameterName("QID"), and
            // AddParameter binds the value under the same string QID. Both sides must use
            // identical names, and the key value itself never enters the SQL text.
            string whereSql = "[QID]="
                + _db.CreateSqlParameterName("QID");
            IDbCommand dbCommand = CreateGetCommand(whereSql, null);
            AddParameter(dbCommand, QIDColumnName, qid);
            TempQuestionRow[] rows = MapRecords(dbCommand);
            // QID is matched by equality, so this returns the first mapped record for that key, or
            // null when no record has it.
            return rows.Length == 0 ? null : rows[0];
        }

        #endregion
        
        #region GetByXXX commands
        
        #region 

        /// <summary>
        /// Gets Collection of child objects by the CCMID column within the database.
        /// </summary>
        public TempQuestionRow[] GetByCCMID(
            int  ccmid)
        {
            // This convenience overload passes false, so it always matches by the given CCMID
            // value and never takes the IS NULL branch.
            return GetByCCMID(ccmid, false);
        }
        
        /// <summary>
        /// Gets Collection of child objects by the CCMID column within the database.
        /// </summary>
        public virtual TempQuestionRow[] GetByCCMID(
            int  ccmid, bool ccmidNull)
        {
            // Building the command is separate from mapping, so an override of
            // CreateGetByCCMIDCommand affects both the array and the DataTable variants.
            return MapRecords(CreateGetByCCMIDCommand(ccmid, ccmidNull));
        }

        /// <summary>
        /// Gets Collection of child objects by the CCMID column within the database
        /// as a DataTable.
        /// </summary>
        public DataTable GetByCCMIDAsDataTable(
            int  ccmid)
        {
            // Passes false, so the DataTable variant also matches by value and never by NULL.
            return GetByCCMIDAsDataTable(ccmid, false);
        }
        
        /// <summary>
        /// Gets Collection of child objects by the CCMID column within the database
        /// as a DataTable.
        /// </summary>
        public virtual DataTable GetByCCMIDAsDataTable(
            int  ccmid, bool ccmidNull)
        {
            return MapRecordsToDataTable(CreateGetByCCMIDCommand(ccmid, ccmidNull));
        }

        /// <summary>
        /// Creates a command that retrieves child objects by the CCMID column within the database.
        /// </summary>
        protected virtual IDbCommand CreateGetByCCMIDCommand(
            int  ccmid, bool ccmidNull)
        {
            // When ccmidNull is true the ccmid argument is ignored and the filter becomes [CCMID]
            // IS NULL; otherwise it tests equality against a bound parameter. The flag is needed
            // because under standard SQL null comparison, = NULL matches no record, so a NULL
            // foreign key cannot be found by value.
            string whereSql = "";
            if (ccmidNull)
                whereSql += "[CCMID] IS NULL";
            else
                whereSql += "[CCMID]="
                    + _db.CreateSqlParameterName("CCMID");
            
            IDbCommand dbCommand = CreateGetCommand(whereSql, null);
            
            // The parameter is added only on the equality branch. On the IS NULL branch there is
            // no placeholder for it to bind to.
            if (!ccmidNull)
                AddParameter(dbCommand, CCMIDColumnName, ccmid);
            return dbCommand;
        }

        #endregion
        
        #region 

        /// <summary>
        /// Gets Collection of child objects by the SkillID column within the database.
        /// </summary>
        public TempQuestionRow[] GetBySkillID(
            int  skillID)
        {
            // Passes false, so the lookup matches by the given SkillID value rather than by NULL.
            return GetBySkillID(skillID, false);
        }
        
        /// <summary>
        /// Gets Collection of child objects by the SkillID column within the database.
        /// </summary>
        public virtual TempQuestionRow[] GetBySkillID(
            int  skillID, bool skillIDNull)
        {
            // Shares CreateGetBySkillIDCommand with the DataTable variant, so an override of that
            // builder changes both.
            return MapRecords(CreateGetBySkillIDCommand(skillID, skillIDNull));
        }

        /// <summary>
        /// Gets Collection of child objects by the SkillID column within the database
        /// as a DataTable.
        /// </summary>
        public DataTable GetBySkillIDAsDataTable(
            int  skillID)
        {
            // Passes false, so the DataTable variant also matches by SkillID value.
            return GetBySkillIDAsDataTable(skillID, false);
        }
        
        /// <summary>
        /// Gets Collection of child objects by the SkillID column within the database
        /// as a DataTable.
        /// </summary>
        public virtual DataTable GetBySkillIDAsDataTable(
            int  skillID, bool skillIDNull)
        {
            return MapRecordsToDataTable(CreateGetBySkillIDCommand(skillID, skillIDNull));
        }

        /// <summary>
        /// Creates a command that retrieves child objects by the SkillID column within the database.
        /// </summary>
        protected virtual IDbCommand CreateGetBySkillIDCommand(
            int  skillID, bool skillIDNull)
        {
            // Same two-branch rule as the CCMID builder: skillIDNull selects [SkillID] IS NULL and
            // ignores skillID, and otherwise an equality placeholder is used.
            string whereSql = "";
            if (skillIDNull)
                whereSql += "[SkillID] IS NULL";
            else
                whereSql += "[SkillID]="
                    + _db.CreateSqlParameterName("SkillID");
            
            IDbCommand dbCommand = CreateGetCommand(whereSql, null);
            
            // A parameter is bound only when the equality placeholder exists.
            if (!skillIDNull)
                AddParameter(dbCommand, SkillIDColumnName, skillID);
            return dbCommand;
        }

        #endregion
        
        #endregion
        
        #region Insert methods.
        
        /// <summary>
        /// Inserts a TempQuestion into the database.
        /// </summary>
        public virtual void Insert(TempQuestionRow value)
        {
            // Every column is written, QID included, so the key comes from the row object; when
            // IsQIDNull is set, DBNull.Value is sent for it. Placeholders follow the column list
            // order, the hyphenated and isMedia columns are paired with the placeholders Aparam,
            // Bparam, Cparam and IsMedia, and the AddParameter calls below keep the same order.
            string sql=
                "INSERT INTO [TempQuestion] ([QID], [QName], [Complexity], [NSubtask], [ContentType], [Content], [MCType], [AType], [NAnswer], [Avalue1], [Avalue2], [Avalue3], [Avalue4], [Avalue5], [Avalue6], [Avalue7], [Avalue8], [Avalue9], [Acorrect1], [Acorrect2], [Acorrect3], [Acorrect4], [Acorrect5], [Acorrect6], [Acorrect7], [Acorrect8], [Acorrect9], [StoreType], [MCAnswer], [ChoiceNumber], [CorrectPos], [IsGraph], [ContentPath], [ContentFileName], [ImagePath], [ImageFileName], [QuestionType], [CCMID], [SkillID], [Timer], [DLevel], [GLevel], [DiLevel], [a-param], [b-param], [c-param], [IRTmodel], [Answer], [Hint1], [Hint2], [Solution], [MarkAllocation], [FixApos1], [FixApos2], [FixApos3], [FixApos4], [FixApos5], [FixApos6], [FixApos7], [FixApos8], [FixApos9], [isMedia], [MediaFileName], [FixSubQuestion], [Pvalue1], [Pvalue2], [Pvalue3], [Pvalue4], [Pvalue5], [Pvalue6], [Pvalue7], [Pvalue8], [Pvalue9], [FixPairValue]) VALUES ("
                + _db.CreateSqlParameterName("QID")+ ", "
                + _db.CreateSqlParameterName("QName")+ ", "
                + _db.CreateSqlParameterName("Complexity")+ ", "
                + _db.CreateSqlParameterName("NSubtask")+ ", "
                + _db.CreateSqlParameterName("ContentType")+ ", "
                + _db.CreateSqlParameterName("Content")+ ", "
                + _db.CreateSqlParameterName("MCType")+ ", "
                + _db.CreateSqlParameterName("AType")+ ", "
                + _db.CreateSqlParameterName("NAnswer")+ ", "
                + _db.CreateSqlParameterName("Avalue1")+ ", "
                + _db.CreateSqlParameterName("Avalue2")+ ", "
                + _db.CreateSqlParameterName("Avalue3")+ ", "
                + _db.CreateSqlParameterName("Avalue4")+ ", "
                + _db.CreateSqlParameterName("Avalue5")+ ", "
                + _db.CreateSqlParameterName("Avalue6")+ ", "
                + _db.CreateSqlParameterName("Avalue7")+ ", "
                + _db.CreateSqlParameterName("Avalue8")+ ", "
                + _db.CreateSqlParameterName("Avalue9")+ ", "
                + _db.CreateSqlParameterName("Acorrect1")+ ", "
                + _db.CreateSqlParameterName("Acorrect2")+ ", "
                + _db.CreateSqlParameterName("Acorrect3")+ ", "
                + _db.CreateSqlParameterName("Acorrect4")+ ", "
                + _db.CreateSqlParameterName("Acorrect5")+ ", "
                + _db.CreateSqlParameterName("Acorrect6")+ ", "
                + _db.CreateSqlParameterName("Acorrect7")+ ", "
                + _db.CreateSqlParameterName("Acorrect8")+ ", "
                + _db.CreateSqlParameterName("Acorrect9")+ ", "
                + _db.CreateSqlParameterName("StoreType")+ ", "
                + _db.CreateSqlParameterName("MCAnswer")+ ", "
                + _db.CreateSqlParameterName("ChoiceNumber")+ ", "
                + _db.CreateSqlParameterName("CorrectPos")+ ", "
                + _db.CreateSqlParameterName("IsGraph")+ ", "
                + _db.CreateSqlParameterName("ContentPath")+ ", "
                + _db.CreateSqlParameterName("ContentFileName")+ ", "
                + _db.CreateSqlParameterName("ImagePath")+ ", "
                + _db.CreateSqlParameterName("ImageFileName")+ ", "
                + _db.CreateSqlParameterName("QuestionType")+ ", "
                + _db.CreateSqlParameterName("CCMID")+ ", "
                + _db.CreateSqlParameterName("SkillID")+ ", "
                + _db.CreateSqlParameterName("Timer")+ ", "
                + _db.CreateSqlParameterName("DLevel")+ ", "
                + _db.CreateSqlParameterName("GLevel")+ ", "
                + _db.CreateSqlParameterName("DiLevel")+ ", "
                + _db.CreateSqlParameterName("Aparam")+ ", "
                + _db.CreateSqlParameterName("Bparam")+ ", "
                + _db.CreateSqlParameterName("Cparam")+ ", "
                + _db.CreateSqlParameterName("IRTmodel")+ ", "
                + _db.CreateSqlParameterName("Answer")+ ", "
                + _db.CreateSqlParameterName("Hint1")+ ", "
                + _db.CreateSqlParameterName("Hint2")+ ", "
                + _db.CreateSqlParameterName("Solution")+ ", "
                + _db.CreateSqlParameterName("MarkAllocation")+ ", "
                + _db.CreateSqlParameterName("FixApos1")+ ", "
                + _db.CreateSqlParameterName("FixApos2")+ ", "
                + _db.CreateSqlParameterName("FixApos3")+ ", "
                + _db.CreateSqlParameterName("FixApos4")+ ", "
                + _db.CreateSqlParameterName("FixApos5")+ ", "
                + _db.CreateSqlParameterName("FixApos6")+ ", "
                + _db.CreateSqlParameterName("FixApos7")+ ", "
                + _db.CreateSqlParameterName("FixApos8")+ ", "
                + _db.CreateSqlParameterName("FixApos9")+ ", "
                + _db.CreateSqlParameterName("IsMedia")+ ", "
                + _db.CreateSqlParameterName("MediaFileName")+ ", "
                + _db.CreateSqlParameterName("FixSubQuestion")+ ", "
                + _db.CreateSqlParameterName("Pvalue1")+ ", "
                + _db.CreateSqlParameterName("Pvalue2")+ ", "
                + _db.CreateSqlParameterName("Pvalue3")+ ", "
                + _db.CreateSqlParameterName("Pvalue4")+ ", "
                + _db.CreateSqlParameterName("Pvalue5")+ ", "
                + _db.CreateSqlParameterName("Pvalue6")+ ", "
                + _db.CreateSqlParameterName("Pvalue7")+ ", "
                + _db.CreateSqlParameterName("Pvalue8")+ ", "
                + _db.CreateSqlParameterName("Pvalue9")+ ", "
                + _db.CreateSqlParameterName("FixPairValue")+ ")";
            // The statement text is complete at this point; the parameters added next must use
            // exactly the names embedded in it.
            IDbCommand dbCommand = _db.CreateCommand(sql);
            // A value-type property with an IsXNull companion is sent as DBNull.Value when the
            // flag is set and is boxed otherwise. The cast to object gives both branches of the
            // conditional a common type.
            AddParameter(dbCommand, "QID", value.IsQIDNull ? DBNull.Value : (object) value.QID);
            // A property without an IsXNull companion, such as the string columns here, is passed
            // as it is, with no null-flag check.
            AddParameter(dbCommand, "QName", value.QName);
            AddParameter(dbCommand, "Complexity", value.IsComplexityNull ? DBNull.Value : (object) value.Complexity);
            AddParameter(dbCommand, "NSubtask", value.IsNSubtaskNull ? DBNull.Value : (object) value.NSubtask);
            AddParameter(dbCommand, "ContentType", value.IsContentTypeNull ? DBNull.Value : (object) value.ContentType);
            AddParameter(dbCommand, "Content", value.Content);
            AddParameter(dbCommand, "MCType", value.IsMCTypeNull ? DBNull.Value : (object) value.MCType);
            AddParameter(dbCommand, "AType", value.IsATypeNull ? DBNull.Value : (object) value.AType);
            AddParameter(dbCommand, "NAnswer", value.IsNAnswerNull ? DBNull.Value : (object) value.NAnswer);
            AddParameter(dbCommand, "Avalue1", value.Avalue1);
            AddParameter(dbCommand, "Avalue2", value.Avalue2);
            AddParameter(dbCommand, "Avalue3", value.Avalue3);
            AddParameter(dbCommand, "Avalue4", value.Avalue4);
            AddParameter(dbCommand, "Avalue5", value.Avalue5);
            AddParameter(dbCommand, "Avalue6", value.Avalue6);
            AddParameter(dbCommand, "Avalue7", value.Avalue7);
            AddParameter(dbCommand, "Avalue8", value.Avalue8);
            AddParameter(dbCommand, "Avalue9", value.Avalue9);
            // The Acorrect flags are passed straight through; the DataTable built by
            // CreateDataTable marks these columns non-nullable.
            AddParameter(dbCommand, "Acorrect1", value.Acorrect1);
            AddParameter(dbCommand, "Acorrect2", value.Acorrect2);
            AddParameter(dbCommand, "Acorrect3", value.Acorrect3);
            AddParameter(dbCommand, "Acorrect4", value.Acorrect4);
            AddParameter(dbCommand, "Acorrect5", value.Acorrect5);
            AddParameter(dbCommand, "Acorrect6", value.Acorrect6);
            AddParameter(dbCommand, "Acorrect7", value.Acorrect7);
            AddParameter(dbCommand, "Acorrect8", value.Acorrect8);
            AddParameter(dbCommand, "Acorrect9", value.Acorrect9);
            AddParameter(dbCommand, "StoreType", value.IsStoreTypeNull ? DBNull.Value : (object) value.StoreType);
            AddParameter(dbCommand, "MCAnswer", value.IsMCAnswerNull ? DBNull.Value : (object) value.MCAnswer);
            AddParameter(dbCommand, "ChoiceNumber", value.IsChoiceNumberNull ? DBNull.Value : (object) value.ChoiceNumber);
            AddParameter(dbCommand, "CorrectPos", value.CorrectPos);
            AddParameter(dbCommand, "IsGraph", value.IsGraph);
            AddParameter(dbCommand, "ContentPath", value.ContentPath);
            AddParameter(dbCommand, "ContentFileName", value.ContentFileName);
            AddParameter(dbCommand, "ImagePath", value.ImagePath);
            AddParameter(dbCommand, "ImageFileName", value.ImageFileName);
            AddParameter(dbCommand, "QuestionType", value.IsQuestionTypeNull ? DBNull.Value : (object) value.QuestionType);
            // A row stored with IsCCMIDNull or IsSkillIDNull set gets NULL in that column. Only
            // the IS NULL branches of the GetBy and DeleteBy methods can then find it.
            AddParameter(dbCommand, "CCMID", value.IsCCMIDNull ? DBNull.Value : (object) value.CCMID);
            AddParameter(dbCommand, "SkillID", value.IsSkillIDNull ? DBNull.Value : (object) value.SkillID);
            AddParameter(dbCommand, "Timer", value.IsTimerNull ? DBNull.Value : (object) value.Timer);
            AddParameter(dbCommand, "DLevel", value.IsDLevelNull ? DBNull.Value : (object) value.DLevel);
            AddParameter(dbCommand, "GLevel", value.IsGLevelNull ? DBNull.Value : (object) value.GLevel);
            AddParameter(dbCommand, "DiLevel", value.IsDiLevelNull ? DBNull.Value : (object) value.DiLevel);
            // The IRT values are bound under Aparam, Bparam and Cparam, the names the placeholders
            // were built with. AparamColumnName and its siblings match no AddParameter case and
            // would throw.
            AddParameter(dbCommand, "Aparam", value.IsAparamNull ? DBNull.Value : (object) value.Aparam);
            AddParameter(dbCommand, "Bparam", value.IsBparamNull ? DBNull.Value : (object) value.Bparam);
            AddParameter(dbCommand, "Cparam", value.IsCparamNull ? DBNull.Value : (object) value.Cparam);
            AddParameter(dbCommand, "IRTmodel", value.IsIRTmodelNull ? DBNull.Value : (object) value.IRTmodel);
            AddParameter(dbCommand, "Answer", value.Answer);
            AddParameter(dbCommand, "Hint1", value.Hint1);
            AddParameter(dbCommand, "Hint2", value.Hint2);
            AddParameter(dbCommand, "Solution", value.Solution);
            AddParameter(dbCommand, "MarkAllocation", value.MarkAllocation);
            AddParameter(dbCommand, "FixApos1", value.FixApos1);
            AddParameter(dbCommand, "FixApos2", value.FixApos2);
            AddParameter(dbCommand, "FixApos3", value.FixApos3);
            AddParameter(dbCommand, "FixApos4", value.FixApos4);
            AddParameter(dbCommand, "FixApos5", value.FixApos5);
            AddParameter(dbCommand, "FixApos6", value.FixApos6);
            AddParameter(dbCommand, "FixApos7", value.FixApos7);
            AddParameter(dbCommand, "FixApos8", value.FixApos8);
            AddParameter(dbCommand, "FixApos9", value.FixApos9);
            // IsMedia is bound under the capitalized literal that AddParameter's case label
            // expects, not under IsMediaColumnName.
            AddParameter(dbCommand, "IsMedia", value.IsMedia);
            AddParameter(dbCommand, "MediaFileName", value.MediaFileName);
            AddParameter(dbCommand, "FixSubQuestion", value.FixSubQuestion);
            AddParameter(dbCommand, "Pvalue1", value.Pvalue1);
            AddParameter(dbCommand, "Pvalue2", value.Pvalue2);
            AddParameter(dbCommand, "Pvalue3", value.Pvalue3);
            AddParameter(dbCommand, "Pvalue4", value.Pvalue4);
            AddParameter(dbCommand, "Pvalue5", value.Pvalue5);
            AddParameter(dbCommand, "Pvalue6", value.Pvalue6);
            AddParameter(dbCommand, "Pvalue7", value.Pvalue7);
            AddParameter(dbCommand, "Pvalue8", value.Pvalue8);
            AddParameter(dbCommand, "Pvalue9", value.Pvalue9);
            AddParameter(dbCommand, "FixPairValue", value.FixPairValue);
            // The affected-row count from ExecuteNonQuery is discarded, so a duplicate key or
            // constraint failure reaches the caller only as the provider's exception.
            dbCommand.ExecuteNonQuery();
        }
        
        #endregion
        
        #region Update methods.
        
        /// <summary>
        /// Persists an existing TempQuestion into the database.
        /// </summary>
        public virtual bool Update(TempQuestionRow value)
        {
            // Writes every non-key column from the row object and locates the record by QID, so
            // the key itself never changes through this statement. The WHERE placeholder is last
            // in the text, and the QID parameter is added last below, so parameters follow
            // placeholder order all the way through, which also holds for providers that bind by
            // position.
            string sql=
            "UPDATE [TempQuestion] SET [QName]="
                + _db.CreateSqlParameterName(QNameColumnName)+ ", [Complexity]="
                + _db.CreateSqlParameterName(ComplexityColumnName)+ ", [NSubtask]="
                + _db.CreateSqlParameterName(NSubtaskColumnName)+ ", [ContentType]="
                + _db.CreateSqlParameterName(ContentTypeColumnName)+ ", [Content]="
                + _db.CreateSqlParameterName(ContentColumnName)+ ", [MCType]="
                + _db.CreateSqlParameterName(MCTypeColumnName)+ ", [AType]="
                + _db.CreateSqlParameterName(ATypeColumnName)+ ", [NAnswer]="
                + _db.CreateSqlParameterName(NAnswerColumnName)+ ", [Avalue1]="
                + _db.CreateSqlParameterName(Avalue1ColumnName)+ ", [Avalue2]="
                + _db.CreateSqlParameterName(Avalue2ColumnName)+ ", [Avalue3]="
                + _db.CreateSqlParameterName(Avalue3ColumnName)+ ", [Avalue4]="
                + _db.CreateSqlParameterName(Avalue4ColumnName)+ ", [Avalue5]="
                + _db.CreateSqlParameterName(Avalue5ColumnName)+ ", [Avalue6]="
                + _db.CreateSqlParameterName(Avalue6ColumnName)+ ", [Avalue7]="
                + _db.CreateSqlParameterName(Avalue7ColumnName)+ ", [Avalue8]="
                + _db.CreateSqlParameterName(Avalue8ColumnName)+ ", [Avalue9]="
                + _db.CreateSqlParameterName(Avalue9ColumnName)+ ", [Acorrect1]="
                + _db.CreateSqlParameterName(Acorrect1ColumnName)+ ", [Acorrect2]="
                + _db.CreateSqlParameterName(Acorrect2ColumnName)+ ", [Acorrect3]="
                + _db.CreateSqlParameterName(Acorrect3ColumnName)+ ", [Acorrect4]="
                + _db.CreateSqlParameterName(Acorrect4ColumnName)+ ", [Acorrect5]="
                + _db.CreateSqlParameterName(Acorrect5ColumnName)+ ", [Acorrect6]="
                + _db.CreateSqlParameterName(Acorrect6ColumnName)+ ", [Acorrect7]="
                + _db.CreateSqlParameterName(Acorrect7ColumnName)+ ", [Acorrect8]="
                + _db.CreateSqlParameterName(Acorrect8ColumnName)+ ", [Acorrect9]="
                + _db.CreateSqlParameterName(Acorrect9ColumnName)+ ", [StoreType]="
                + _db.CreateSqlParameterName(StoreTypeColumnName)+ ", [MCAnswer]="
                + _db.CreateSqlParameterName(MCAnswerColumnName)+ ", [ChoiceNumber]="
                + _db.CreateSqlParameterName(ChoiceNumberColumnName)+ ", [CorrectPos]="
                + _db.CreateSqlParameterName(CorrectPosColumnName)+ ", [IsGraph]="
                + _db.CreateSqlParameterName(IsGraphColumnName)+ ", [ContentPath]="
                + _db.CreateSqlParameterName(ContentPathColumnName)+ ", [ContentFileName]="
                + _db.CreateSqlParameterName(ContentFileNameColumnName)+ ", [ImagePath]="
                + _db.CreateSqlParameterName(ImagePathColumnName)+ ", [ImageFileName]="
                + _db.CreateSqlParameterName(ImageFileNameColumnName)+ ", [QuestionType]="
                + _db.CreateSqlParameterName(QuestionTypeColumnName)+ ", [CCMID]="
                + _db.CreateSqlParameterName(CCMIDColumnName)+ ", [SkillID]="
                + _db.CreateSqlParameterName(SkillIDColumnName)+ ", [Timer]="
                + _db.CreateSqlParameterName(TimerColumnName)+ ", [DLevel]="
                + _db.CreateSqlParameterName(DLevelColumnName)+ ", [GLevel]="
                + _db.CreateSqlParameterName(GLevelColumnName)+ ", [DiLevel]="
                + _db.CreateSqlParameterName(DiLevelColumnName)+ ", [a-param]="
                + _db.CreateSqlParameterName("Aparam")+ ", [b-param]="
                + _db.CreateSqlParameterName("Bparam")+ ", [c-param]="
                + _db.CreateSqlParameterName("Cparam")+ ", [IRTmodel]="
                + _db.CreateSqlParameterName(IRTmodelColumnName)+ ", [Answer]="
                + _db.CreateSqlParameterName(AnswerColumnName)+ ", [Hint1]="
                + _db.CreateSqlParameterName(Hint1ColumnName)+ ", [Hint2]="
                + _db.CreateSqlParameterName(Hint2ColumnName)+ ", [Solution]="
                + _db.CreateSqlParameterName(SolutionColumnName)+ ", [MarkAllocation]="
                + _db.CreateSqlParameterName(MarkAllocationColumnName)+ ", [FixApos1]="
                + _db.CreateSqlParameterName(FixApos1ColumnName)+ ", [FixApos2]="
                + _db.CreateSqlParameterName(FixApos2ColumnName)+ ", [FixApos3]="
                + _db.CreateSqlParameterName(FixApos3ColumnName)+ ", [FixApos4]="
                + _db.CreateSqlParameterName(FixApos4ColumnName)+ ", [FixApos5]="
                + _db.CreateSqlParameterName(FixApos5ColumnName)+ ", [FixApos6]="
                + _db.CreateSqlParameterName(FixApos6ColumnName)+ ", [FixApos7]="
                + _db.CreateSqlParameterName(FixApos7ColumnName)+ ", [FixApos8]="
                + _db.CreateSqlParameterName(FixApos8ColumnName)+ ", [FixApos9]="
                + _db.CreateSqlParameterName(FixApos9ColumnName)+ ", [isMedia]="
                + _db.CreateSqlParameterName("IsMedia")+ ", [MediaFileName]="
                + _db.CreateSqlParameterName(MediaFileNameColumnName)+ ", [FixSubQuestion]="
                + _db.CreateSqlParameterName(FixSubQuestionColumnName)+ ", [Pvalue1]="
                + _db.CreateSqlParameterName(Pvalue1ColumnName)+ ", [Pvalue2]="
                + _db.CreateSqlParameterName(Pvalue2ColumnName)+ ", [Pvalue3]="
                + _db.CreateSqlParameterName(Pvalue3ColumnName)+ ", [Pvalue4]="
                + _db.CreateSqlParameterName(Pvalue4ColumnName)+ ", [Pvalue5]="
                + _db.CreateSqlParameterName(Pvalue5ColumnName)+ ", [Pvalue6]="
                + _db.CreateSqlParameterName(Pvalue6ColumnName)+ ", [Pvalue7]="
                + _db.CreateSqlParameterName(Pvalue7ColumnName)+ ", [Pvalue8]="
                + _db.CreateSqlParameterName(Pvalue8ColumnName)+ ", [Pvalue9]="
                + _db.CreateSqlParameterName(Pvalue9ColumnName)+ ", [FixPairValue]="
                + _db.CreateSqlParameterName(FixPairValueColumnName)
                    + " WHERE [QID]="
                    + _db.CreateSqlParameterName(QIDColumnName);
            IDbCommand dbCommand = _db.CreateCommand(sql);
            // Null handling is the same as in Insert: IsXNull flags turn value-type properties
            // into DBNull.Value, and other properties are passed as they are.
            AddParameter(dbCommand, "QName", value.QName);
            AddParameter(dbCommand, "Complexity", value.IsComplexityNull ? DBNull.Value : (object) value.Complexity);
            AddParameter(dbCommand, "NSubtask", value.IsNSubtaskNull ? DBNull.Value : (object) value.NSubtask);
            AddParameter(dbCommand, "ContentType", value.IsContentTypeNull ? DBNull.Value : (object) value.ContentType);
            AddParameter(dbCommand, "Content", value.Content);
            AddParameter(dbCommand, "MCType", value.IsMCTypeNull ? DBNull.Value : (object) value.MCType);
            AddParameter(dbCommand, "AType", value.IsATypeNull ? DBNull.Value : (object) value.AType);
            AddParameter(dbCommand, "NAnswer", value.IsNAnswerNull ? DBNull.Value : (object) value.NAnswer);
            AddParameter(dbCommand, "Avalue1", value.Avalue1);
            AddParameter(dbCommand, "Avalue2", value.Avalue2);
            AddParameter(dbCommand, "Avalue3", value.Avalue3);
            AddParameter(dbCommand, "Avalue4", value.Avalue4);
            AddParameter(dbCommand, "Avalue5", value.Avalue5);
            AddParameter(dbCommand, "Avalue6", value.Avalue6);
            AddParameter(dbCommand, "Avalue7", value.Avalue7);
            AddParameter(dbCommand, "Avalue8", value.Avalue8);
            AddParameter(dbCommand, "Avalue9", value.Avalue9);
            AddParameter(dbCommand, "Acorrect1", value.Acorrect1);
            AddParameter(dbCommand, "Acorrect2", value.Acorrect2);
            AddParameter(dbCommand, "Acorrect3", value.Acorrect3);
            AddParameter(dbCommand, "Acorrect4", value.Acorrect4);
            AddParameter(dbCommand, "Acorrect5", value.Acorrect5);
            AddParameter(dbCommand, "Acorrect6", value.Acorrect6);
            AddParameter(dbCommand, "Acorrect7", value.Acorrect7);
            AddParameter(dbCommand, "Acorrect8", value.Acorrect8);
            AddParameter(dbCommand, "Acorrect9", value.Acorrect9);
            AddParameter(dbCommand, "StoreType", value.IsStoreTypeNull ? DBNull.Value : (object) value.StoreType);
            AddParameter(dbCommand, "MCAnswer", value.IsMCAnswerNull ? DBNull.Value : (object) value.MCAnswer);
            AddParameter(dbCommand, "ChoiceNumber", value.IsChoiceNumberNull ? DBNull.Value : (object) value.ChoiceNumber);
            AddParameter(dbCommand, "CorrectPos", value.CorrectPos);
            AddParameter(dbCommand, "IsGraph", value.IsGraph);
            AddParameter(dbCommand, "ContentPath", value.ContentPath);
            AddParameter(dbCommand, "ContentFileName", value.ContentFileName);
            AddParameter(dbCommand, "ImagePath", value.ImagePath);
            AddParameter(dbCommand, "ImageFileName", value.ImageFileName);
            AddParameter(dbCommand, "QuestionType", value.IsQuestionTypeNull ? DBNull.Value : (object) value.QuestionType);
            AddParameter(dbCommand, "CCMID", value.IsCCMIDNull ? DBNull.Value : (object) value.CCMID);
            AddParameter(dbCommand, "SkillID", value.IsSkillIDNull ? DBNull.Value : (object) value.SkillID);
            AddParameter(dbCommand, "Timer", value.IsTimerNull ? DBNull.Value : (object) value.Timer);
            AddParameter(dbCommand, "DLevel", value.IsDLevelNull ? DBNull.Value : (object) value.DLevel);
            AddParameter(dbCommand, "GLevel", value.IsGLevelNull ? DBNull.Value : (object) value.GLevel);
            AddParameter(dbCommand, "DiLevel", value.IsDiLevelNull ? DBNull.Value : (object) value.DiLevel);
            // The same hyphen-free names used in the SET placeholders above are used here,
            // matching AddParameter's literal cases.
            AddParameter(dbCommand, "Aparam", value.IsAparamNull ? DBNull.Value : (object) value.Aparam);
            AddParameter(dbCommand, "Bparam", value.IsBparamNull ? DBNull.Value : (object) value.Bparam);
            AddParameter(dbCommand, "Cparam", value.IsCparamNull ? DBNull.Value : (object) value.Cparam);
            AddParameter(dbCommand, "IRTmodel", value.IsIRTmodelNull ? DBNull.Value : (object) value.IRTmodel);
            AddParameter(dbCommand, "Answer", value.Answer);
            AddParameter(dbCommand, "Hint1", value.Hint1);
            AddParameter(dbCommand, "Hint2", value.Hint2);
            AddParameter(dbCommand, "Solution", value.Solution);
            AddParameter(dbCommand, "MarkAllocation", value.MarkAllocation);
            AddParameter(dbCommand, "FixApos1", value.FixApos1);
            AddParameter(dbCommand, "FixApos2", value.FixApos2);
            AddParameter(dbCommand, "FixApos3", value.FixApos3);
            AddParameter(dbCommand, "FixApos4", value.FixApos4);
            AddParameter(dbCommand, "FixApos5", value.FixApos5);
            AddParameter(dbCommand, "FixApos6", value.FixApos6);
            AddParameter(dbCommand, "FixApos7", value.FixApos7);
            AddParameter(dbCommand, "FixApos8", value.FixApos8);
            AddParameter(dbCommand, "FixApos9", value.FixApos9);
            AddParameter(dbCommand, "IsMedia", value.IsMedia);
            AddParameter(dbCommand, "MediaFileName", value.MediaFileName);
            AddParameter(dbCommand, "FixSubQuestion", value.FixSubQuestion);
            AddParameter(dbCommand, "Pvalue1", value.Pvalue1);
            AddParameter(dbCommand, "Pvalue2", value.Pvalue2);
            AddParameter(dbCommand, "Pvalue3", value.Pvalue3);
            AddParameter(dbCommand, "Pvalue4", value.Pvalue4);
            AddParameter(dbCommand, "Pvalue5", value.Pvalue5);
            AddParameter(dbCommand, "Pvalue6", value.Pvalue6);
            AddParameter(dbCommand, "Pvalue7", value.Pvalue7);
            AddParameter(dbCommand, "Pvalue8", value.Pvalue8);
            AddParameter(dbCommand, "Pvalue9", value.Pvalue9);
            AddParameter(dbCommand, "FixPairValue", value.FixPairValue);
            // The key is bound last to line up with the WHERE placeholder at the end of the
            // statement. value.QID is used directly, without an IsQIDNull check.
            AddParameter(dbCommand, QIDColumnName, value.QID);
            // Returns true when at least one record matched the QID. It returns false when no
            // record has that key, in which case nothing is written and no exception is raised.
            return (0 != dbCommand.ExecuteNonQuery());
        }

        /// <summary>
        /// Persists all TempQuestion objects to a DataTable.
        /// </summary>
        public void Update(DataTable table)
        {
            // Accepts changes by default, so after a successful call the written rows are
            // Unchanged and deleted rows are removed from the table.
            Update(table, true);
        }

        /// <summary>
        /// Persists all TempQuestion objects to a DataTable.
        /// </summary>
        public virtual void Update(DataTable table, bool acceptChanges)
        {
             // Rows are walked from last to first because AcceptChanges on a Deleted row removes
             // it from Rows. Example: with rows 0 to 2 and row 1 deleted, the walk handles 2, then
             // 1, which is removed, then 0; no removal shifts a row that has not yet been visited.
             DataRowCollection rows = table.Rows;
             for (int i = rows.Count - 1; i >= 0; --i)
             {
                 DataRow row = rows[i];
                 // Only Added, Deleted and Modified rows cause database writes. Unchanged rows
                 // match no case and are left alone.
                 switch (row.RowState)
                 {
                     case DataRowState.Added:
                         // MapRow unboxes each column to its exact CLR type by name, so the table
                         // needs the column names and types produced by CreateDataTable, including
                         // the hyphen-free Aparam, Bparam, Cparam and IsMedia.
                         Insert(MapRow(row));
                         // AcceptChanges runs only after Insert returns. A row whose insert threw
                         // therefore stays Added and can be retried, while rows already processed
                         // in this pass stay accepted.
                         if (acceptChanges)
                             row.AcceptChanges();
                         break;
                     case DataRowState.Deleted:
                         // Reading row[QIDColumnName] on a Deleted row throws
                         // DeletedRowInaccessibleException. RejectChanges first restores the row's
                         // original values so the key can be read.
                         row.RejectChanges();
                         try
                         {
                            // The key is unboxed with a direct int cast, so the QID column must
                            // hold a non-null Int32.
                            DeleteByPrimaryKey((int) row[QIDColumnName]);
                         }
                         finally
                         {
                             // The finally block marks the row deleted again even when the
                             // database delete throws, so the restored row does not linger as if
                             // it had never been deleted. The exception still propagates to the
                             // caller.
                             row.Delete();
                         }
                         // Accepting a Deleted row removes it from the table. With acceptChanges
                         // false the row stays Deleted, and a later call would issue the delete
                         // again.
                         if (acceptChanges)
                             row.AcceptChanges();
                         break;
                     case DataRowState.Modified:
                        // The record is located by the QID value currently in the row. A false
                        // result, meaning no record matched, is not checked here.
                        Update(MapRow(row));
                        // As with inserts, leaving out AcceptChanges keeps the row Modified, so a
                        // repeated call sends the update again.
                        if (acceptChanges)
                            row.AcceptChanges();
                     break;
                 }
             }
        }

        #endregion

        #region Delete methods.
        
        /// <summary>
        /// Deletes an existing TempQuestion from the database.
        /// </summary>
        /// <param name="value">The TempQuestion to delete.</param>
        /// <returns>true if successful, false if not.</returns>
        public bool Delete(TempQuestionRow value)
        {
            // The record is deleted by the object's QID alone; no other property of value is
            // consulted.
            return DeleteByPrimaryKey(value.QID);
        }
        
        /// <summary>
        /// Deletes an existing record in the TempQuestion by its primary key.
        /// </summary>
        /// <returns>true if successful, false if not.</returns>
        public virtual bool DeleteByPrimaryKey(int qid)
        {
            // Uses the same placeholder and parameter pairing as GetByPrimaryKey, but the
            // predicate goes to CreateDeleteCommand.
            string whereSql = "[QID]="
                + _db.CreateSqlParameterName("QID");
            IDbCommand dbCommand = CreateDeleteCommand(whereSql);
            AddParameter(dbCommand, QIDColumnName, qid);
            // Returns true only when the database reports at least one deleted record; a key that
            // does not exist yields false.
            return (0 < dbCommand.ExecuteNonQuery());
        }

        #region 
        /// <summary>
        /// Deletes all records in the TempQuestion by the CCMID
        /// foreign key.
        /// </summary>
        public int DeleteByCCMID(int ccmid)
        {
            // Takes the equality branch. The returned number is the count of records removed, 0
            // when none match.
            return DeleteByCCMID(ccmid, false);
        }
        
        /// <summary>
        /// Deletes all records in the TempQuestion by the CCMID
        /// foreign key.
        /// </summary>
        public int DeleteByCCMID(int ccmid, bool ccmidNull)
        {
            // The command is built and executed in one expression, so the count comes straight
            // from ExecuteNonQuery.
            return CreateDeleteByCCMIDCommand(ccmid, ccmidNull).ExecuteNonQuery();
        }
        
        /// <summary>
        /// Creates a command that deletes all records in the TempQuestion
        /// by the CCMID foreign key.
        /// </summary>
        protected virtual IDbCommand CreateDeleteByCCMIDCommand(int ccmid, bool ccmidNull)
        {
            // Mirrors CreateGetByCCMIDCommand, including ignoring ccmid when ccmidNull is set, but
            // feeds the predicate to a DELETE.
            string whereSql = "";
            if (ccmidNull)
                whereSql += "[CCMID] IS NULL";
            else
                whereSql += "[CCMID]="
                    + _db.CreateSqlParameterName("CCMID");
            
            IDbCommand dbCommand = CreateDeleteCommand(whereSql);
            
            if (!ccmidNull)
                AddParameter(dbCommand, CCMIDColumnName, ccmid);
            return dbCommand;
        }

        #endregion

        #region 
        /// <summary>
        /// Deletes all records in the TempQuestion by the SkillID
        /// foreign key.
        /// </summary>
        public int DeleteBySkillID(int skillID)
        {
            // Takes the equality branch and returns how many records were removed.
            return DeleteBySkillID(skillID, false);
        }
        
        /// <summary>
        /// Deletes all records in the TempQuestion by the SkillID
        /// foreign key.
        /// </summary>
        public int DeleteBySkillID(int skillID, bool skillIDNull)
        {
            // The affected-row count is returned as is, which includes 0 when nothing matched.
            return CreateDeleteBySkillIDCommand(skillID, skillIDNull).ExecuteNonQuery();
        }
        
        /// <summary>
        /// Creates a command that deletes all records in the TempQuestion
        /// by the SkillID foreign key.
        /// </summary>
        protected virtual IDbCommand CreateDeleteBySkillIDCommand(int skillID, bool skillIDNull)
        {
            // Same two-branch predicate as the SkillID select builder, here used for a DELETE.
            string whereSql = "";
            if (skillIDNull)
                whereSql += "[SkillID] IS NULL";
            else
                whereSql += "[SkillID]="
                    + _db.CreateSqlParameterName("SkillID");
            
            IDbCommand dbCommand = CreateDeleteCommand(whereSql);
            
            if (!skillIDNull)
                AddParameter(dbCommand, SkillIDColumnName, skillID);
            return dbCommand;
        }

        #endregion
        
        /// <summary>
        /// Deletes records from the TempQuestion by a where predicate.
        /// </summary>
        /// <returns>The number of records deleted.</returns>
        public int Delete(string whereSql)
        {
            // whereSql goes into the DELETE unchanged. Null or empty text produces DELETE FROM
            // [TempQuestion] with no WHERE clause, which removes every record.
            return CreateDeleteCommand(whereSql).ExecuteNonQuery();
        }
        
        /// <summary>
        /// Creates a command with the given delete predicate.
        /// </summary>
        protected virtual IDbCommand CreateDeleteCommand(string whereSql)
        {
            // Uses the same clause rule as the select builders: only a non-null, non-empty
            // predicate adds a WHERE clause.
            string sql = "DELETE FROM [TempQuestion]";
            if ( whereSql != null && whereSql.Length > 0 )
                sql += " WHERE " + whereSql;
            
            return _db.CreateCommand( sql );
        }

        /// <summary>
        /// Deletes all records
        /// within the TempQuestion.
        /// </summary>
        /// <returns>The number of records deleted.</returns>
        public int DeleteAll()
        {
            // Relies on the empty-predicate rule in CreateDeleteCommand to omit the WHERE clause,
            // and returns the number of records removed.
            return Delete("");
        }
        #endregion
        
        #region Data mapping methods.
        /// <summary>
        /// Maps data to a collection of TempQuestion objects from a SQL command
        /// </summary>
        protected TempQuestionRow[] MapRecords(IDbCommand command)
        {
            // Callers such as GetByPrimaryKey only build the command and add its parameters; it
            // runs here, and the reader is closed in finally whether or not mapping throws.
            IDataReader reader = _db.ExecuteReader(command);
            try
            {
                return MapRecords(reader);
            }
            finally
            {
                reader.Close();
            }
        }
        
        /// <summary>
        /// Maps data to a collection of TempQuestion objects from a data reader.
        /// </summary>
        protected TempQuestionRow[] MapRecords(IDataReader reader)
        {
            // Maps the whole result: startIndex 0, length Int32.MaxValue, and a non-zero seed so
            // that no total is tracked.
            int recordCountIgnored = -1;
            return MapRecords(reader, 0, Int32.MaxValue, ref recordCountIgnored);
        }

        /// <summary>
        /// Maps data to a collection of TempQuestion objects from a data reader.
        /// </summary>
        protected virtual TempQuestionRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
        {
            // A negative startIndex or length throws ArgumentOutOfRangeException before any record
            // is read; neither value is clamped.
            if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
            if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
            
            // Ordinals are resolved once per result set rather than once per record. The checks
            // below treat a negative ordinal as a column missing from the reader, so a projected
            // SELECT maps into TempQuestionRow and leaves the absent properties unassigned.
            int qidColumnIndex = iQBDB.FindOrdinal(reader, QIDColumnName);
            int qNameColumnIndex = iQBDB.FindOrdinal(reader, QNameColumnName);
            int complexityColumnIndex = iQBDB.FindOrdinal(reader, ComplexityColumnName);
            int nSubtaskColumnIndex = iQBDB.FindOrdinal(reader, NSubtaskColumnName);
            int contentTypeColumnIndex = iQBDB.FindOrdinal(reader, ContentTypeColumnName);
            int contentColumnIndex = iQBDB.FindOrdinal(reader, ContentColumnName);
            int mCTypeColumnIndex = iQBDB.FindOrdinal(reader, MCTypeColumnName);
            int aTypeColumnIndex = iQBDB.FindOrdinal(reader, ATypeColumnName);
            int nAnswerColumnIndex = iQBDB.FindOrdinal(reader, NAnswerColumnName);
            int avalue1ColumnIndex = iQBDB.FindOrdinal(reader, Avalue1ColumnName);
            int avalue2ColumnIndex = iQBDB.FindOrdinal(reader, Avalue2ColumnName);
            int avalue3ColumnIndex = iQBDB.FindOrdinal(reader, Avalue3ColumnName);
            int avalue4ColumnIndex = iQBDB.FindOrdinal(reader, Avalue4ColumnName);
            int avalue5ColumnIndex = iQBDB.FindOrdinal(reader, Avalue5ColumnName);
            int avalue6ColumnIndex = iQBDB.FindOrdinal(reader, Avalue6ColumnName);
            int avalue7ColumnIndex = iQBDB.FindOrdinal(reader, Avalue7ColumnName);
            int avalue8ColumnIndex = iQBDB.FindOrdinal(reader, Avalue8ColumnName);
            int avalue9ColumnIndex = iQBDB.FindOrdinal(reader, Avalue9ColumnName);
            int acorrect1ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect1ColumnName);
            int acorrect2ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect2ColumnName);
            int acorrect3ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect3ColumnName);
            int acorrect4ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect4ColumnName);
            int acorrect5ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect5ColumnName);
            int acorrect6ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect6ColumnName);
            int acorrect7ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect7ColumnName);
            int acorrect8ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect8ColumnName);
            int acorrect9ColumnIndex = iQBDB.FindOrdinal(reader, Acorrect9ColumnName);
            int storeTypeColumnIndex = iQBDB.FindOrdinal(reader, StoreTypeColumnName);
            int mCAnswerColumnIndex = iQBDB.FindOrdinal(reader, MCAnswerColumnName);
            int choiceNumberColumnIndex = iQBDB.FindOrdinal(reader, ChoiceNumberColumnName);
            int correctPosColumnIndex = iQBDB.FindOrdinal(reader, CorrectPosColumnName);
            int isGraphColumnIndex = iQBDB.FindOrdinal(reader, IsGraphColumnName);
            int contentPathColumnIndex = iQBDB.FindOrdinal(reader, ContentPathColumnName);
            int contentFileNameColumnIndex = iQBDB.FindOrdinal(reader, ContentFileNameColumnName);
            int imagePathColumnIndex = iQBDB.FindOrdinal(reader, ImagePathColumnName);
            int imageFileNameColumnIndex = iQBDB.FindOrdinal(reader, ImageFileNameColumnName);
            int questionTypeColumnIndex = iQBDB.FindOrdinal(reader, QuestionTypeColumnName);
            int cCMIDColumnIndex = iQBDB.FindOrdinal(reader, CCMIDColumnName);
            int skillIDColumnIndex = iQBDB.FindOrdinal(reader, SkillIDColumnName);
            int timerColumnIndex = iQBDB.FindOrdinal(reader, TimerColumnName);
            int dLevelColumnIndex = iQBDB.FindOrdinal(reader, DLevelColumnName);
            int gLevelColumnIndex = iQBDB.FindOrdinal(reader, GLevelColumnName);
            int diLevelColumnIndex = iQBDB.FindOrdinal(reader, DiLevelColumnName);
            // These lookups use the hyphenated database names, because with SELECT * the reader's
            // column names are the table's own.
            int aparamColumnIndex = iQBDB.FindOrdinal(reader, AparamColumnName);
            int bparamColumnIndex = iQBDB.FindOrdinal(reader, BparamColumnName);
            int cparamColumnIndex = iQBDB.FindOrdinal(reader, CparamColumnName);
            int iRTmodelColumnIndex = iQBDB.FindOrdinal(reader, IRTmodelColumnName);
            int answerColumnIndex = iQBDB.FindOrdinal(reader, AnswerColumnName);
            int hint1ColumnIndex = iQBDB.FindOrdinal(reader, Hint1ColumnName);
            int hint2ColumnIndex = iQBDB.FindOrdinal(reader, Hint2ColumnName);
            int solutionColumnIndex = iQBDB.FindOrdinal(reader, SolutionColumnName);
            int markAllocationColumnIndex = iQBDB.FindOrdinal(reader, MarkAllocationColumnName);
            int fixApos1ColumnIndex = iQBDB.FindOrdinal(reader, FixApos1ColumnName);
            int fixApos2ColumnIndex = iQBDB.FindOrdinal(reader, FixApos2ColumnName);
            int fixApos3ColumnIndex = iQBDB.FindOrdinal(reader, FixApos3ColumnName);
            int fixApos4ColumnIndex = iQBDB.FindOrdinal(reader, FixApos4ColumnName);
            int fixApos5ColumnIndex = iQBDB.FindOrdinal(reader, FixApos5ColumnName);
            int fixApos6ColumnIndex = iQBDB.FindOrdinal(reader, FixApos6ColumnName);
            int fixApos7ColumnIndex = iQBDB.FindOrdinal(reader, FixApos7ColumnName);
            int fixApos8ColumnIndex = iQBDB.FindOrdinal(reader, FixApos8ColumnName);
            int fixApos9ColumnIndex = iQBDB.FindOrdinal(reader, FixApos9ColumnName);
            // The lookup uses the database spelling isMedia.
            int isMediaColumnIndex = iQBDB.FindOrdinal(reader, IsMediaColumnName);
            int mediaFileNameColumnIndex = iQBDB.FindOrdinal(reader, MediaFileNameColumnName);
            int fixSubQuestionColumnIndex = iQBDB.FindOrdinal(reader, FixSubQuestionColumnName);
            int pvalue1ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue1ColumnName);
            int pvalue2ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue2ColumnName);
            int pvalue3ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue3ColumnName);
            int pvalue4ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue4ColumnName);
            int pvalue5ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue5ColumnName);
            int pvalue6ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue6ColumnName);
            int pvalue7ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue7ColumnName);
            int pvalue8ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue8ColumnName);
            int pvalue9ColumnIndex = iQBDB.FindOrdinal(reader, Pvalue9ColumnName);
            int fixPairValueColumnIndex = iQBDB.FindOrdinal(reader, FixPairValueColumnName);
            
            // An untyped ArrayList collects the mapped objects, and it is converted to a typed
            // array at the end.
            ArrayList results = new ArrayList();
            // count starts at -startIndex so that it reaches 1 on the first record inside the
            // page. Example: with startIndex 2, length 3 and 10 records, the first two records
            // bring count to -1 and 0 and are skipped, the next three reach 1, 2 and 3 and are
            // mapped, and later records push count past length.
            int count = -startIndex;
            while (reader.Read())
            {
                ++count;
                // Records before and after the page are still read. The reader has to move over
                // skipped records one by one because the query is not paged.
                if (count > 0 && count <= length)
                {
                    // The object is added to results before its properties are set; the list holds
                    // the reference, so the later assignments still appear in the returned array.
                    TempQuestionRow newObject = new TempQuestionRow();
                    results.Add(newObject);
                    // A nullable column is assigned only when it is present and not NULL, so a
                    // NULL leaves the property at whatever a new TempQuestionRow starts with.
                    // Convert changes the provider's value to the property's type.
                    if (0 <= qidColumnIndex && !reader.IsDBNull(qidColumnIndex))
                       newObject.QID = Convert.ToInt32(reader.GetValue(qidColumnIndex));
                    if (0 <= qNameColumnIndex && !reader.IsDBNull(qNameColumnIndex))
                       newObject.QName = Convert.ToString(reader.GetValue(qNameColumnIndex));
                    // Byte-typed columns go through Convert.ToByte, so a stored value outside 0 to
                    // 255 throws OverflowException and aborts the whole mapping.
                    if (0 <= complexityColumnIndex && !reader.IsDBNull(complexityColumnIndex))
                       newObject.Complexity = Convert.ToByte(reader.GetValue(complexityColumnIndex));
                    if (0 <= nSubtaskColumnIndex && !reader.IsDBNull(nSubtaskColumnIndex))
                       newObject.NSubtask = Convert.ToByte(reader.GetValue(nSubtaskColumnIndex));
                    if (0 <= contentTypeColumnIndex && !reader.IsDBNull(contentTypeColumnIndex))
                       newObject.ContentType = Convert.ToByte(reader.GetValue(contentTypeColumnIndex));
                    if (0 <= contentColumnIndex && !reader.IsDBNull(contentColumnIndex))
                       newObject.Content = Convert.ToString(reader.GetValue(contentColumnIndex));
                    if (0 <= mCTypeColumnIndex && !reader.IsDBNull(mCTypeColumnIndex))
                       newObject.MCType = Convert.ToByte(reader.GetValue(mCTypeColumnIndex));
                    if (0 <= aTypeColumnIndex && !reader.IsDBNull(aTypeColumnIndex))
                       newObject.AType = Convert.ToByte(reader.GetValue(aTypeColumnIndex));
                    if (0 <= nAnswerColumnIndex && !reader.IsDBNull(nAnswerColumnIndex))
                       newObject.NAnswer = Convert.ToByte(reader.GetValue(nAnswerColumnIndex));
                    if (0 <= avalue1ColumnIndex && !reader.IsDBNull(avalue1ColumnIndex))
                       newObject.Avalue1 = Convert.ToString(reader.GetValue(avalue1ColumnIndex));
                    if (0 <= avalue2ColumnIndex && !reader.IsDBNull(avalue2ColumnIndex))
                       newObject.Avalue2 = Convert.ToString(reader.GetValue(avalue2ColumnIndex));
                    if (0 <= avalue3ColumnIndex && !reader.IsDBNull(avalue3ColumnIndex))
                       newObject.Avalue3 = Convert.ToString(reader.GetValue(avalue3ColumnIndex));
                    if (0 <= avalue4ColumnIndex && !reader.IsDBNull(avalue4ColumnIndex))
                       newObject.Avalue4 = Convert.ToString(reader.GetValue(avalue4ColumnIndex));
                    if (0 <= avalue5ColumnIndex && !reader.IsDBNull(avalue5ColumnIndex))
                       newObject.Avalue5 = Convert.ToString(reader.GetValue(avalue5ColumnIndex));
                    if (0 <= avalue6ColumnIndex && !reader.IsDBNull(avalue6ColumnIndex))
                       newObject.Avalue6 = Convert.ToString(reader.GetValue(avalue6ColumnIndex));
                    if (0 <= avalue7ColumnIndex && !reader.IsDBNull(avalue7ColumnIndex))
                       newObject.Avalue7 = Convert.ToString(reader.GetValue(avalue7ColumnIndex));
                    if (0 <= avalue8ColumnIndex && !reader.IsDBNull(avalue8ColumnIndex))
                       newObject.Avalue8 = Convert.ToString(reader.GetValue(avalue8ColumnIndex));
                    if (0 <= avalue9ColumnIndex && !reader.IsDBNull(avalue9ColumnIndex))
                       newObject.Avalue9 = Convert.ToString(reader.GetValue(avalue9ColumnIndex));
                       // The answer-correct flags are read without an IsDBNull test, so these
                       // columns are expected to hold a value in every record, matching the
                       // AllowDBNull false setting CreateDataTable gives them. Convert.ToBoolean
                       // also accepts numeric values and treats non-zero as true.
                       if (0 <= acorrect1ColumnIndex) newObject.Acorrect1 = Convert.ToBoolean(reader.GetValue(acorrect1ColumnIndex));
                       if (0 <= acorrect2ColumnIndex) newObject.Acorrect2 = Convert.ToBoolean(reader.GetValue(acorrect2ColumnIndex));
                       if (0 <= acorrect3ColumnIndex) newObject.Acorrect3 = Convert.ToBoolean(reader.GetValue(acorrect3ColumnIndex));
                       if (0 <= acorrect4ColumnIndex) newObject.Acorrect4 = Convert.ToBoolean(reader.GetValue(acorrect4ColumnIndex));
                       if (0 <= acorrect5ColumnIndex) newObject.Acorrect5 = Convert.ToBoolean(reader.GetValue(acorrect5ColumnIndex));
                       if (0 <= acorrect6ColumnIndex) newObject.Acorrect6 = Convert.ToBoolean(reader.GetValue(acorrect6ColumnIndex));
                       if (0 <= acorrect7ColumnIndex) newObject.Acorrect7 = Convert.ToBoolean(reader.GetValue(acorrect7ColumnIndex));
                       if (0 <= acorrect8ColumnIndex) newObject.Acorrect8 = Convert.ToBoolean(reader.GetValue(acorrect8ColumnIndex));
                       if (0 <= acorrect9ColumnIndex) newObject.Acorrect9 = Convert.ToBoolean(reader.GetValue(acorrect9ColumnIndex));
                    if (0 <= storeTypeColumnIndex && !reader.IsDBNull(storeTypeColumnIndex))
                       newObject.StoreType = Convert.ToByte(reader.GetValue(storeTypeColumnIndex));
                    if (0 <= mCAnswerColumnIndex && !reader.IsDBNull(mCAnswerColumnIndex))
                       newObject.MCAnswer = Convert.ToByte(reader.GetValue(mCAnswerColumnIndex));
                    // ChoiceNumber is narrowed to Int16, so values outside the short range throw
                    // OverflowException.
                    if (0 <= choiceNumberColumnIndex && !reader.IsDBNull(choiceNumberColumnIndex))
                       newObject.ChoiceNumber = Convert.ToInt16(reader.GetValue(choiceNumberColumnIndex));
                    if (0 <= correctPosColumnIndex && !reader.IsDBNull(correctPosColumnIndex))
                       newObject.CorrectPos = Convert.ToString(reader.GetValue(correctPosColumnIndex));
                       // Like the flag columns, IsGraph is read without a NULL test.
                       if (0 <= isGraphColumnIndex) newObject.IsGraph = Convert.ToBoolean(reader.GetValue(isGraphColumnIndex));
                    if (0 <= contentPathColumnIndex && !reader.IsDBNull(contentPathColumnIndex))
                       newObject.ContentPath = Convert.ToString(reader.GetValue(contentPathColumnIndex));
                    if (0 <= contentFileNameColumnIndex && !reader.IsDBNull(contentFileNameColumnIndex))
                       newObject.ContentFileName = Convert.ToString(reader.GetValue(contentFileNameColumnIndex));
                    if (0 <= imagePathColumnIndex && !reader.IsDBNull(imagePathColumnIndex))
                       newObject.ImagePath = Convert.ToString(reader.GetValue(imagePathColumnIndex));
                    if (0 <= imageFileNameColumnIndex && !reader.IsDBNull(imageFileNameColumnIndex))
                       newObject.ImageFileName = Convert.ToString(reader.GetValue(imageFileNameColumnIndex));
                    if (0 <= questionTypeColumnIndex && !reader.IsDBNull(questionTypeColumnIndex))
                       newObject.QuestionType = Convert.ToByte(reader.GetValue(questionTypeColumnIndex));
                    if (0 <= cCMIDColumnIndex && !reader.IsDBNull(cCMIDColumnIndex))
                       newObject.CCMID = Convert.ToInt32(reader.GetValue(cCMIDColumnIndex));
                    if (0 <= skillIDColumnIndex && !reader.IsDBNull(skillIDColumnIndex))
                       newObject.SkillID = Convert.ToInt32(reader.GetValue(skillIDColumnIndex));
                    // Timer and the three IRT parameters are converted to decimal.
                    if (0 <= timerColumnIndex && !reader.IsDBNull(timerColumnIndex))
                       newObject.Timer = Convert.ToDecimal(reader.GetValue(timerColumnIndex));
                    if (0 <= dLevelColumnIndex && !reader.IsDBNull(dLevelColumnIndex))
                       newObject.DLevel = Convert.ToByte(reader.GetValue(dLevelColumnIndex));
                    if (0 <= gLevelColumnIndex && !reader.IsDBNull(gLevelColumnIndex))
                       newObject.GLevel = Convert.ToByte(reader.GetValue(gLevelColumnIndex));
                    if (0 <= diLevelColumnIndex && !reader.IsDBNull(diLevelColumnIndex))
                       newObject.DiLevel = Convert.ToByte(reader.GetValue(diLevelColumnIndex));
                    if (0 <= aparamColumnIndex && !reader.IsDBNull(aparamColumnIndex))
                       newObject.Aparam = Convert.ToDecimal(reader.GetValue(aparamColumnIndex));
                    if (0 <= bparamColumnIndex && !reader.IsDBNull(bparamColumnIndex))
                       newObject.Bparam = Convert.ToDecimal(reader.GetValue(bparamColumnIndex));
                    if (0 <= cparamColumnIndex && !reader.IsDBNull(cparamColumnIndex))
                       newObject.Cparam = Convert.ToDecimal(reader.GetValue(cparamColumnIndex));
                    if (0 <= iRTmodelColumnIndex && !reader.IsDBNull(iRTmodelColumnIndex))
                       newObject.IRTmodel = Convert.ToByte(reader.GetValue(iRTmodelColumnIndex));
                    if (0 <= answerColumnIndex && !reader.IsDBNull(answerColumnIndex))
                       newObject.Answer = Convert.ToString(reader.GetValue(answerColumnIndex));
                    if (0 <= hint1ColumnIndex && !reader.IsDBNull(hint1ColumnIndex))
                       newObject.Hint1 = Convert.ToString(reader.GetValue(hint1ColumnIndex));
                    if (0 <= hint2ColumnIndex && !reader.IsDBNull(hint2ColumnIndex))
                       newObject.Hint2 = Convert.ToString(reader.GetValue(hint2ColumnIndex));
                    if (0 <= solutionColumnIndex && !reader.IsDBNull(solutionColumnIndex))
                       newObject.Solution = Convert.ToString(reader.GetValue(solutionColumnIndex));
                    if (0 <= markAllocationColumnIndex && !reader.IsDBNull(markAllocationColumnIndex))
                       newObject.MarkAllocation = Convert.ToString(reader.GetValue(markAllocationColumnIndex));
                       // The FixApos flags follow the same no-NULL-test rule as the Acorrect
                       // flags.
                       if (0 <= fixApos1ColumnIndex) newObject.FixApos1 = Convert.ToBoolean(reader.GetValue(fixApos1ColumnIndex));
                       if (0 <= fixApos2ColumnIndex) newObject.FixApos2 = Convert.ToBoolean(reader.GetValue(fixApos2ColumnIndex));
                       if (0 <= fixApos3ColumnIndex) newObject.FixApos3 = Convert.ToBoolean(reader.GetValue(fixApos3ColumnIndex));
                       if (0 <= fixApos4ColumnIndex) newObject.FixApos4 = Convert.ToBoolean(reader.GetValue(fixApos4ColumnIndex));
                       if (0 <= fixApos5ColumnIndex) newObject.FixApos5 = Convert.ToBoolean(reader.GetValue(fixApos5ColumnIndex));
                       if (0 <= fixApos6ColumnIndex) newObject.FixApos6 = Convert.ToBoolean(reader.GetValue(fixApos6ColumnIndex));
                       if (0 <= fixApos7ColumnIndex) newObject.FixApos7 = Convert.ToBoolean(reader.GetValue(fixApos7ColumnIndex));
                       if (0 <= fixApos8ColumnIndex) newObject.FixApos8 = Convert.ToBoolean(reader.GetValue(fixApos8ColumnIndex));
                       if (0 <= fixApos9ColumnIndex) newObject.FixApos9 = Convert.ToBoolean(reader.GetValue(fixApos9ColumnIndex));
                       // IsMedia is read as a 16-bit integer, not a boolean, and like the flags
                       // around it has no NULL test.
                       if (0 <= isMediaColumnIndex) newObject.IsMedia = Convert.ToInt16(reader.GetValue(isMediaColumnIndex));
                    if (0 <= mediaFileNameColumnIndex && !reader.IsDBNull(mediaFileNameColumnIndex))
                       newObject.MediaFileName = Convert.ToString(reader.GetValue(mediaFileNameColumnIndex));
                       // FixSubQuestion and, further down, FixPairValue are also read without a
                       // NULL test.
                       if (0 <= fixSubQuestionColumnIndex) newObject.FixSubQuestion = Convert.ToBoolean(reader.GetValue(fixSubQuestionColumnIndex));
                    if (0 <= pvalue1ColumnIndex && !reader.IsDBNull(pvalue1ColumnIndex))
                       newObject.Pvalue1 = Convert.ToString(reader.GetValue(pvalue1ColumnIndex));
                    if (0 <= pvalue2ColumnIndex && !reader.IsDBNull(pvalue2ColumnIndex))
                       newObject.Pvalue2 = Convert.ToString(reader.GetValue(pvalue2ColumnIndex));
                    if (0 <= pvalue3ColumnIndex && !reader.IsDBNull(pvalue3ColumnIndex))
                       newObject.Pvalue3 = Convert.ToString(reader.GetValue(pvalue3ColumnIndex));
                    if (0 <= pvalue4ColumnIndex && !reader.IsDBNull(pvalue4ColumnIndex))
                       newObject.Pvalue4 = Convert.ToString(reader.GetValue(pvalue4ColumnIndex));
                    if (0 <= pvalue5ColumnIndex && !reader.IsDBNull(pvalue5ColumnIndex))
                       newObject.Pvalue5 = Convert.ToString(reader.GetValue(pvalue5ColumnIndex));
                    if (0 <= pvalue6ColumnIndex && !reader.IsDBNull(pvalue6ColumnIndex))
                       newObject.Pvalue6 = Convert.ToString(reader.GetValue(pvalue6ColumnIndex));
                    if (0 <= pvalue7ColumnIndex && !reader.IsDBNull(pvalue7ColumnIndex))
                       newObject.Pvalue7 = Convert.ToString(reader.GetValue(pvalue7ColumnIndex));
                    if (0 <= pvalue8ColumnIndex && !reader.IsDBNull(pvalue8ColumnIndex))
                       newObject.Pvalue8 = Convert.ToString(reader.GetValue(pvalue8ColumnIndex));
                    if (0 <= pvalue9ColumnIndex && !reader.IsDBNull(pvalue9ColumnIndex))
                       newObject.Pvalue9 = Convert.ToString(reader.GetValue(pvalue9ColumnIndex));
                       if (0 <= fixPairValueColumnIndex) newObject.FixPairValue = Convert.ToBoolean(reader.GetValue(fixPairValueColumnIndex));
                    // The loop exits early only on the last record of the page, and only when the
                    // caller did not ask for a total, meaning the seed is not 0. When a total is
                    // wanted, the loop keeps reading to the end of the result.
                    if (count == length && 0 != totalRecordCount)
                    {
                        // No need to read more records if we are not calculating number of matching records.
                        break;
                    }
                }
            }
            // When a total was requested, count plus startIndex equals the number of records read.
            // Example: 10 records, startIndex 2, length 3, seed 0: all 10 are read, count ends at
            // 8, and 8 + 2 gives 10. With startIndex 15 over 4 records, count ends at -11, the
            // total is 4, and the array is empty. Any non-zero seed comes back as -1.
            totalRecordCount = (0 == totalRecordCount) ? count + startIndex : -1;
            // ToArray with the element type produces a TempQuestionRow[]. An empty page yields a
            // zero-length array rather than null.
            return (TempQuestionRow[]) results.ToArray(typeof(TempQuestionRow));
        }

        /// <summary>
        /// Maps data to a DataTable from a SQL command.
        /// </summary>
        protected DataTable MapRecordsToDataTable(IDbCommand command)
        {
            // Executes the command and closes the reader in finally, as MapRecords(IDbCommand)
            // does, but fills a DataTable.
            IDataReader reader = _db.ExecuteReader(command);
            try
            {
                return MapRecordsToDataTable(reader);
            }
            finally
            {
                reader.Close();
            }
        }
        
        /// <summary>
        /// Maps data to a DataTable from a data reader.
        /// </summary>
        protected DataTable MapRecordsToDataTable(IDataReader reader)
        {
            // A seed of 0 requests a total and disables the early exit. With length Int32.MaxValue
            // the whole result is read in either case, and the computed total is thrown away.
            int totalRecordCountIgnored = 0;
            return MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref totalRecordCountIgnored);
        }

        /// <summary>
        /// Maps data to a DataTable from a data reader.
        /// </summary>
        protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
        {
            // Negative startIndex or length values are rejected with ArgumentOutOfRangeException,
            // just as in MapRecords.
            if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
            if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
            
            // The values buffer is sized from the reader's field count, so for a projected SELECT
            // it holds only the selected columns.
            int fieldCount = reader.FieldCount;
            int count = -startIndex;
            
            // The table starts with the full TempQuestion layout from CreateDataTable. LoadDataRow
            // places values by position, so when rows load, the table's column order has to follow
            // the reader's field order.
            DataTable newTable = CreateDataTable();
            // Runs before BeginLoadData and before any row is loaded, taking both the empty table
            // and the open reader.
            iQBDB.MatchColumns(newTable, reader);
            // BeginLoadData suspends notifications, index maintenance and constraint checks until
            // EndLoadData. Violations such as a NULL in an AllowDBNull false column can then
            // surface when EndLoadData runs.
            newTable.BeginLoadData();
            // One buffer is reused for every record. LoadDataRow copies its contents into the new
            // row, so overwriting the buffer on the next read does not affect rows already loaded.
            object[] values = new object[fieldCount];
            while (reader.Read())
            {
                ++count;
                if (count > 0 && count <= length) {
                    reader.GetValues(values);
                    // Passing true leaves each loaded row Unchanged, so a freshly read table gives
                    // Update(DataTable) nothing to write until rows are edited.
                    newTable.LoadDataRow(values, true);
                    // Same early-exit rule as MapRecords: only at the end of the page, and only
                    // when no total was requested.
                    if (count == length && 0 != totalRecordCount)
                    {
                        // No need to read more records if we are not calculating number of matching records.
                        break;
                    }
                }
            }
            // The total is derived exactly as in MapRecords: count plus startIndex when the seed
            // was 0, and -1 otherwise.
            totalRecordCount = (0 == totalRecordCount) ? count + startIndex : -1;
            // Re-enables the checks suspended by BeginLoadData before the table is returned. Any
            // violation raised here comes after the ref total has already been written.
            newTable.EndLoadData();
            return newTable;
        }
                
        /// <summary>
        /// Takes a single DataRow and maps it to a new TempQuestion.
        /// </summary>
        protected virtual TempQuestionRow MapRow(DataRow row)
        {
            // Reverses CreateDataTable. Each column is fetched by name and unboxed with an exact
            // cast, so a value of another CLR type, such as an Int64 in QID, throws
            // InvalidCastException. NULL cells are skipped and leave the property at its initial
            // value.
            TempQuestionRow mappedObject = new TempQuestionRow();
            DataTable dataTable = row.Table;
            DataColumn dataColumn;

            // Columns are looked up on the row's own table by name, so any table whose column
            // names and types match CreateDataTable's layout can be mapped.
            dataColumn = dataTable.Columns[QIDColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.QID = (int) row[dataColumn];
            dataColumn = dataTable.Columns[QNameColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.QName = (string) row[dataColumn];
            dataColumn = dataTable.Columns[ComplexityColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Complexity = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[NSubtaskColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.NSubtask = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[ContentTypeColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.ContentType = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[ContentColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Content = (string) row[dataColumn];
            dataColumn = dataTable.Columns[MCTypeColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.MCType = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[ATypeColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.AType = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[NAnswerColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.NAnswer = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue1ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue1 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue2ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue2 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue3ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue3 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue4ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue4 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue5ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue5 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue6ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue6 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue7ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue7 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue8ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue8 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Avalue9ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Avalue9 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect1ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect1 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect2ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect2 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect3ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect3 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect4ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect4 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect5ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect5 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect6ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect6 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect7ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect7 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect8ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect8 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Acorrect9ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Acorrect9 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[StoreTypeColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.StoreType = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[MCAnswerColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.MCAnswer = (byte) row[dataColumn];
            // ChoiceNumber must be stored in the table as a short; an int value here would fail
            // the unboxing cast.
            dataColumn = dataTable.Columns[ChoiceNumberColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.ChoiceNumber = (short) row[dataColumn];
            dataColumn = dataTable.Columns[CorrectPosColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.CorrectPos = (string) row[dataColumn];
            dataColumn = dataTable.Columns[IsGraphColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.IsGraph = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[ContentPathColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.ContentPath = (string) row[dataColumn];
            dataColumn = dataTable.Columns[ContentFileNameColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.ContentFileName = (string) row[dataColumn];
            dataColumn = dataTable.Columns[ImagePathColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.ImagePath = (string) row[dataColumn];
            dataColumn = dataTable.Columns[ImageFileNameColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.ImageFileName = (string) row[dataColumn];
            dataColumn = dataTable.Columns[QuestionTypeColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.QuestionType = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[CCMIDColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.CCMID = (int) row[dataColumn];
            dataColumn = dataTable.Columns[SkillIDColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.SkillID = (int) row[dataColumn];
            dataColumn = dataTable.Columns[TimerColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Timer = (decimal) row[dataColumn];
            dataColumn = dataTable.Columns[DLevelColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.DLevel = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[GLevelColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.GLevel = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[DiLevelColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.DiLevel = (byte) row[dataColumn];
            // The IRT columns are looked up by their hyphen-free DataTable names, the names
            // CreateDataTable gives them. The hyphenated constants serve only as their captions
            // there.
            dataColumn = dataTable.Columns["Aparam"];
            if(!row.IsNull(dataColumn))
                   mappedObject.Aparam = (decimal) row[dataColumn];
            dataColumn = dataTable.Columns["Bparam"];
            if(!row.IsNull(dataColumn))
                   mappedObject.Bparam = (decimal) row[dataColumn];
            dataColumn = dataTable.Columns["Cparam"];
            if(!row.IsNull(dataColumn))
                   mappedObject.Cparam = (decimal) row[dataColumn];
            dataColumn = dataTable.Columns[IRTmodelColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.IRTmodel = (byte) row[dataColumn];
            dataColumn = dataTable.Columns[AnswerColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Answer = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Hint1ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Hint1 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Hint2ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Hint2 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[SolutionColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Solution = (string) row[dataColumn];
            dataColumn = dataTable.Columns[MarkAllocationColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.MarkAllocation = (string) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos1ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos1 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos2ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos2 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos3ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos3 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos4ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos4 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos5ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos5 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos6ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos6 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos7ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos7 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos8ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos8 = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[FixApos9ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixApos9 = (bool) row[dataColumn];
            // IsMedia is looked up by its capitalized DataTable name and unboxed as short.
            dataColumn = dataTable.Columns["IsMedia"];
            if(!row.IsNull(dataColumn))
                   mappedObject.IsMedia = (short) row[dataColumn];
            dataColumn = dataTable.Columns[MediaFileNameColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.MediaFileName = (string) row[dataColumn];
            dataColumn = dataTable.Columns[FixSubQuestionColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixSubQuestion = (bool) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue1ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue1 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue2ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue2 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue3ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue3 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue4ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue4 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue5ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue5 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue6ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue6 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue7ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue7 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue8ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue8 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[Pvalue9ColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.Pvalue9 = (string) row[dataColumn];
            dataColumn = dataTable.Columns[FixPairValueColumnName];
            if(!row.IsNull(dataColumn))
                   mappedObject.FixPairValue = (bool) row[dataColumn];
            // Returns a new object; the DataRow itself is not modified.
            return mappedObject;
        }

        /// <summary>
        /// Creates a new DataTable that matches the structure of the TempQuestion table.
        /// </summary>
        protected virtual DataTable CreateDataTable()
        {
            // Builds an empty table whose column names, CLR types and constraints match what
            // MapRow and Update(DataTable) expect: MaxLength on several string columns, and
            // AllowDBNull false on the boolean flags and IsMedia.
            DataTable newTable = new DataTable();
            newTable.TableName = "TempQuestion";
            DataColumn dataColumn;
            dataColumn = newTable.Columns.Add(QIDColumnName, typeof(int));
            dataColumn = newTable.Columns.Add(QNameColumnName, typeof(string));
   			// MaxLength limits QName to 40 characters within this table. String columns without a
   			// MaxLength setting accept any length here.
   			dataColumn.MaxLength = 40;
            dataColumn = newTable.Columns.Add(ComplexityColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(NSubtaskColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(ContentTypeColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(ContentColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(MCTypeColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(ATypeColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(NAnswerColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(Avalue1ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue2ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue3ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue4ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue5ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue6ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue7ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue8ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Avalue9ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Acorrect1ColumnName, typeof(bool));
			// AllowDBNull false on each flag column matches MapRecords, which reads these columns
			// without a NULL test.
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect2ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect3ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect4ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect5ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect6ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect7ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect8ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Acorrect9ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(StoreTypeColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(MCAnswerColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(ChoiceNumberColumnName, typeof(short));
            dataColumn = newTable.Columns.Add(CorrectPosColumnName, typeof(string));
   			// CorrectPos is limited to 10 characters in this table; the path columns below allow
   			// 255 and the file-name columns 50.
   			dataColumn.MaxLength = 10;
            dataColumn = newTable.Columns.Add(IsGraphColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(ContentPathColumnName, typeof(string));
   			dataColumn.MaxLength = 255;
            dataColumn = newTable.Columns.Add(ContentFileNameColumnName, typeof(string));
   			dataColumn.MaxLength = 50;
            dataColumn = newTable.Columns.Add(ImagePathColumnName, typeof(string));
   			dataColumn.MaxLength = 255;
            dataColumn = newTable.Columns.Add(ImageFileNameColumnName, typeof(string));
   			dataColumn.MaxLength = 50;
            dataColumn = newTable.Columns.Add(QuestionTypeColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(CCMIDColumnName, typeof(int));
            dataColumn = newTable.Columns.Add(SkillIDColumnName, typeof(int));
            dataColumn = newTable.Columns.Add(TimerColumnName, typeof(decimal));
            dataColumn = newTable.Columns.Add(DLevelColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(GLevelColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(DiLevelColumnName, typeof(byte));
            // The column is named Aparam rather than the database's a-param, with the database
            // name kept as its Caption; MapRow and AddParameter use the same hyphen-free name.
            // Bparam and Cparam follow the same pattern.
            dataColumn = newTable.Columns.Add("Aparam", typeof(decimal));
   			dataColumn.Caption = AparamColumnName;
            dataColumn = newTable.Columns.Add("Bparam", typeof(decimal));
   			dataColumn.Caption = BparamColumnName;
            dataColumn = newTable.Columns.Add("Cparam", typeof(decimal));
   			dataColumn.Caption = CparamColumnName;
            dataColumn = newTable.Columns.Add(IRTmodelColumnName, typeof(byte));
            dataColumn = newTable.Columns.Add(AnswerColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Hint1ColumnName, typeof(string));
   			dataColumn.MaxLength = 255;
            dataColumn = newTable.Columns.Add(Hint2ColumnName, typeof(string));
   			dataColumn.MaxLength = 255;
            dataColumn = newTable.Columns.Add(SolutionColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(MarkAllocationColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(FixApos1ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos2ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos3ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos4ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos5ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos6ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos7ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos8ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(FixApos9ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            // IsMedia is a non-nullable 16-bit integer column, with the database spelling isMedia
            // kept as its caption.
            dataColumn = newTable.Columns.Add("IsMedia", typeof(short));
   			dataColumn.Caption = IsMediaColumnName;
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(MediaFileNameColumnName, typeof(string));
   			dataColumn.MaxLength = 255;
            dataColumn = newTable.Columns.Add(FixSubQuestionColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            dataColumn = newTable.Columns.Add(Pvalue1ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue2ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue3ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue4ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue5ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue6ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue7ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue8ColumnName, typeof(string));
            dataColumn = newTable.Columns.Add(Pvalue9ColumnName, typeof(string));
            // FixPairValue is the last column and, like the other flags, does not allow NULL.
            dataColumn = newTable.Columns.Add(FixPairValueColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
            
            return newTable;
        }

        /// <summary>
        /// Adds a parameter to an IDbCommand with the DbType that matches
        /// the given parameter name.
        /// </summary>
        protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
        {
            // Maps a parameter name to the DbType of its column and leaves creating the parameter
            // to the wrapper. The switch compares exact, case-sensitive strings: names must equal
            // the constants, except the IRT values and IsMedia, whose labels are the literals
            // Aparam, Bparam, Cparam and IsMedia. Any other name, including AparamColumnName or
            // IsMediaColumnName, reaches default.
            IDbDataParameter returnParam;
            switch (paramName){
                case QIDColumnName:
                    // QID, CCMID and SkillID bind as Int32, matching the int keys passed by the
                    // lookup and delete methods.
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Int32, value);
                    break;
                case QNameColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case ComplexityColumnName:
                    // Single-byte codes and levels bind as DbType.Byte; callers pass either a
                    // boxed byte or DBNull.Value.
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case NSubtaskColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case ContentTypeColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case ContentColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case MCTypeColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case ATypeColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case NAnswerColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case Avalue1ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue2ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue3ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue4ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue5ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue6ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue7ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue8ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Avalue9ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Acorrect1ColumnName:
                    // The answer-correct flags bind as Boolean.
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect2ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect3ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect4ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect5ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect6ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect7ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect8ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Acorrect9ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case StoreTypeColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case MCAnswerColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case ChoiceNumberColumnName:
                    // ChoiceNumber binds as Int16, matching the short column in CreateDataTable.
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Int16, value);
                    break;
                case CorrectPosColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case IsGraphColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case ContentPathColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case ContentFileNameColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case ImagePathColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case ImageFileNameColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case QuestionTypeColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case CCMIDColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Int32, value);
                    break;
                case SkillIDColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Int32, value);
                    break;
                case TimerColumnName:
                    // Timer binds as Decimal, as do the three IRT parameters.
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
                    break;
                case DLevelColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case GLevelColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case DiLevelColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                // These literal labels are the parameter names that Insert and Update build their
                // placeholders with; the hyphenated constants are not matched here.
                case "Aparam":
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
                    break;
                case "Bparam":
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
                    break;
                case "Cparam":
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
                    break;
                case IRTmodelColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case AnswerColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Hint1ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Hint2ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case SolutionColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case MarkAllocationColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case FixApos1ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos2ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos3ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos4ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos5ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos6ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos7ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos8ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case FixApos9ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case "IsMedia":
                    // IsMedia binds as Int16, not Boolean, matching its short column type.
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Int16, value);
                    break;
                case MediaFileNameColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case FixSubQuestionColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                case Pvalue1ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue2ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue3ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue4ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue5ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue6ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue7ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue8ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case Pvalue9ColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case FixPairValueColumnName:
                    returnParam = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
                    break;
                default:
                    // An unmatched name throws ArgumentException that quotes the offending name,
                    // and no parameter is added to cmd in that case.
                    throw new ArgumentException("Unknown parameter name (" + paramName + ").");
            }
            return returnParam;
        }

        #endregion
    }
}
