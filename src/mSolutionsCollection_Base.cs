/*
 * Reads and writes the [mSolutions] table through the iQBDB object held in _db, which supplies
 * commands, parameter names and readers. Reads build a SELECT through CreateGetCommand and run it.
 * The reader then goes to MapRecords for mSolutionsRow arrays, or to MapRecordsToDataTable for a
 * DataTable; both can skip rows and cap the count for paging. Writes build INSERT, UPDATE or
 * DELETE text with placeholders, and AddParameter binds each value with a DbType picked by its
 * name. Update(DataTable) turns each row's RowState into the matching Insert, Update or
 * DeleteByPrimaryKey call.
 */
namespace RallaVel.iQBNet.DataController {

	using System;
	using System.Data;
	using System.Collections;


	public abstract class mSolutionsCollection_Base {
		/// <summary>
		/// These names serve both in SQL text and as parameter names. IsGraphColumnName is spelled
		/// "isGraph", while parameters and the DataTable column use the literal "IsGraph".
		/// </summary>
		public const string QIDColumnName = "QID";
		public const string AnswerColumnName = "Answer";
		public const string Hint1ColumnName = "Hint1";
		public const string Hint2ColumnName = "Hint2";
		public const string SolutionColumnName = "Solution";
		public const string SolutionFileNameColumnName = "SolutionFileName";
		public const string IsGraphColumnName = "isGraph";
		public const string ImageFileNameColumnName = "ImageFileName";
		public const string MarkAllocationColumnName = "MarkAllocation";

		/// <summary>
		/// Set once by the constructor and used for every command; nothing in this class opens,
		/// closes or disposes it.
		/// </summary>
		private iQBDB _db;

		public mSolutionsCollection_Base(iQBDB db) {
			_db = db;
		}

		protected iQBDB Database {
			get {
				return _db;
			}
		}

		/// <summary>
		/// 取回資料表裡面的所有資料, 並一次將所有的資料全部存取進系統記憶體中
		/// </summary>
		/// <returns>mSolutionsRow 陣列</returns>
		public virtual mSolutionsRow[] GetAll() {
			return MapRecords(CreateGetAllCommand());
		}

		public virtual DataTable GetAllAsDataTable() {
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		/// <summary>
		/// 創造一個會讀取整個資料表的資料庫查詢字串
		/// </summary>
		/// <returns>含有取回資料表整個資料所需要的字串 </returns>
		protected virtual IDbCommand CreateGetAllCommand() {
			// Passing nulls leaves out the WHERE and ORDER BY clauses, so every row is read in
			// whatever order the database returns.
			return CreateGetCommand(null, null);
		}

		public mSolutionsRow GetRow(string whereSql) {
			int count = -1;
			// Asks for one row from index 0 with a hint of -1. Because the hint is non-zero,
			// MapRecords stops after the first row instead of draining the reader.
			mSolutionsRow[] rows = GetAsArray(whereSql, null, 0, 1, ref count);
			return (rows.Length == 0)? null : rows[0];
		}

		public mSolutionsRow[] GetAsArray(string whereSql, string orderBySql){
			int count = -1;
			// A length of int.MaxValue means no cap, so every matching row is mapped.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref count);
		}

		/// <summary>
		/// Gets a page worth of records from Solutions and returns the results.
		/// </summary>
		public virtual mSolutionsRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			// The using block disposes the reader once mapping finishes, so the array holds row
			// objects built before the reader closed.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public DataTable GetAsDataTable(string whereSql, string orderBySql) {
			int count = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref count);
		}

		/// <summary>
		/// 配合資料庫查詢字串, 去讀取資料庫裡的資料, 並將所有獲得的資料以 DataTable 的格式儲存進系統記憶體裡
		/// </summary>
		/// <param name="stringSql">用來查詢資料庫的查詢字串</param>
		/// <returns>存有查詢到的資料的資料表</returns>
        public virtual DataTable GetAsDataTable(string stringSql)
        {
            // The SQL text runs whole, with no table name added; GetMaxID relies on this to run
            // its own aggregate query.
            IDbCommand cmd = _db.CreateCommand(stringSql);
            return  _db.CreateDataTable(cmd);
        }
		public mSolutionsRow[] GetAsArray(string selectSql, string whereSql, string orderBySql){
			int count = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref count);
		}

		/// <summary>
		/// 配合輸入的 SQL(SELECT, WHERE, ORDERBY) 陳述式, 去取得資料庫裡的資料, 
		/// 並將結果一筆一筆地儲存到 mSolutionsRow 陣列格式的系統記憶體裡
		/// </summary>
		public virtual mSolutionsRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql){
			int count = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref count);
		}

		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql) {
			string sql = "SELECT * FROM [mSolutions]";
			// A non-empty FieldSelect replaces the * column list; null or empty keeps SELECT *.
			// MapRecords then skips any row columns the select list leaves out.
			if (FieldSelect != null && FieldSelect.Length>0) sql="SELECT " + FieldSelect + " FROM [mSolutions]";
			// WHERE and ORDER BY are appended only when non-empty, as in the two-argument
			// overload.
			if (whereSql != null && 0 < whereSql.Length) sql += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length) sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}

        /// <summary>
        /// This method gets the Maximum Primary key value stored in DB.
        /// </summary>
        /// <param name="_stringID">The primary key string</param>
        /// <returns>The Max Primary key as integer type.</returns>
        public virtual int GetMaxID(string _stringID)
        {
            try
            {
                int intMaxRes;

                // _stringID goes straight into Max(...), so it must name a column. For example,
                // GetMaxID("QID") runs SELECT Max(QID) AS MaxID FROM [mSolutions].
                string sql = "SELECT Max(" + _stringID + ") AS MaxID FROM [mSolutions]";

                DataTable tbl = this.GetAsDataTable(sql);

                intMaxRes = 0;
                // Max over an empty table returns one row holding NULL, which this test turns into
                // 0. A table whose largest QID is 42 returns 42.
                if (tbl.Rows.Count >= 1 && tbl.Rows[0]["MaxID"] != DBNull.Value)
                {
                    intMaxRes = Convert.ToInt32(tbl.Rows[0]["MaxID"]);
                }

                return intMaxRes;

            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is "ERR:" plus the
                // original message, with no InnerException attached.
                throw new Exception("ERR:" + ex.Message);
            }
        }

		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql) {
			string sql = "SELECT * FROM [mSolutions]";
			if (whereSql != null && 0 < whereSql.Length) sql += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length) sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}

		public virtual mSolutionsRow GetByPrimaryKey(int qid) {
			string whereStmt;
			// The placeholder comes from iQBDB.CreateSqlParameterName so its syntax suits the
			// provider. AddParameter must then use the same name, QID, so the value binds to it.
			whereStmt = "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);

			IDbCommand command = CreateGetCommand(whereStmt, null);
			AddParameter(command, QIDColumnName, qid);

			mSolutionsRow[] rows = MapRecords(command);
			// Only the first matching row is returned, or null when no row has that QID.
			return (rows.Length == 0)? null : rows[0] ;
		}

		/// <returns> mSolutionsRow[] </returns>
		public virtual mSolutionsRow[] GetByQID(int qid) {
			// Returns every row with that QID, whereas GetByPrimaryKey keeps only the first or
			// returns null.
			return MapRecords(CreateGetByQIDCommand(qid));
		}

		public virtual DataTable GetByQIDAsDataTable(int qid) {
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid));
		}

		protected virtual IDbCommand CreateGetByQIDCommand(int qid) {
			string whereStmt="";
			whereStmt += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);

			IDbCommand command = CreateGetCommand(whereStmt, null);
			AddParameter(command, QIDColumnName, qid);
			return command;
		}


		public virtual void Insert(mSolutionsRow value) {
			string sql = "INSERT INTO [mSolutions] ([QID], [Answer], [Hint1], [Hint2], [Solution], [SolutionFileName], [isGraph], [ImageFileName], [MarkAllocation]) VALUES (" 
 				+ _db.CreateSqlParameterName(QIDColumnName) + ", " 
 				+ _db.CreateSqlParameterName(AnswerColumnName) + ", " 
 				+ _db.CreateSqlParameterName(Hint1ColumnName) + ", " 
 				+ _db.CreateSqlParameterName(Hint2ColumnName) + ", " 
 				+ _db.CreateSqlParameterName(SolutionColumnName) + ", " 
 				+ _db.CreateSqlParameterName(SolutionFileNameColumnName) + ", " 
 				+ _db.CreateSqlParameterName("IsGraph") + ", " 
 				+ _db.CreateSqlParameterName(ImageFileNameColumnName) + ", " 
 				+ _db.CreateSqlParameterName(MarkAllocationColumnName) + 
 				")";
			IDbCommand cmd = _db.CreateCommand(sql);

			// Values bind by the same names used for the placeholders. The Boolean one is named
			// "IsGraph" so that AddParameter's case label matches it.
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, AnswerColumnName, value.Answer);
			AddParameter(cmd, Hint1ColumnName, value.Hint1);
			AddParameter(cmd, Hint2ColumnName, value.Hint2);
			AddParameter(cmd, SolutionColumnName, value.Solution);
			AddParameter(cmd, SolutionFileNameColumnName, value.SolutionFileName);
			AddParameter(cmd, "IsGraph", value.IsGraph);
			AddParameter(cmd, ImageFileNameColumnName, value.ImageFileName);
			AddParameter(cmd, MarkAllocationColumnName, value.MarkAllocation);

			// The affected count is not examined, and errors from ExecuteNonQuery reach the caller
			// unchanged.
			cmd.ExecuteNonQuery();
		}

		public virtual bool Update(mSolutionsRow value) {
			// Sets every column but QID and finds the row by QID, so this method cannot change a
			// row's QID.
			string sql = "UPDATE [mSolutions] SET " 
 				+ "[Answer]=" + 
 				_db.CreateSqlParameterName(AnswerColumnName) +
 				", [Hint1]=" + 
 				_db.CreateSqlParameterName(Hint1ColumnName) +
 				", [Hint2]=" + 
 				_db.CreateSqlParameterName(Hint2ColumnName) +
 				", [Solution]=" + 
 				_db.CreateSqlParameterName(SolutionColumnName) +
 				", [SolutionFileName]=" + 
 				_db.CreateSqlParameterName(SolutionFileNameColumnName) +
 				", [isGraph]=" + 
 				_db.CreateSqlParameterName("IsGraph") +
 				", [ImageFileName]=" + 
 				_db.CreateSqlParameterName(ImageFileNameColumnName) +
 				", [MarkAllocation]=" + 
 				_db.CreateSqlParameterName(MarkAllocationColumnName) +
 				" WHERE [QID]=" + 
 				_db.CreateSqlParameterName(QIDColumnName);
			IDbCommand cmd = _db.CreateCommand(sql);

			AddParameter(cmd, AnswerColumnName, value.Answer);
			AddParameter(cmd, Hint1ColumnName, value.Hint1);
			AddParameter(cmd, Hint2ColumnName, value.Hint2);
			AddParameter(cmd, SolutionColumnName, value.Solution);
			AddParameter(cmd, SolutionFileNameColumnName, value.SolutionFileName);
			AddParameter(cmd, "IsGraph", value.IsGraph);
			AddParameter(cmd, ImageFileNameColumnName, value.ImageFileName);
			AddParameter(cmd, MarkAllocationColumnName, value.MarkAllocation);
			// Parameters are added in the same order as their placeholders, with QID last for the
			// WHERE clause. Keep that order when editing, since some ADO.NET providers bind
			// parameters by position.
			AddParameter(cmd, QIDColumnName, value.QID);

			// Returns true when at least one row matched the QID and false when none did.
			return (0 != cmd.ExecuteNonQuery());
		}

		public void Update(DataTable table) {
			// Passing true accepts each handled row as soon as its command has run.
			Update(table, true);
		}

		/// <summary>
		/// This method update the Datatable to the DB
		/// </summary>
		/// <param name="table">The Datatable which need update to DB</param>
		/// <param name="acceptChanges">indicate if accept the newest record</param>
		public virtual void Update(DataTable table, bool acceptChanges) {
			DataRowCollection rows = table.Rows;
			// Walks backwards because AcceptChanges on a Deleted row removes it from Rows, and
			// going from the end leaves the lower indexes unchanged.
			for (int i = rows.Count - 1; 0 <= i; i--) {
				DataRow row = rows[i];
				// Rows in Unchanged or Detached state match no case and are left as they are.
				switch (row.RowState) {
					case DataRowState.Added:
						// If Insert throws, the loop ends. Rows at higher indexes have already
						// been written and, with acceptChanges, accepted, while lower rows keep
						// their state.
						Insert(MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;

					case DataRowState.Deleted:
						// A Deleted row's current values cannot be read, so RejectChanges restores
						// the row long enough to read its QID.
						row.RejectChanges();
						try {
							DeleteByPrimaryKey((int)row[QIDColumnName]);
						} finally {
							// The finally block marks the row deleted again even when the database
							// delete throws, so the table stays as the caller left it; the
							// exception still ends the loop.
							row.Delete();
						}
						// Accepting a Deleted row removes it from the table.
						if (acceptChanges) row.AcceptChanges();
						break;

					case DataRowState.Modified:
						Update(MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
				}
			}
		}

		public bool Delete(mSolutionsRow value) {
			// Only the row's QID is used to pick what to delete.
			return DeleteByPrimaryKey(value.QID);
		}

		public virtual bool DeleteByPrimaryKey(int qid) {
			string whereStmt;
			whereStmt = "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);

			IDbCommand command = CreateDeleteCommand(whereStmt);
			AddParameter(command, QIDColumnName, qid);

			// Returns true when at least one row was removed.
			return (0 < command.ExecuteNonQuery());
		}

		public int DeleteByQID(int qid) {
			// Returns the number of rows removed, which exceeds one when several rows share the
			// QID.
			return CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteByQIDCommand(int qid) {
			string whereStmt="";
			whereStmt += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);

			IDbCommand command = CreateDeleteCommand(whereStmt);
			AddParameter(command, QIDColumnName, qid);
			return command;
		}

		public int Delete(string whereSql) {
			// whereSql is appended as given. A null or empty string produces a DELETE with no
			// WHERE clause, which removes every row.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteCommand(string whereSql) {
			string sql = "DELETE FROM [mSolutions]";
			if (whereSql != null && 0 < whereSql.Length) sql += " WHERE " + whereSql;
			return _db.CreateCommand(sql);
		}

		public int DeleteAll() {
			// The empty filter drops the WHERE clause, so every row in [mSolutions] is removed and
			// the count is returned.
			return Delete("");
		}

		protected mSolutionsRow[] MapRecords(IDbCommand command) {
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecords(reader);
			}
		}

		protected mSolutionsRow[] MapRecords(IDataReader reader) {
			// A hint of -1 asks for no total; with length int.MaxValue every row is mapped anyway.
			int count = -1;
			return MapRecords(reader, 0, int.MaxValue, ref count);
		}

		/// <summary>
		/// Maps a data reader to row objects.
		/// </summary>
		/// <remarks>
		/// Notice that the implementation has a little trick for optimization.  You give the
		/// method a hint as to the total record count that is expected by setting totalRecordCount 
		/// to zero when calling the method.  If the hint is wrong, the return value will
		/// let you know what the total record count ended up being.  Why is this here?
		/// Well its common in a dataset driven application to display the total number of records
		/// that were found by the query.  Well, if you just have a data reader its hard to 
		/// know how many records are in it until you've read them.  This hint, if correct,
		/// will save you from having to run another query just to get the record count.
		/// </remarks>
		protected virtual mSolutionsRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			
			// Looks up the column positions once, before the loop. A column missing from the
			// select list gets -1 and is skipped.
			int QIDColumn = iQBDB.FindOrdinal(reader, QIDColumnName);
			int AnswerColumn = iQBDB.FindOrdinal(reader, AnswerColumnName);
			int Hint1Column = iQBDB.FindOrdinal(reader, Hint1ColumnName);
			int Hint2Column = iQBDB.FindOrdinal(reader, Hint2ColumnName);
			int SolutionColumn = iQBDB.FindOrdinal(reader, SolutionColumnName);
			int SolutionFileNameColumn = iQBDB.FindOrdinal(reader, SolutionFileNameColumnName);
			int IsGraphColumn = iQBDB.FindOrdinal(reader, IsGraphColumnName);
			int ImageFileNameColumn = iQBDB.FindOrdinal(reader, ImageFileNameColumnName);
			int MarkAllocationColumn = iQBDB.FindOrdinal(reader, MarkAllocationColumnName);

			ArrayList results = new ArrayList();
			// count starts at -startIndex, so the first startIndex rows leave it at zero or below
			// and are skipped. For example, startIndex 10 and length 5 map the 11th to 15th rows
			// as count runs from 1 to 5.
			int count = -startIndex ;
			while(reader.Read()) {
				count++;
				if (0 < count && count <= length) {
					mSolutionsRow newObject;
					newObject = new mSolutionsRow();
					results.Add(newObject);

					// QID and IsGraph are converted without a DBNull test, matching their non-null
					// columns in CreateDataTable. The other properties keep the new object's
					// defaults when their column is NULL.
					if (0 <= QIDColumn) newObject.QID = Convert.ToInt32(reader.GetValue(QIDColumn));
					if (0 <= AnswerColumn && !reader.IsDBNull(AnswerColumn)) newObject.Answer = Convert.ToString(reader.GetValue(AnswerColumn));
					if (0 <= Hint1Column && !reader.IsDBNull(Hint1Column)) newObject.Hint1 = Convert.ToString(reader.GetValue(Hint1Column));
					if (0 <= Hint2Column && !reader.IsDBNull(Hint2Column)) newObject.Hint2 = Convert.ToString(reader.GetValue(Hint2Column));
					if (0 <= SolutionColumn && !reader.IsDBNull(SolutionColumn)) newObject.Solution = Convert.ToString(reader.GetValue(SolutionColumn));
					if (0 <= SolutionFileNameColumn && !reader.IsDBNull(SolutionFileNameColumn)) newObject.SolutionFileName = Convert.ToString(reader.GetValue(SolutionFileNameColumn));
					if (0 <= IsGraphColumn) newObject.IsGraph = Convert.ToBoolean(reader.GetValue(IsGraphColumn));
					if (0 <= ImageFileNameColumn && !reader.IsDBNull(ImageFileNameColumn)) newObject.ImageFileName = Convert.ToString(reader.GetValue(ImageFileNameColumn));
					if (0 <= MarkAllocationColumn && !reader.IsDBNull(MarkAllocationColumn)) newObject.MarkAllocation = Convert.ToString(reader.GetValue(MarkAllocationColumn));

					// The early stop happens only with a non-zero hint. A hint of 0 keeps reading
					// to the end so the full count is known.
					if (count == length && 0 != totalRecordCount) {
						break;
					}
				}
			}
			// With a hint of 0 the reader was drained, so count plus startIndex is the total. For
			// example, 40 rows with startIndex 10 end at count 30 and report 40, while 6 rows
			// report 6 and return an empty array. Any other hint reports -1.
			totalRecordCount = (0 == totalRecordCount)? count + startIndex : -1;
			return (mSolutionsRow[]) results.ToArray(typeof(mSolutionsRow));
		}

		protected DataTable MapRecordsToDataTable(IDbCommand command) {
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecordsToDataTable(reader);
			}
		}

		protected DataTable MapRecordsToDataTable(IDataReader reader) {
			// Unlike the MapRecords overload, this passes a hint of 0, so the reader is always
			// read to the end.
			int totalCount = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalCount);
		}

		/// <summary>
		/// Maps a data reader's data into a DataTable.
		/// </summary>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// The reader's values are loaded by position, once MatchColumns has put the table's
			// columns in the query's order.
			int fieldCount = reader.FieldCount;
			int count = -startIndex ;
			DataTable dataTable = CreateDataTable();
			iQBDB.MatchColumns(dataTable, reader);
			// BeginLoadData suspends notifications, index upkeep and constraints during the loop.
			// EndLoadData turns them back on and can throw if a loaded row breaks a constraint
			// such as the non-null QID.
			dataTable.BeginLoadData();
			// One buffer is reused for every row; reusing it is sound because LoadDataRow copies
			// the values into each new row.
			object[] values = new object[fieldCount];
			while (reader.Read()) {
				count++;
				if (0 < count && count <= length) {
					reader.GetValues(values);
					// Passing true loads each row as Unchanged, so a later Update(DataTable) sends
					// only the edits made afterwards.
					dataTable.LoadDataRow(values, true);
					if (count == length && 0 != totalRecordCount) {
						break;
					}
				}
			}
			totalRecordCount = (0 == totalRecordCount)? count + startIndex : -1;
			dataTable.EndLoadData();
			return dataTable;
		}

		/// <summary>
		/// Values are cast directly rather than converted, so each column must hold the type
		/// CreateDataTable gives it. For example, a long stored in QID throws InvalidCastException.
		/// </summary>
		protected virtual mSolutionsRow MapRow(DataRow row) {
			mSolutionsRow mappedObject = new mSolutionsRow();
			DataTable dataTable = row.Table;

			DataColumn QIDColumn = dataTable.Columns[QIDColumnName];
			if (!row.IsNull(QIDColumn)) mappedObject.QID = (int) row[QIDColumn];

			DataColumn AnswerColumn = dataTable.Columns[AnswerColumnName];
			if (!row.IsNull(AnswerColumn)) mappedObject.Answer = (string) row[AnswerColumn];

			DataColumn Hint1Column = dataTable.Columns[Hint1ColumnName];
			if (!row.IsNull(Hint1Column)) mappedObject.Hint1 = (string) row[Hint1Column];

			DataColumn Hint2Column = dataTable.Columns[Hint2ColumnName];
			if (!row.IsNull(Hint2Column)) mappedObject.Hint2 = (string) row[Hint2Column];

			DataColumn SolutionColumn = dataTable.Columns[SolutionColumnName];
			if (!row.IsNull(SolutionColumn)) mappedObject.Solution = (string) row[SolutionColumn];

			DataColumn SolutionFileNameColumn = dataTable.Columns[SolutionFileNameColumnName];
			if (!row.IsNull(SolutionFileNameColumn)) mappedObject.SolutionFileName = (string) row[SolutionFileNameColumn];

			// Looks up "IsGraph", the DataTable column name, not IsGraphColumnName.
			DataColumn IsGraphColumn = dataTable.Columns["IsGraph"];
			if (!row.IsNull(IsGraphColumn)) mappedObject.IsGraph = (bool) row[IsGraphColumn];

			DataColumn ImageFileNameColumn = dataTable.Columns[ImageFileNameColumnName];
			if (!row.IsNull(ImageFileNameColumn)) mappedObject.ImageFileName = (string) row[ImageFileNameColumn];

			DataColumn MarkAllocationColumn = dataTable.Columns[MarkAllocationColumnName];
			if (!row.IsNull(MarkAllocationColumn)) mappedObject.MarkAllocation = (string) row[MarkAllocationColumn];

			return mappedObject;
		}

		/// <summary>
		/// This schema is what MapRow expects. QID (int) and IsGraph (bool) disallow nulls while
		/// the text columns allow them, and MaxLength caps Hint1 and Hint2 at 255 characters and
		/// both file names at 50.
		/// </summary>
		protected virtual DataTable CreateDataTable() {
			DataTable dataTable = new DataTable();
			dataTable.TableName = "mSolutions";
			DataColumn dataColumn;

			dataColumn = dataTable.Columns.Add(QIDColumnName, typeof(int));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(AnswerColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Hint1ColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			dataColumn = dataTable.Columns.Add(Hint2ColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			dataColumn = dataTable.Columns.Add(SolutionColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(SolutionFileNameColumnName, typeof(string));
			dataColumn.MaxLength = 50;
			dataColumn = dataTable.Columns.Add("IsGraph", typeof(bool));
			// The column is named "IsGraph" while its Caption keeps the database spelling
			// "isGraph".
			dataColumn.Caption = IsGraphColumnName;
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(ImageFileNameColumnName, typeof(string));
			dataColumn.MaxLength = 50;
			dataColumn = dataTable.Columns.Add(MarkAllocationColumnName, typeof(string));

			return dataTable;
		}

		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value) {
			// Picks the DbType from the parameter name. Names match case-sensitively, so
			// IsGraphColumnName ("isGraph") would reach the default and throw ArgumentException;
			// the Boolean must be named "IsGraph".
			switch (paramName) {
				case QIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case AnswerColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case Hint1ColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case Hint2ColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case SolutionColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case SolutionFileNameColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case "IsGraph":
					return _db.AddParameter(cmd, paramName, DbType.Boolean, value);
				case ImageFileNameColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case MarkAllocationColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}
	}
}
