using System;
using System.Data;

namespace RallaVel.iQBNet.DataController
{
	
	/// <summary>
	///  CollectionBase_Base
	/// </summary>
	public abstract class sQMarkCollection_Base
	{
		#region Fields

		/// <summary> Field Name: QMarkID </summary> 
		public const String QMarkIDColumnName = "QMarkID";
		/// <summary> Field Name: QID </summary> 
		public const String QIDColumnName = "QID";
		/// <summary> Field Name: Ngay </summary> 
		public const String NgayColumnName = "Ngay";
		/// <summary> Field Name: QMark </summary> 
		public const String QMarkColumnName = "QMark";
		/// <summary> Field Name: Author </summary> 
		public const String AuthorColumnName = "Author";

		#endregion Fields

		#region Public Constructor

		/// <summary>
		///  Constructor
		/// </summary>
		public sQMarkCollection_Base(iQBDB db)
		{
            _db = db;
		}

		#endregion Public Constructor

		#region Public Properties

		/// <summary>
		///  Database
		/// </summary>
        protected iQBDB Database{ get {return _db;} } 

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Gets all rows from the sQMark table.
		/// </summary>
		public virtual sQMarkRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		/// Gets all rows from the sQMark table.
		/// </summary>
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		/// <summary>
		/// Creates a command for selecting all rows from the sQMark table.
		/// </summary>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null, null);
		}

		/// <summary>
		/// Gets the first row from the sQMark table matching the given WHERE clause.
		/// </summary>
		public sQMarkRow GetRow(string whereSql)
		{
			int totalRecordCount = -1;
			// A length of 1 and a total of -1 make the mapper stop after the first matching row.
			// Any further matches are never read.
			sQMarkRow[] recordArray = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return recordArray.Length == 0 ? null : recordArray[0];
		}

		/// <summary>
		/// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		public sQMarkRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			// int.MaxValue acts as "no upper limit" on the number of rows returned.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		public virtual sQMarkRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

        /// <summary>
        /// Gets rows from the sQMark table based upon the stringSql.
        /// </summary>
        public virtual DataTable GetAsDataTable(string stringSql)
        {
            // Runs the given text as a whole statement, so it is not limited to the sQMark table.
            IDbCommand cmd = _db.CreateCommand(stringSql);
            return _db.CreateDataTable(cmd);
        }
        /// <summary>
        /// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
        /// </summary>
		public sQMarkRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		public virtual sQMarkRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets a command for selecting rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			// Each non-empty argument is spliced into the statement as given, and a null or empty
			// one omits its clause. FieldSelect replaces the * list.
			string SqlStr="SELECT * FROM [sQMark]";
			if(FieldSelect != null && 0<FieldSelect.Length) SqlStr="SELECT " + FieldSelect + " FROM [sQMark]";
			if(whereSql != null && 0 < whereSql.Length) SqlStr += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length) SqlStr += " ORDER BY " + orderBySql;
			return _db.CreateCommand(SqlStr);
		}

        public virtual int GetMaxID(string _stringID)
        {
            try
            {
                Int32 MaxIndex;
                string SqlMaxIndex;
                // _stringID is spliced in as given, as the expression inside MAX.
                SqlMaxIndex="SELECT Max(" + _stringID + ") AS MaxID FROM [sQMark]";
		        DataTable dtMaxIndex=GetAsDataTable(SqlMaxIndex);
                MaxIndex=0;
                // MAX over an empty table yields NULL, so an empty table returns 0.
                if(dtMaxIndex.Rows.Count>=1 && dtMaxIndex.Rows[0]["MaxID"] != DBNull.Value)
                {	
                    MaxIndex=System.Convert.ToInt32(dtMaxIndex.Rows[0]["MaxID"]);
                }

                return MaxIndex;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception with the message prefixed by
                // "ERR:".
                throw new Exception("ERR:" + ex.Message);
            }       
        }
		
		/// <summary>
		/// Gets rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets a command for selecting rows from the sQMark table based upon the given WHERE clause, and ORDER BY clause.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string SqlStr="SELECT * FROM [sQMark]";
			if(whereSql != null && 0 < whereSql.Length) SqlStr += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length) SqlStr += " ORDER BY " + orderBySql;
			return _db.CreateCommand(SqlStr);
		}

		/// <summary>
		/// Gets a row from the sQMark table by its primary key.
		/// </summary>
		public virtual sQMarkRow GetByPrimaryKey(int qMarkID)
		{
			// The key is bound as a parameter, not spliced into the SQL text.
			String whereSql = "[QMarkID]=" + _db.CreateSqlParameterName(QMarkIDColumnName);
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, QMarkIDColumnName, qMarkID);
			sQMarkRow[] recordArray = MapRecords(cmd);
			return recordArray.Length == 0 ? null : recordArray[0];
		}

		/// <summary>
		/// Gets rows from the sQMark table by a foreign key.
		/// </summary>
		public virtual sQMarkRow[] GetByQID(int qid)
		{
			return MapRecords(CreateGetByQIDCommand(qid));
		}

		/// <summary>
		/// Gets rows from the sQMark table by a foreign key.
		/// </summary>
		public virtual DataTable GetByQIDAsDataTable(int qid)
		{
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid));
		}

		/// <summary>
		/// Creates a command for selecting rows from the sQMark table based upon the given foreign key.
		/// </summary>
		protected virtual IDbCommand CreateGetByQIDCommand(int qid)
		{
			var sql = new System.Text.StringBuilder();
			sql.Append("[QID]=" + _db.CreateSqlParameterName(QIDColumnName));
			IDbCommand cmd = CreateGetCommand(sql.ToString(), null);
			AddParameter(cmd, QIDColumnName, qid);
			return cmd;
		}

		/// <summary>
		/// Adds a record to the sQMark table.
		/// </summary>
		public virtual void Insert(sQMarkRow value)
		{
			// QMarkID is not inserted, and value is not updated with any key after the insert.
			string SqlStr = "INSERT INTO [sQMark] ([QID], [Ngay], [QMark], [Author]) VALUES (" +
				_db.CreateSqlParameterName(QIDColumnName) + ", " +
				_db.CreateSqlParameterName(NgayColumnName) + ", " +
				_db.CreateSqlParameterName(QMarkColumnName) + ", " +
				_db.CreateSqlParameterName(AuthorColumnName) + ")";
			IDbCommand cmd = _db.CreateCommand(SqlStr);
			// Parameters follow the order of the placeholders above. Keep the two in step.
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, NgayColumnName, value.Ngay);
			AddParameter(cmd, QMarkColumnName, value.QMark);
			AddParameter(cmd, AuthorColumnName, value.Author);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Updates a record in the sQMark table.
		/// </summary>
		public virtual bool Update(sQMarkRow value)
		{
			string SqlStr = "UPDATE [sQMark] SET [QID]=" +
				_db.CreateSqlParameterName(QIDColumnName) + ", [Ngay]=" +
				_db.CreateSqlParameterName(NgayColumnName) + ", [QMark]=" +
				_db.CreateSqlParameterName(QMarkColumnName) + ", [Author]=" +
				_db.CreateSqlParameterName(AuthorColumnName) + " WHERE [QMarkID]=" +
				_db.CreateSqlParameterName(QMarkIDColumnName);
			IDbCommand cmd = _db.CreateCommand(SqlStr);
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, NgayColumnName, value.Ngay);
			AddParameter(cmd, QMarkColumnName, value.QMark);
			AddParameter(cmd, AuthorColumnName, value.Author);
			// QMarkID is added last to match its placeholder's position in the SQL text. Some
			// providers bind parameters by position rather than by name.
			AddParameter(cmd, QMarkIDColumnName, value.QMarkID);
			// Returns true when at least one row matched QMarkID.
			return 0 != cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Inserts, updates or deletes modified records in the given DataTable and accepts changes.
		/// </summary>
		public void Update(DataTable table)
		{
			Update(table, true);
		}
		/// <summary>
		/// Inserts, updates or deletes modified records in the given DataTable and optionally accepts changes.
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// The loop runs backwards because AcceptChanges on a deleted row removes it from the
			// collection. Counting down keeps the indices of unvisited rows valid.
			for (int i = rows.Count - 1; 0 <= i; i--)
			{
				DataRow row = rows[i];
				switch (row.RowState)
				{
					case DataRowState.Added:
						this.Insert(this.MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A deleted row's current values cannot be read. Restoring them first
						// makes QMarkID readable for the delete.
						row.RejectChanges();
						try {
							// The finally block marks the row deleted again even if the database
							// delete throws. This keeps the DataTable's state as the caller left
							// it.
							this.DeleteByPrimaryKey((Int32)row[QMarkIDColumnName]); } finally { row.Delete(); }
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Modified:
						this.Update(this.MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
				}
			}
		}

		/// <summary>
		/// Deletes a record from the sQMark table.
		/// </summary>
		public bool Delete(sQMarkRow value)
		{
			return this.DeleteByPrimaryKey(value.QMarkID);
		}

		/// <summary>
		/// Deletes a record from the sQMark table by its primary key.
		/// </summary>
		public virtual bool DeleteByPrimaryKey(int qMarkID)
		{
			String whereSql = "[QMarkID]=" + _db.CreateSqlParameterName(QMarkIDColumnName);
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			AddParameter(cmd, QMarkIDColumnName, qMarkID);
			// Returns false when no row has this key.
			return 0 < cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes records from the sQMark table by a foreign key.
		/// </summary>
		public int DeleteByQID(int qid)
		{
			return CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates a command for deleting records from the sQMark table by a foreign key.
		/// </summary>
		protected virtual IDbCommand CreateDeleteByQIDCommand(int qid)
		{
			var sql = new System.Text.StringBuilder();
			sql.Append("[QID]=" + _db.CreateSqlParameterName(QIDColumnName));
			IDbCommand cmd = this.CreateDeleteCommand(sql.ToString());
			AddParameter(cmd, QIDColumnName, qid);
			return cmd;
		}
		/// <summary>
		/// Deletes records from the sQMark table using the given whereSql.
		/// </summary>
		public int Delete(string whereSql)
		{
			// whereSql is spliced in as given. Null or empty deletes every row.
			return this.CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates a command for deleting records from the sQMark table using the given whereSql.
		/// </summary>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string SqlStr="DELETE FROM [sQMark]";
			if(whereSql != null && 0 < whereSql.Length) SqlStr += " WHERE " + whereSql;
			return _db.CreateCommand(SqlStr);
		}

		/// <summary>
		/// Deletes all records in the sQMark table.
		/// </summary>
		public int DeleteAll()
		{
			// An empty string drops the WHERE clause, so every row in sQMark is deleted.
			return this.Delete("");
		}

		#endregion Public Methods

		#region Protected Methods

		/// <summary>
		/// Maps data reader rows to records.
		/// </summary>
		protected sQMarkRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}

		/// <summary>
		/// Maps data reader rows to records.
		/// </summary>
		protected sQMarkRow[] MapRecords(IDataReader reader)
		{
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Maps data reader rows to records.
		/// </summary>
		protected virtual sQMarkRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			// Paging rule shared with MapRecordsToDataTable: skip startIndex rows, then keep at
			// most length rows. A negative startIndex or length throws, and length 0 returns an
			// empty array.
			if(startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// A column missing from the reader gives a negative ordinal, so a narrow select list
			// leaves that field at its default value.
			int QMarkIDColumnIndex = iQBDB.FindOrdinal(reader, QMarkIDColumnName);
			int QIDColumnIndex = iQBDB.FindOrdinal(reader, QIDColumnName);
			int NgayColumnIndex = iQBDB.FindOrdinal(reader, NgayColumnName);
			int QMarkColumnIndex = iQBDB.FindOrdinal(reader, QMarkColumnName);
			int AuthorColumnIndex = iQBDB.FindOrdinal(reader, AuthorColumnName);

			System.Collections.ArrayList recordList = new System.Collections.ArrayList();
			// currentIndex counts rows relative to the page, so the kept rows are exactly those
			// where it runs from 1 to length. With startIndex 10 and length 5, the first row read
			// gives -9, and rows 11 to 15 give 1 to 5.
			int currentIndex = -startIndex;
			while (reader.Read())
			{
				currentIndex++;
				if (0 < currentIndex && currentIndex <= length)
				{
					sQMarkRow record = new sQMarkRow();
				    recordList.Add(record);


					// Only Author is checked for DBNull. A NULL in the other four columns makes
					// Convert throw.
					if (0 <= QMarkIDColumnIndex) record.QMarkID = Convert.ToInt32(reader.GetValue(QMarkIDColumnIndex));
					if (0 <= QIDColumnIndex) record.QID = Convert.ToInt32(reader.GetValue(QIDColumnIndex));
					if (0 <= NgayColumnIndex) record.Ngay = Convert.ToDateTime(reader.GetValue(NgayColumnIndex));
					// Convert.ToByte throws OverflowException for values outside 0 to 255.
					if (0 <= QMarkColumnIndex) record.QMark = Convert.ToByte(reader.GetValue(QMarkColumnIndex));
					if (0 <= AuthorColumnIndex && !reader.IsDBNull(AuthorColumnIndex)) record.Author = Convert.ToString(reader.GetValue(AuthorColumnIndex));
					// Stops early only when the caller did not ask for a total. Passing
					// totalRecordCount as 0 makes the loop read to the end of the reader so every
					// row gets counted.
					if(currentIndex == length && 0 != totalRecordCount) { break; }
				}
			}
			// On a count request, currentIndex + startIndex is the number of rows read. In the
			// example above, reading 40 rows ends at 30 + 10 = 40. Any other input value comes
			// back as -1.
			totalRecordCount = (0 == totalRecordCount) ? currentIndex + startIndex : -1;
			return (sQMarkRow[])recordList.ToArray(typeof(sQMarkRow));
		}

		/// <summary>
		/// Maps data reader rows to a DataTable.
		/// </summary>
		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}
		}

		/// <summary>
		/// Maps data reader rows to a DataTable.
		/// </summary>
		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// A count is always requested here. This does not cost extra reads, since length is
			// unbounded anyway.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Maps data reader rows to a DataTable.
		/// </summary>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if(startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			int fieldCount = reader.FieldCount;
			int currentIndex = -startIndex;
			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// Notifications and constraints stay suspended until EndLoadData. Violations such as a
			// NULL in a non-nullable column surface there.
			table.BeginLoadData();
			Object[] values = new Object[fieldCount];
			while (reader.Read())
			{
				currentIndex++;
				if (0 < currentIndex && currentIndex <= length)
				{
					// The values array is reused for every row, and LoadDataRow copies it into the
					// new row.
					reader.GetValues(values);
					// The true argument loads rows as Unchanged. A later Update(DataTable) then
					// writes back only edits made after loading.
					table.LoadDataRow(values, true);
					if(currentIndex == length && 0 != totalRecordCount) { break; }
				}
			}
			totalRecordCount = (0 == totalRecordCount) ? currentIndex + startIndex : -1;
			table.EndLoadData();
			return table;
		}

		/// <summary>
		/// Maps a DataRow to a sQMarkRow.
		/// </summary>
		protected virtual sQMarkRow MapRow(DataRow row)
		{
			sQMarkRow mappedObject = new sQMarkRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;

			dataColumn = dataTable.Columns[QMarkIDColumnName];
			// These direct casts require the column types that CreateDataTable defines. The row's
			// table must also contain all five columns.
			if (!row.IsNull(dataColumn)) mappedObject.QMarkID = (Int32)row[dataColumn];
			dataColumn = dataTable.Columns[QIDColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.QID = (Int32)row[dataColumn];
			dataColumn = dataTable.Columns[NgayColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Ngay = (DateTime)row[dataColumn];
			dataColumn = dataTable.Columns[QMarkColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.QMark = (Byte)row[dataColumn];
			dataColumn = dataTable.Columns[AuthorColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Author = (String)row[dataColumn];
			return mappedObject;
		}

		/// <summary>
		/// Creates a DataTable for the sQMark table.
		/// </summary>
		protected virtual DataTable CreateDataTable()
		{
			DataTable dataTable = new DataTable();
			dataTable.TableName = "sQMark";
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add(QMarkIDColumnName, typeof(System.Int32));
			// The first four columns are non-nullable, while Author allows NULL and is limited to
			// 50 characters.
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(QIDColumnName, typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(NgayColumnName, typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(QMarkColumnName, typeof(System.Byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(AuthorColumnName, typeof(System.String));
			dataColumn.MaxLength = 50;
			return dataTable;
		}

		/// <summary>
		/// Adds a new parameter to an IDbCommand.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter param;
			switch (paramName)
			{
				case (QMarkIDColumnName) : param = _db.AddParameter(cmd, paramName, DbType.Int32, value); break;
				case (QIDColumnName) : param = _db.AddParameter(cmd, paramName, DbType.Int32, value); break;
				// Milliseconds are dropped before binding, so 10:15:30.742 is sent as
				// 10:15:30.000. A null value skips the cast, and any non-DateTime value makes the
				// cast throw.
				case (NgayColumnName) :
					if (null != value)
					{
						DateTime dateValue = (DateTime)value;
						value = dateValue.AddMilliseconds(-dateValue.Millisecond);
					}
					param = _db.AddParameter(cmd, paramName, DbType.DateTime, value);
					break;
				case (QMarkColumnName) : param = _db.AddParameter(cmd, paramName, DbType.Byte, value); break;
				case (AuthorColumnName) : param = _db.AddParameter(cmd, paramName, DbType.String, value); break;
				// Only the five column names are accepted here, so each new column needs its own
				// case.
				default: throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
			return param;
		}

		#endregion Protected Methods

		private iQBDB _db;
	}
}
