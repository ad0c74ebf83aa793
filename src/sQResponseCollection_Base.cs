using System;
using System.Collections;
using System.Data;

namespace RallaVel.iQBNet.DataController {

	/// <summary>
	/// Represents the sQResponse table.
	/// </summary>
	public abstract class sQResponseCollection_Base {

		#region Column Name Constants
		public const string QIDColumnName = "QID";
		public const string NumberRColumnName = "NumberR";
		public const string NumberCRColumnName = "NumberCR";
		public const string NumberWRColumnName = "NumberWR";
		public const string NumberNRColumnName = "NumberNR";

		#endregion	

		private iQBDB _db;
 
		///<summary>
		/// Constructs a sQResponseCollection_Base.
		///</summary>
		public sQResponseCollection_Base(iQBDB db) {
			_db = db;
		}

		protected iQBDB Database {
			get {
				return _db;
			}
		}

		#region Custom Methods
		/// <summary>
		/// Gets all records in table.
		/// </summary>
		public virtual sQResponseRow[] GetAll() {
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		/// Gets all records as a typed DataTable.
		/// </summary>
		public virtual System.Data.DataTable GetAllAsDataTable() {
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

        /// <summary>
        /// Constructs the IDbCommand used to retrieve all records.
        /// </summary>
		protected virtual System.Data.IDbCommand CreateGetAllCommand() {
			return CreateGetCommand(null, null);
		}

		/// <summary>
		/// Gets a specific row.
		/// </summary>
		public sQResponseRow GetRow(string whereSql) {
			// -1 asks MapRecords not to count rows, so it stops reading once the single requested
			// row is mapped.
			int totalRecordCount = -1;
			// Only the first matching row is read. With no ORDER BY, which row comes first is up
			// to the database.
			sQResponseRow[] rows = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			// Returns null rather than throwing when nothing matches.
			return (0 == rows.Length) ? null : rows[0];
		}

		/// <summary>
		/// Gets records in table as an array.
		/// </summary>    
		public sQResponseRow[] GetAsArray(string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			// Start 0 with length int.MaxValue means every row after the WHERE filter is returned.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// Gets records in table as an array and allows setting startIndex, maximumRows and totalRecordCount.
		/// </summary>    
		public virtual sQResponseRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
            // The reader is disposed when this block exits, and the rows are already copied into
            // the returned array by then.
            using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
		}

		/// <summary>
		/// Gets records in table as a typed DataTable.
		/// </summary>
		public DataTable GetAsDataTable(string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// Runs the given SQL text as is, with no table name or clauses added. GetMaxID builds its
		/// query through this.
		/// </summary>
		public virtual System.Data.DataTable GetAsDataTable(string stringSql) {
			System.Data.IDbCommand cmd = _db.CreateCommand(stringSql);
			 return _db.CreateDataTable(cmd);
		}

		/// <summary>
		/// Gets the selected fields of records in table as an array.
		/// </summary>
		public sQResponseRow[] GetAsArray(string selectSql, string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets the selected fields of records in table as an array and allows setting startIndex, maximumRows and totalRecordCount.
		/// </summary>
		public virtual sQResponseRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets the selected fields of records in table as a typed DataTable.
		/// </summary>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets the selected fields of records in table as a typed DataTable and allows setting startIndex, maximumRows and totalRecordCount.
		/// </summary>
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion

		/// <summary>
		/// Null or empty FieldSelect falls back to SELECT *. Null or empty where and order clauses
		/// are left out.
		/// </summary>
		protected virtual System.Data.IDbCommand CreateGetCommand(string FieldSelect,string whereSql, string orderBySql) {
							string sqlCommand = "SELECT * FROM [sQResponse]";
			// With a narrower field list, MapRecords skips the columns that it leaves out.
			if (FieldSelect != null && (0 < FieldSelect.Length ))	sqlCommand = "SELECT " + FieldSelect + " FROM [sQResponse]";
			if (null != whereSql && 0 < whereSql.Length) sqlCommand += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length) sqlCommand += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sqlCommand);
		}
		#region MaxID
		/// <summary>
		/// The argument is put into the query as a column name. The result is 0 when the table is
		/// empty or the maximum is NULL.
		/// </summary>
		public virtual int GetMaxID(string _stringID) {
			try{
				int maxId = 0;
				string sql="SELECT Max("+_stringID+") AS MaxID FROM [sQResponse]";
				DataTable dt = GetAsDataTable(sql);
				maxId = 0;
				// Max over zero rows still gives one row holding DBNull, which is why that case is
				// checked.
				if(dt.Rows.Count>=1 && !(dt.Rows[0]["MaxID"] is DBNull)) {
					maxId = System.Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}
				return maxId;
			}
			catch(Exception ex) {
				// Any failure is rethrown as a plain Exception whose message starts with "ERR:".
				throw new Exception("ERR:"+ex.Message);
			}
		}
		#endregion

		/// <summary>
		/// Gets records in table as a typed DataTable and allows setting startIndex, maximumRows and totalRecordCount.
		/// </summary>    
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual System.Data.IDbCommand CreateGetCommand(string whereSql, string orderBySql) {
			string sqlCommand = "SELECT * FROM [sQResponse]";
			if (null != whereSql && 0 < whereSql.Length) sqlCommand += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length) sqlCommand += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sqlCommand);
		}

		#region GetByPrimaryKey methods
		/// <summary>
		/// Gets a record from the sQResponse table by its primary key.
		/// </summary>
		public virtual sQResponseRow GetByPrimaryKey(int qid) {
			// The key value goes in as a parameter. CreateSqlParameterName supplies the
			// placeholder syntax the helper's provider expects.
			string whereSql = "[QID]=" + _db.CreateSqlParameterName("QID");
			System.Data.IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, "QID", qid);
            sQResponseRow[] rows = MapRecords(cmd);
            // Only the first row is returned, or null when the key is absent.
            return (0 == rows.Length) ? null : rows[0];
		}
		#endregion

		#region GetByQID methods
		public virtual sQResponseRow[] GetByQID(int qid) {
			return MapRecords(CreateGetByQIDCommand(qid));
		}
		
		public virtual DataTable GetByQIDAsDataTable(int qid) {
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid));
		}

		/// <summary>
		/// Builds the same filter as GetByPrimaryKey but returns every match as an array or table.
		/// </summary>
		protected virtual System.Data.IDbCommand CreateGetByQIDCommand(int qid) {
			string whereSql = "";

			whereSql += "[QID]=" + _db.CreateSqlParameterName("QID");
			System.Data.IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, "QID", qid);
			return cmd;
		}
		#endregion

		/// <summary>
		/// Inserts a record into the sQResponse table.
		/// </summary>
		public virtual void Insert(sQResponseRow value) {
			string sqlInsert = "INSERT INTO [sQResponse] ([QID], [NumberR], [NumberCR], [NumberWR], [NumberNR]) VALUES (" + _db.CreateSqlParameterName("QID") + ", " + _db.CreateSqlParameterName("NumberR") + ", " + _db.CreateSqlParameterName("NumberCR") + ", " + _db.CreateSqlParameterName("NumberWR") + ", " + _db.CreateSqlParameterName("NumberNR") + ")";
			IDbCommand cmdInsert = _db.CreateCommand(sqlInsert);

			AddParameter(cmdInsert, "QID", value.QID);
			AddParameter(cmdInsert, "NumberR", value.NumberR);
			AddParameter(cmdInsert, "NumberCR", value.NumberCR);
			AddParameter(cmdInsert, "NumberWR", value.NumberWR);
			AddParameter(cmdInsert, "NumberNR", value.NumberNR);

			// execute
			cmdInsert.ExecuteNonQuery();
		}

		/// <summary>
		/// Updates a record in the sQResponse table.
		/// </summary>
		public virtual bool Update(sQResponseRow value) {
			// QID is only used to find the row and is never changed. Parameters are added in the
			// order their placeholders appear in the text.
			string sqlUpdate = "UPDATE [sQResponse] SET [NumberR]=" + _db.CreateSqlParameterName("NumberR") + ", [NumberCR]=" + _db.CreateSqlParameterName("NumberCR") + ", [NumberWR]=" + _db.CreateSqlParameterName("NumberWR") + ", [NumberNR]=" + _db.CreateSqlParameterName("NumberNR") + " WHERE [QID]=" + _db.CreateSqlParameterName("QID");
			IDbCommand cmdUpdate = _db.CreateCommand(sqlUpdate);
			AddParameter(cmdUpdate, "NumberR", value.NumberR);
			AddParameter(cmdUpdate, "NumberCR", value.NumberCR);
			AddParameter(cmdUpdate, "NumberWR", value.NumberWR);
			AddParameter(cmdUpdate,"NumberNR", value.NumberNR);
			AddParameter(cmdUpdate, "QID", value.QID);

			// execute
			return (0 == cmdUpdate.ExecuteNonQuery()) ? false : true;
		}

		/// <summary>
		/// Commits inserts, updates and deletes in DataTable to the database. Any rows marked for deletion are deleted first, then inserts and updates. Changes are committed.
		/// </summary>
		public void Update(System.Data.DataTable table) {	
			Update(table, true);
		}

		/// <summary>
		/// Commits inserts, updates and deletes in DataTable to the database. Any rows marked for deletion are deleted first, then inserts and updates. If acceptChanges is true changes are committed by default.
		/// </summary>
		public virtual void Update(System.Data.DataTable table, bool acceptChanges) {
			// Walking backwards means a row removed from the collection by AcceptChanges on a
			// deleted row does not shift rows still waiting to be visited.
			System.Data.DataRowCollection rowCollection = table.Rows;
			for (int rowIndex = rowCollection.Count - 1; rowIndex >= 0; rowIndex--) {
				System.Data.DataRow row = rowCollection[rowIndex];
				switch (row.RowState) {
				   case System.Data.DataRowState.Added: 
					   Insert(MapRow(row));
					   // Commit added rows
					   if (acceptChanges) row.AcceptChanges();
					   break;
					   
				   case System.Data.DataRowState.Deleted:
						// Delete rows marked for deletion
					   row.RejectChanges(); // MUST undo any edits so we can find original row  
					   try {
							// The restored value is cast straight to int, so QID must be a
							// non-null Int32 column in this table.
							DeleteByPrimaryKey((int)row[QIDColumnName]);   
					   } finally {   
						   // Runs even when the delete fails, so the row is marked Deleted again,
						   // as the caller left it.
						   row.Delete();  // sync up and mark for deletion
					   }
					   // AcceptChanges on a Deleted row removes it from the table.
					   if (acceptChanges) row.AcceptChanges();
					   break;
						
					case System.Data.DataRowState.Modified: 
						// The update's bool result is ignored. A modified row whose QID no longer
						// exists is still accepted.
						Update(MapRow(row));
						// Commit updated rows
						if (acceptChanges) row.AcceptChanges();
						break;
						
						// Leave Unchanged rows alone
				}
			}
		}

		#region DeleteByPrimaryKey methods
		/// <summary>
		/// Deletes a record from the sQResponse table by its primary key.
		/// </summary>
		public bool Delete(sQResponseRow value) {   
			// Only QID is used. The other fields of value play no part.
			return DeleteByPrimaryKey(value.QID);
		}
		
		/// <summary>
		/// Deletes a record from the sQResponse table by its primary key.
		/// </summary>
		public virtual bool DeleteByPrimaryKey(int qid) {
			string whereSql = "[QID]=" + _db.CreateSqlParameterName("QID");
			System.Data.IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, "QID", qid);
            // True when at least one row was removed.
            return (0 < cmd.ExecuteNonQuery());
		}
		#endregion

		#region DeleteByQID methods
		/// <summary>
		/// Returns the number of rows removed. This matches on the same column as
		/// DeleteByPrimaryKey.
		/// </summary>
		public int DeleteByQID(int qid) {
			return CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
		}
		
		protected virtual System.Data.IDbCommand CreateDeleteByQIDCommand(int qid) {
			string whereSql = "";

			whereSql += "[QID]=" + _db.CreateSqlParameterName("QID");
			System.Data.IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, "QID", qid);
			return cmd;
		}
		#endregion

		/// <summary>
		/// Deletes all records from the sQResponse table that match the where clause.
		/// </summary>
		public int Delete(string whereSql) {
            return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// A null or empty whereSql gives DELETE with no WHERE clause, which removes every row.
		/// </summary>
		protected virtual System.Data.IDbCommand CreateDeleteCommand(string whereSql) {
			string sqlDelete = "DELETE FROM [sQResponse]";
			if (null != whereSql && 0 < whereSql.Length) sqlDelete += " WHERE " + whereSql;
			return _db.CreateCommand(sqlDelete);
		}

		/// <summary>
		/// Deletes all records in the sQResponse table.
		/// </summary>
		public int DeleteAll() {
            // An empty string leaves out the WHERE clause, so the whole table is emptied.
            return Delete("");
		}

		#region Map methods

        /// <summary>
        /// Reads records into an array of sQResponseRow.
        /// </summary>
		protected sQResponseRow[] MapRecords(IDbCommand command) {
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecords(reader);
			}
		}

		/// <summary>
		/// Reads records into an array of sQResponseRow.
		/// </summary>
		protected sQResponseRow[] MapRecords(IDataReader reader) {
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Reads records into an array of sQResponseRow.
		/// </summary>
		protected virtual sQResponseRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			// Both checks run before any row is read, so bad arguments leave the reader untouched.
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// A column missing from the result gets -1 and is skipped.
			int qidColumnIndex = iQBDB.FindOrdinal(reader, "QID");
			int numberRColumnIndex = iQBDB.FindOrdinal(reader, "NumberR");
			int numberCRColumnIndex = iQBDB.FindOrdinal(reader, "NumberCR");
			int numberWRColumnIndex = iQBDB.FindOrdinal(reader, "NumberWR");
			int numberNRColumnIndex = iQBDB.FindOrdinal(reader, "NumberNR");
    
			ArrayList recordList = new ArrayList();

			// skip initial rows
			int totalRows = -startIndex;
			// read up to length rows
			while (reader.Read()) {
				totalRows++;
				// Rows numbered 0 or below fall before the page. Rows above length fall after it
				// and are only counted.
				if (totalRows > 0 && totalRows <= length) {
					sQResponseRow record = new sQResponseRow();
					recordList.Add(record);
            
					// Convert.ToInt32 accepts any numeric column type but throws on DBNull. These
					// columns are declared non-null.
					if (0 <= qidColumnIndex) record.QID = Convert.ToInt32(reader.GetValue(qidColumnIndex));
					if (0 <= numberRColumnIndex) record.NumberR = Convert.ToInt32(reader.GetValue(numberRColumnIndex));
					if (0 <= numberCRColumnIndex) record.NumberCR = Convert.ToInt32(reader.GetValue(numberCRColumnIndex));
					if (0 <= numberWRColumnIndex) record.NumberWR = Convert.ToInt32(reader.GetValue(numberWRColumnIndex));
					if (0 <= numberNRColumnIndex) record.NumberNR = Convert.ToInt32(reader.GetValue(numberNRColumnIndex));
					// totalRecordCount coming in as 0 asks for a full count, so reading must go on
					// to the end. Any other value lets the loop stop once the page is full.
					if (totalRows == length && 0 != totalRecordCount) {
						// We can skip counting rows here since all the rows requested have been already read
						break;
					}
				}
			}
			// With a full count, totalRows + startIndex is the number of rows the query returned.
			// For 23 rows and startIndex 10, totalRows ends at 13, giving 23. Otherwise the result
			// is -1.
			totalRecordCount = (0 == totalRecordCount) ? totalRows + startIndex : -1;

			return (sQResponseRow[])recordList.ToArray(typeof(sQResponseRow));
		}

		/// <summary>
		/// Reads records into a DataTable.
		/// </summary>
		protected DataTable MapRecordsToDataTable(IDbCommand command) {
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecordsToDataTable(reader); 
			}
		}

		/// <summary>
		/// Reads records into a DataTable.
		/// </summary>
		protected DataTable MapRecordsToDataTable(IDataReader reader) {
			// Passing 0 asks for a full count, so this overload always reads the reader to the
			// end.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount); 
		}


		/// <summary>
		/// Reads records into a DataTable.
		/// </summary>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// The table is created before reading, but the values array follows the reader's
			// width.
			int fieldCount = reader.FieldCount;
			
			// skip initial rows
			int totalRows = -startIndex;
			
			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// BeginLoadData turns off notifications and constraint checks while rows are loaded.
			// EndLoadData turns them back on before the table is returned.
			table.BeginLoadData();
			
			object[] values = new object[fieldCount];

			// read up to length rows
			while (reader.Read()) {
				totalRows++;
				if (totalRows > 0 && totalRows <= length) {
					reader.GetValues(values);
					// Values are placed by position, into the columns that MatchColumns has put
					// in the query's order. The true flag loads each row as Unchanged, so
					// Update(table) skips it unless it is edited later.
					table.LoadDataRow(values, true);
					if (totalRows == length && 0 != totalRecordCount) {
						// We can skip counting rows here since all the rows requested have been already read
						break;
					}
				}
			}
			totalRecordCount = (0 == totalRecordCount) ? totalRows + startIndex : -1;

			table.EndLoadData();
			return table;
		}

		/// <summary>
		/// Maps a DataRow to a sQResponseRow.
		/// </summary>    
		protected virtual sQResponseRow MapRow(DataRow row) {
			sQResponseRow mappedObject = new sQResponseRow();
			DataTable dataTable = row.Table;

			DataColumn qidColumn = dataTable.Columns[QIDColumnName];
			if (!row.IsNull(qidColumn))
				mappedObject.QID = (int)row[qidColumn];
			
			DataColumn numberRColumn = dataTable.Columns[NumberRColumnName];
			if (!row.IsNull(numberRColumn))
				mappedObject.NumberR = (int)row[numberRColumn];
			
			DataColumn numberCRColumn = dataTable.Columns[NumberCRColumnName];
			if (!row.IsNull(numberCRColumn))
				mappedObject.NumberCR = (int)row[numberCRColumn];
			
			DataColumn numberWRColumn = dataTable.Columns[NumberWRColumnName];
			if (!row.IsNull(numberWRColumn))
				mappedObject.NumberWR = (int)row[numberWRColumn];
			
			DataColumn numberNRColumn = dataTable.Columns[NumberNRColumnName];
			if (!row.IsNull(numberNRColumn))
				mappedObject.NumberNR = (int)row[numberNRColumn];

			return mappedObject; 
		}
		#endregion

		#region CreateDataTable
		/// <summary>
		/// Creates a DataTable for sQResponseRow records.
		/// </summary>    
		protected virtual DataTable CreateDataTable() {
			DataTable table = new DataTable();
			table.TableName = "sQResponse";
			
			DataColumn column;
			column = table.Columns.Add(QIDColumnName, typeof(int));
			column.AllowDBNull = false;
			column = table.Columns.Add(NumberRColumnName, typeof(int));
			column.AllowDBNull = false;
			column = table.Columns.Add(NumberCRColumnName, typeof(int));
			column.AllowDBNull = false;
			column = table.Columns.Add(NumberWRColumnName, typeof(int));
			column.AllowDBNull = false;
			column = table.Columns.Add(NumberNRColumnName, typeof(int));
			column.AllowDBNull = false;

			return table;
		}
		#endregion

		#region AddParameter
		/// <summary>
		/// Only the five column names are accepted. Any other name throws, so a new column needs a
		/// case here.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value) {
			switch (paramName) {
				case "QID":
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case "NumberR":
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case "NumberCR":
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case "NumberWR":
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case "NumberNR":
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}
		#endregion
	}

}
