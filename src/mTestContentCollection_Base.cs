using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Collections;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Data access for the mTestContent table, keyed by TESTID plus QID. Key values go through
	/// typed parameters, while where, order-by and select text are pasted into the SQL verbatim.
	/// </summary>
	public abstract class mTestContentCollection_Base 
{
		// Constant for each column name in the mTestContent table
		public const string TESTIDColumnName = "TESTID";
		public const string QIDColumnName = "QID";
		public const string SttQColumnName="SttQ";

		private iQBDB _db;
		public mTestContentCollection_Base(iQBDB db)  
{
			_db = db;
		}

		protected iQBDB Database
		{
			get 
{
				return _db;
			}
		}

		#region GetAll methods
       /// <summary>
        /// Executes a query to get all the data in the mTestContent table.
        /// </summary>
        /// The array of mTestContentRow objects to load the data in.
        /// <returns>
        /// The array of mTestContentRow.
        /// </returns>
        public virtual mTestContentRow[] GetAll() 
		{
			return MapRecords(CreateGetAllCommand());
		}

        /// <summary>
        /// Executes a query to get all the data in the mTestContent table; it returns a DataTable object.
        /// </summary>
        /// <returns>
        /// The object representing the loaded DataTable.
        /// </returns>
		public virtual DataTable GetAllAsDataTable() 
        {
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

        /// <summary>
        /// Creates an IDbCommand to get all the data in the mTestContent table.
        /// </summary>
        /// <returns>
        /// The object representing the loaded IDbCommand.
        /// </returns>
		protected virtual IDbCommand CreateGetAllCommand() 
        {
			return CreateGetCommand(null, null);
		}
		#endregion GetAll methods

        #region GetRow method
        /// <summary>
        /// Asks for one row starting at 0. Passing -1 as the count lets paging stop after the first
        /// match. Returns null when nothing matches.
        /// </summary>
        public mTestContentRow GetRow(string whereSql)
        {
            int totalRecordCount = -1;
            mTestContentRow [] theRows = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
            return (theRows.Length == 0) ? null : theRows[0];
        }
        #endregion

        #region GetAsArray methods
        public mTestContentRow[] GetAsArray(string whereSql, string orderBySql)
        {
			int totalRecordCount = -1;
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		public virtual mTestContentRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) 
        {
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) 
            {
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion GetAsArray methods

		#region GetAsDataTable methods

		public DataTable GetAsDataTable(string whereSql, string orderBySql) 
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

        public virtual DataTable GetAsDataTable(string stringSql)
        {
            IDbCommand cmd = _db.CreateCommand(stringSql);
            return _db.CreateDataTable(cmd);
        }

        public mTestContentRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

        public virtual mTestContentRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using (IDataReader reader = _db.ExecuteReader(
                CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
        }

        public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

        public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
        }

        /// <summary>
        /// FieldSelect replaces "*" only when non-empty; null or empty pieces drop their clause
        /// entirely.
        /// </summary>
        protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
        {
            string sql = "SELECT * FROM [mTestContent]";
            if (null != FieldSelect && 0 < FieldSelect.Length)
                sql = "SELECT " +FieldSelect+ " FROM [mTestContent]";
            if (null != whereSql && 0 < whereSql.Length)
                sql += " WHERE " + whereSql;
            if (null != orderBySql && 0 < orderBySql.Length)
                sql += " ORDER BY " + orderBySql;

            return _db.CreateCommand(sql);
        }
        /// <summary>
        /// Returns 0 for an empty table, because MAX yields NULL there. Any failure, including a
        /// null name, surfaces as a plain Exception whose message starts with "ERR:".
        /// </summary>
        public virtual int GetMaxID(string _stringID)
        {
            try
            {
                // Strips outer brackets and doubles any inner "]", e.g. "[QID]" gives "[QID]" and
                // "a]b" gives "[a]]b]".
                string columnSql = "[" + _stringID.Trim('[', ']').Replace("]", "]]") + "]";
                string sqlString = "SELECT Max(" + columnSql + ") AS MaxID FROM [mTestContent]";
                DataTable rsResult = this.GetAsDataTable(sqlString);

                int MaxID = 0;

                if (!(rsResult.Rows.Count < 1) && rsResult.Rows[0]["MaxID"] != DBNull.Value) {
                    MaxID = Convert.ToInt32(rsResult.Rows[0]["MaxID"]);
                }
                return MaxID;
            }
            catch (Exception ex)
            {
                throw new Exception("ERR:" + ex.Message);
            }
        }
        public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) 
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))  
{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql) 
        {
			string sql = "SELECT * FROM [mTestContent]";
			if (null != whereSql && 0 < whereSql.Length) 
				sql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length) 
				sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}
		#endregion GetAsDataTable methods

		#region GetByPrimaryKey
        /// <summary>
        /// Loads a mTestContentRow from the mTestContent
        /// using it's primary key.
        /// </summary>
        /// The row object to be read.
        public virtual mTestContentRow GetByPrimaryKey(string testid, int qid) 
		{
			// Parameters are added in the same order their names appear in the SQL, which matters
			// where the provider binds by position.
			string whereSql = "[TESTID]=" + _db.CreateSqlParameterName(TESTIDColumnName) + " AND [QID]=" + _db.CreateSqlParameterName(QIDColumnName);
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, TESTIDColumnName, testid);
			AddParameter(cmd, QIDColumnName, qid);
			mTestContentRow[] rows = MapRecords(cmd);
			// Null when no row has this key; only the first row is returned if several match.
			return (rows.Length == 0) ? null : rows[0];
		}

		#endregion GetByPrimaryKey

		#region GetByPRC methods

		public virtual mTestContentRow[] GetByTESTID(string testid) 
		{
			return MapRecords(CreateGetByTESTIDCommand(testid));
		}

		public virtual DataTable GetByTESTIDAsDataTable(string testid) 
		{
			return MapRecordsToDataTable(CreateGetByTESTIDCommand(testid));
		}

		protected virtual IDbCommand CreateGetByTESTIDCommand(string testid) 
		{
			string whereSql = "";
			// "= NULL" never matches in SQL, so a null TESTID becomes IS NULL and no parameter is
			// added.
			if(null == testid) 
				whereSql += "[TESTID] IS NULL"; 
			else 
				whereSql += "[TESTID]=" + _db.CreateSqlParameterName(TESTIDColumnName);
			
			IDbCommand cmd = CreateGetCommand(whereSql,null);

			if(null != testid) AddParameter(cmd, TESTIDColumnName, testid);
			
			return cmd;
		}
		#endregion GetByPRC methods

		#region Insert methods

        /// <summary>
        /// Inserts a row in the mTestContent as long as the row doesn't violate any primary key 
        /// or unique constraints.
        /// </summary>
        public virtual void Insert(mTestContentRow value)  
{
            // SttQ is sent as given; since it is a short, it can never be null.
            string sql = @"INSERT INTO [mTestContent] ([TESTID], [QID], [SttQ]) VALUES (" + this._db.CreateSqlParameterName(TESTIDColumnName) + ", " + this._db.CreateSqlParameterName(QIDColumnName) + ", "
 + this._db.CreateSqlParameterName(SttQColumnName) + ")";            
			IDbCommand cmd = this._db.CreateCommand(sql);
            this.AddParameter(cmd, TESTIDColumnName, value.TESTID);
            this.AddParameter(cmd, QIDColumnName, value.QID);
            this.AddParameter(cmd, SttQColumnName, value.SttQ);
            cmd.ExecuteNonQuery();
		}
		#endregion Insert methods

		#region Update methods

        /// <summary>
        /// Updates the row in mTestContent that has the same primary key
        /// as the passed in row.
        /// </summary>
        /// The row containing the data to be updated.
        /// <returns>
        /// Whether there was a row to be updated.
        /// </returns>
        public virtual bool Update(mTestContentRow value)  
{
            // The parameter order SttQ, TESTID, QID follows the placeholder order in the SQL. Only
            // SttQ changes; the key picks the row.
            string sql = @"UPDATE [mTestContent] SET [SttQ]=" + this._db.CreateSqlParameterName(SttQColumnName) + " WHERE [TESTID]=" + this._db.CreateSqlParameterName(TESTIDColumnName) + " AND [QID]=" + this._db.CreateSqlParameterName(QIDColumnName) + "";
		    IDbCommand cmd = this._db.CreateCommand(sql);
            this.AddParameter(cmd, SttQColumnName, value.SttQ);
            this.AddParameter(cmd, TESTIDColumnName, value.TESTID);
            this.AddParameter(cmd, QIDColumnName, value.QID);
            // True when at least one row was affected, false when no row has that key.
            return (0 != cmd.ExecuteNonQuery());
		}

        /// <summary>
        /// Updates the mTestContent based on the contents of the passed in table.
        /// </summary>
        /// <remarks>
        /// The DataRowState of each row determines what SQL command gets executed.
        /// </remarks>
        /// <param name="table">The updated data.</param>
        public void Update(DataTable table)
        {
            Update(table, true);
        }
        /// <summary>
        /// Updates the mTestContent based on the contents of the passed in table; the
        /// caller can specify if the changes should be accepted upon success.
        /// </summary>
        /// <remarks>
        /// The DataRowState of each row determines what SQL command gets executed.
        /// </remarks>
        /// <param name="table">The updated data.</param>
        /// <param name="acceptChanges">Whether or not to accept the changes upon success.</param>
        public virtual void Update(DataTable table, bool acceptChanges)  
{
            DataRowCollection rows = table.Rows;
            // Walks backwards because accepting a Deleted row removes it from Rows, which would
            // shift the indexes still ahead of a forward loop.
            for(int index = rows.Count - 1;0 <= index;index--)  
{
				DataRow row = rows[index];
				switch(row.RowState)  
{
					case DataRowState.Added:
                        Insert(MapRow(row));
                        if(acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
                        // oh - can't get the deleted values from the data table...
                        row.RejectChanges();
                        try  
{
                            DeleteByPrimaryKey((string) row[TESTIDColumnName], (int) row[QIDColumnName]);
						}
						finally  
{
							// Runs even if the database delete throws, so the row always ends up
							// marked Deleted again.
							row.Delete();
						}
                        if(acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Modified:
                        Update(MapRow(row));
                        if(acceptChanges) row.AcceptChanges();
						break;
				}
			}
		}
		#endregion Update methods

		#region Delete methods

        /// <summary>
        /// Deletes a row from the mTestContent by testing for equality
        /// with the passed in row; the comparison is made using the primary
        /// key columns from the passed in row.
        /// </summary>
        /// The row object to be deleted based on it's primary key.
        /// <returns>
        /// Whether a row was deleted in the mTestContent.
        /// </returns>
        public bool Delete(mTestContentRow value) 
		{
			return DeleteByPrimaryKey(value.TESTID, value.QID);
		}

		public virtual bool DeleteByPrimaryKey(string testid, int qid) 
		{
			string whereSql = "[TESTID]=" + _db.CreateSqlParameterName(TESTIDColumnName) + " AND [QID]=" + _db.CreateSqlParameterName(QIDColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, TESTIDColumnName, testid);
			AddParameter(cmd, QIDColumnName, qid);
			return (0 < cmd.ExecuteNonQuery());
		}

		#region PRC Delete methods
        /// <summary>
        /// Deletes the row from mTestContent that matches
        /// the specified TESTID
        /// </summary>
        public int DeleteByTESTID(string testid) 
		{
			// Returns the number of rows removed; a null testid removes the rows whose TESTID is
			// NULL.
			return CreateDeleteByTESTIDCommand(testid).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteByTESTIDCommand(string testid) {
			string whereSql = "";
			if(null == testid) 
				whereSql += "[TESTID] IS NULL"; 
			else 
				whereSql += "[TESTID]=" + _db.CreateSqlParameterName(TESTIDColumnName);
			
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			if(null != testid) AddParameter(cmd, TESTIDColumnName, testid);
			return cmd;
		}
		#endregion

        /// <summary>
        /// Deletes the rows from mTestContent that match the where clause.
        /// </summary>
        public int Delete(string whereSql) 
		{
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// An empty or null whereSql drops the WHERE clause and deletes every row.
		/// </summary>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql) 
        {
			string sql = "DELETE FROM [mTestContent]";
			if (null != whereSql && 0 < whereSql.Length) 
				sql += " WHERE " + whereSql;
			return _db.CreateCommand(sql);
		}

        /// <summary>
        /// Deletes all the rows from mTestContent
        /// </summary>
		public int DeleteAll()  
{
			// The empty clause makes this an unconditional delete of the whole table.
			return Delete("");
		}
		#endregion Delete methods

		#region Mapping methods

        /// <summary>
        /// Maps all rows from the passed in command object into an 
        /// array of mTestContentRow objects.
        /// </summary>
        /// <param name="command">Instance of IDbCommand that is used to execute a SQL statement.</param>
        /// <returns>Array of mTestContentRow objects</returns>
        protected mTestContentRow[] MapRecords(IDbCommand command) 
		{
			using(IDataReader reader = _db.ExecuteReader(command)) 
            {
				return MapRecords(reader);
			}
		}
        /// <summary>
        /// Maps the row from the DataReader
        /// to an array of mTestContentRow object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// <returns>
        /// The mTestContentRow[] array.
        /// </returns>
        protected mTestContentRow[] MapRecords(IDataReader reader) 
		{
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}
        /// <summary>
        /// Maps the row from the range specified in the DataReader 
        /// to an array of mTestContentRow object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// The starting row to get from the recordset.
        /// The number of rows to get from the recordset.
        /// The total number of rows affected by the SQL command.
        /// <returns>
        /// The mTestContentRow[] array.
        /// </returns>
        protected virtual mTestContentRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount) 
		{
			// Skips rows until startIndex rows have passed, then keeps up to length rows. When the
			// caller passes totalRecordCount 0, reading continues to the end so the total can be
			// counted. For example, with startIndex 10, length 5 and 25 rows, the 11th to 15th
			// rows are kept and 25 is returned. Any other value gets -1 back.
			if (0 > startIndex)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// A negative ordinal is skipped below, so a select list without that column leaves the
			// property at its default.
			int TESTIDColumnIndex = iQBDB.FindOrdinal(reader, TESTIDColumnName);
			int QIDColumnIndex = iQBDB.FindOrdinal(reader, QIDColumnName);
			int SttQColumnIndex = iQBDB.FindOrdinal(reader, SttQColumnName);
			ArrayList resultKeys = new ArrayList();
			int rowIndex = -startIndex;
			while(reader.Read()) {
				rowIndex++; // rowIndex >= 0
				if ((0 < rowIndex) && (rowIndex <= length)) {
					mTestContentRow newObject = new mTestContentRow();
					resultKeys.Add(newObject);
					if (0 <= TESTIDColumnIndex && !reader.IsDBNull(TESTIDColumnIndex))
						newObject.TESTID = Convert.ToString(reader.GetValue(TESTIDColumnIndex));
					// QID and SttQ are read without a null check, matching the non-null columns in
					// CreateDataTable.
					if (0 <= QIDColumnIndex) newObject.QID = Convert.ToInt32(reader.GetValue(QIDColumnIndex));
					if (0 <= SttQColumnIndex) newObject.SttQ = Convert.ToInt16(reader.GetValue(SttQColumnIndex));
					// The early stop is only allowed when no total was requested.
					if ((rowIndex == length) && (0 != totalRecordCount)) {
						break;
					}
				}
			}
			// rowIndex counts the rows read minus startIndex, so adding startIndex back gives the
			// rows read.
			totalRecordCount = ((0 == totalRecordCount) ? rowIndex + startIndex : -1);
			return ((mTestContentRow[])(resultKeys.ToArray(typeof(mTestContentRow))));
		}
        /// <summary>
        /// Maps all rows from the passed in command object into a
        /// DataTable object.
        /// </summary>
        /// <param name="command">Instance of IDbCommand that is used to execute a SQL statement.</param>
        /// <returns>The DataTable object containing the mapped data.</returns>
        protected DataTable MapRecordsToDataTable(IDbCommand command)
        {
            using (IDataReader reader = _db.ExecuteReader(command))
            {
                return MapRecordsToDataTable(reader);
            }
        }
        /// <summary>
        /// Maps the row from the DataReader
        /// to a DataTable object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// <returns>
        /// The DataTable object.
        /// </returns>
        protected DataTable MapRecordsToDataTable(IDataReader reader)
        {
            // Passing 0 here requests the total, so every row is read; the count itself is
            // discarded.
            int totalRecordCount = 0;
            return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
        }
        /// <summary>
        /// Maps a row from the range specified in the DataReader 
        /// to a DataTable object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// The starting row to get from the recordset.
        /// The number of rows to get from the recordset.
        /// The total number of rows affected by the SQL command.
        /// <returns>
        /// The DataTable object.
        /// </returns>
        protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
        {
            // Uses the same paging and totalRecordCount rules as MapRecords.
            if (0 > startIndex)
                throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
            if (0 > length)
                throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
            int fieldCount = reader.FieldCount;
            int rowIndex = -startIndex;
            DataTable resultTable = CreateDataTable();
            iQBDB.MatchColumns(resultTable, reader);
            // Suspends notifications and constraint checks during the bulk load; EndLoadData turns
            // them back on.
            resultTable.BeginLoadData();
            object[] rowValues = new object[fieldCount];
            while (reader.Read())
            {
                rowIndex++; // rowIndex >= 0
                if ((0 < rowIndex) && (rowIndex <= length))
                {
                    reader.GetValues(rowValues);
                    // Passing true loads rows as Unchanged, so a later Update(DataTable) sends
                    // only rows edited afterwards.
                    resultTable.LoadDataRow(rowValues, true);
                    if ((rowIndex == length) && (0 != totalRecordCount))
                    {
                        break;
                    }
                }
            }
            totalRecordCount = ((0 == totalRecordCount) ? rowIndex + startIndex : -1);
            resultTable.EndLoadData();
            return resultTable;
        }
		/// <summary>
		/// Uses direct casts, so the columns must hold exactly string, int and short, as
		/// CreateDataTable declares. Null cells leave the defaults in place.
		/// </summary>
		protected virtual mTestContentRow MapRow(DataRow row) 
		{
			mTestContentRow mappedObject = new mTestContentRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;
			dataColumn = dataTable.Columns[TESTIDColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.TESTID = (string)row[dataColumn];
			dataColumn = dataTable.Columns[QIDColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.QID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[SttQColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.SttQ = (short)row[dataColumn];
			return mappedObject;
		}
		#endregion Mapping methods

		#region Table creation methods

		protected virtual DataTable CreateDataTable() 
		{
			DataTable newTable = new DataTable();

			newTable.TableName = "mTestContent";
			DataColumn dataColumn;
			dataColumn = newTable.Columns.Add(TESTIDColumnName, typeof(string));
			// TESTID values longer than 17 characters are refused by this column.
			dataColumn.MaxLength = 17;
			dataColumn = newTable.Columns.Add(QIDColumnName, typeof(int));
			dataColumn.AllowDBNull = false;
			dataColumn = newTable.Columns.Add(SttQColumnName, typeof(short));
			dataColumn.AllowDBNull = false;


			return newTable;
		}
		#endregion Table creation methods

		#region AddParameter methods

		/// <summary>
		/// Maps each known column name to its DbType; any other name throws ArgumentException.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value) 
		{
			switch(paramName) 
			{
				case TESTIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case QIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case SttQColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int16, value);
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}
		#endregion AddParameter methods
}
} // namespace
