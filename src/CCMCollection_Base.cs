namespace RallaVel.iQBNet.DataController
{
	using System;
	using System.Data;
	using System.Collections;

	/// <summary>
	/// CCMCollection_Base .
	/// </summary>
	public abstract class CCMCollection_Base
	{
		/// <summary>
		/// These names serve as column names, parameter names and the AddParameter switch keys, so
		/// they must match the CCM table.
		/// </summary>
		public const string CCMIDColumnName = "CCMID";
		public const string IDTypeColumnName = "IDType";
		public const string HLevelColumnName = "HLevel";
		public const string IDCodeColumnName = "IDCode";
		public const string PrevCodeColumnName = "PrevCode";
		public const string IndexColumnName = "Index";
		public const string IDNameColumnName = "IDName";
		public const string Scope_1ColumnName = "Scope_1";
		public const string Scope_2ColumnName = "Scope_2";
		public const string Scope_3ColumnName = "Scope_3";
		public const string NotesColumnName = "Notes";

		private iQBDB _db;

		/// <summary>
		/// Constructs the object with a iQBDB object.
		/// </summary>
		/// <param name="db"><see cref="iQBDB"/> object.</param>
		public CCMCollection_Base(iQBDB db)
		{
			// Every query and command in this class goes through this object.
			_db = db;
		}

		/// <summary>
		/// Gets the associated <see cref="iQBDB" /> object.
		/// </summary>
		protected iQBDB Database
		{
			get { return _db; }
		}


		/// <summary>
		/// Gets all the records.
		/// </summary>
		/// <returns>An array of type <see cref="CCMRow" />.</returns>
        public virtual CCMRow[] GetAll()
        {
			return MapRecords(CreateGetAllCommand());
        }
        
		/// <summary>
		/// Gets all the records in a <see cref="DataTable" />.
		/// </summary>
		/// <returns><see cref="DataTable" />.</returns>
        public virtual DataTable GetAllAsDataTable()
        {
			return MapRecordsToDataTable(CreateGetAllCommand());
        }

        /// <summary>
        /// Null where and order clauses give an unfiltered, unsorted SELECT of every row.
        /// </summary>
        protected virtual IDbCommand CreateGetAllCommand()
        {
			return CreateGetCommand(null, null);
        }

		/// <summary>
		/// Gets a single row from the CCM table that matches the specified condition.
		/// </summary>
		/// <param name="whereSql">A condition to match within the quotes.</param>
		/// <returns>A <see cref="CCMRow" /> that matches the specified condition.</returns>
        public CCMRow GetRow(string whereSql)
        {
			// With -1 and length 1, reading stops right after the first match. An empty result
			// gives null.
			int totalRecordCount = -1;
			CCMRow[] result = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);

			return (0 == result.Length ? null : result[0]);
        }


		/// <summary>
		/// Gets all rows from the CCM table that match the specified arguments.
		/// </summary>
		/// <param name="whereSql">A condition to match within the quotes.</param>
		/// <param name="orderBySql">A sort expresion within the quotes.</param>
		/// <returns>An array of <see cref="CCMRow" />.</returns>
		public CCMRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			// Int32.MaxValue as length means every matching row is returned.
			return GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}


		/// <summary>
		/// Gets the specified number of CCMRow records from the
		/// CCM table that match the specified arguments.  This method is meant to support
		/// data driven paging operations.
		/// </summary>
		/// <param name="whereSql">A condition to match within the quotes.</param>
		/// <param name="orderBySql">A sort expresion within the quotes.</param>
		/// <param name="startIndex">The index of the first record (zero based).</param>
		/// <param name="length">The number of rows to return.  An argument out of range exception
		/// is thrown if less than zero.</param>
		/// <param name="totalRecordCount">the total number of records that can be returned
		/// with the specified conditions.</param>
		/// <returns>An array of <see cref="CCMRow" />.</returns>
		/// <remarks>
		/// PLEASE NOTE: This function is VERY inefficient when using large startIndex values.
		/// In these situations it is recommend that you implement a user defined function (UDF)
		/// to retrieved the desired data nabbing only the columns necessary for the function
		/// using the CreateGetCommand methods by passing in user defined SELECT and ORDER BY
		/// SQL.
		/// </remarks>
        public virtual CCMRow[] GetAsArray(
            string whereSql, 
            string orderBySql, 
            int startIndex,
            int length,
            ref int totalRecordCount)
        {
			// The reader is disposed once the rows are mapped. The arrays returned do not hold it
			// open.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
		}


		/// <summary>
		/// Gets all rows from the CCM table that match the specified arguments.
		/// </summary>
		/// <param name="whereSql">A condition to match within the quotes.</param>
		/// <param name="orderBySql">A sort expresion within the quotes.</param>
		/// <returns><see cref="DataTable" />.</returns>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Executes the specified SQL statement and returns the result as a <see cref="DataTable" />.
		/// </summary>
		/// <param name="stringSql">The SQL statement to execute.</param>
		/// <returns><see cref="DataTable" />.</returns>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			// Runs the statement as given, so it may read tables other than CCM.
			IDbCommand cmd = _db.CreateCommand(stringSql);
			
			return _db.CreateDataTable(cmd);
		}
		
		public CCMRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// If selectSql leaves out a column, MapRecords leaves that field of each row at its
		/// default.
		/// </summary>
		public virtual CCMRow[] GetAsArray(
			string selectSql, 
			string whereSql, 
			string orderBySql, 
			int startIndex,
			int length,
			ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
		}
		
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}
		
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// whereSql and orderBySql are pasted into the text as written. A null or empty value drops
		/// that clause.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			// Create the SELECT SQL.
			string SQL = "SELECT * FROM [CCM]";
			if(FieldSelect != null && FieldSelect.Length > 0 ) SQL = "SELECT " + FieldSelect + " FROM [CCM]";
			// append any user supplied SQL
			if(whereSql != null && 0 < whereSql.Length)
				SQL = SQL + " WHERE " + whereSql;
			
			if(orderBySql != null && 0 < orderBySql.Length)
				SQL = SQL + " ORDER BY " + orderBySql;
			
			return _db.CreateCommand(SQL);
		}
		public virtual int GetMaxID(string _stringID)
		{
			try
			{
				string TempSQL;
				DataTable dataTable;
				int result;
				// The column name is joined into the SQL as given.
				TempSQL="SELECT Max("+_stringID+") AS MaxID FROM [CCM]";
				dataTable = GetAsDataTable(TempSQL);
				result = 0 ;

				// An empty table gives one row with a NULL MaxID, so this returns 0.
				if(dataTable.Rows.Count >= 1 && dataTable.Rows[0]["MaxID"] != DBNull.Value)
				{
					result = Convert.ToInt32(dataTable.Rows[0]["MaxID"]);
				}
				return result;
			}
			catch(Exception ex)
			{
				// Only the message is kept. The original exception type and inner exception are
				// lost.
				throw new Exception("ERR:"+ex.Message);
			}
		}


		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			// Create the SELECT SQL.
			string SQL = "SELECT * FROM [CCM]";
			// append any user supplied SQL
			if(whereSql != null && 0 < whereSql.Length)
				SQL = SQL + " WHERE " + whereSql;
			
			if(orderBySql != null && 0 < orderBySql.Length)
				SQL = SQL + " ORDER BY " + orderBySql;
			
			return _db.CreateCommand(SQL);
		}


		public virtual CCMRow GetByPrimaryKey(int ccmid)
		{
			// Can't forget to add the Where Clause.
			string strWhereClause = "[CCMID]=" + _db.CreateSqlParameterName(CCMIDColumnName);

			IDbCommand cmd = CreateGetCommand(strWhereClause, null);
			AddParameter(cmd, CCMIDColumnName, ccmid);

			CCMRow[] result = MapRecords(cmd);

			return (0 == result.Length ? null : result[0]);
		}


		/// <summary>
		/// CCMID is not written, and the stored key is not read back into value.
		/// </summary>
		public virtual void Insert(CCMRow value)
		{
			// Create the INSERT SQL.
			string SQL = "INSERT INTO [CCM]"
					+ " (" + "[IDType]" + ", " + "[HLevel]" + ", " + "[IDCode]" + ", " + "[PrevCode]" + ", " + "[Index]" + ", " + "[IDName]" + ", " + "[Scope_1]" + ", " + "[Scope_2]" + ", " + "[Scope_3]" + ", " + "[Notes]" + ")"
					+ " VALUES (";

			SQL += _db.CreateSqlParameterName(IDTypeColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(HLevelColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(IDCodeColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(PrevCodeColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(IndexColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(IDNameColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(Scope_1ColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(Scope_2ColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(Scope_3ColumnName) + ", ";
			SQL += _db.CreateSqlParameterName(NotesColumnName) + ")";


			// Keep the AddParameter calls in the same order as the placeholders, in case the
			// provider binds parameters by position.
			IDbCommand cmd = _db.CreateCommand(SQL);

			AddParameter(cmd, IDTypeColumnName, value.IDType);
			AddParameter(cmd, HLevelColumnName, value.HLevel);
			AddParameter(cmd, IDCodeColumnName, value.IDCode);
			AddParameter(cmd, PrevCodeColumnName, value.PrevCode);
			// Index is the only nullable value column handled here. A null flag is sent as DBNull
			// instead of the stale number.
			AddParameter(cmd, IndexColumnName, (value.IsIndexNull ? DBNull.Value : (object)value.Index));
			AddParameter(cmd, IDNameColumnName, value.IDName);
			AddParameter(cmd, Scope_1ColumnName, value.Scope_1);
			AddParameter(cmd, Scope_2ColumnName, value.Scope_2);
			AddParameter(cmd, Scope_3ColumnName, value.Scope_3);
			AddParameter(cmd, NotesColumnName, value.Notes);

			cmd.ExecuteNonQuery();
		}


		public virtual bool Update(CCMRow value)
		{
			// Create the UPDATE SQL.
			string SQL = "UPDATE [CCM] SET"
							+ " " + "[IDType]" + "=" + _db.CreateSqlParameterName(IDTypeColumnName)
							+ ", " + "[HLevel]" + "=" + _db.CreateSqlParameterName(HLevelColumnName)
							+ ", " + "[IDCode]" + "=" + _db.CreateSqlParameterName(IDCodeColumnName)
							+ ", " + "[PrevCode]" + "=" + _db.CreateSqlParameterName(PrevCodeColumnName)
							+ ", " + "[Index]" + "=" + _db.CreateSqlParameterName(IndexColumnName)
							+ ", " + "[IDName]" + "=" + _db.CreateSqlParameterName(IDNameColumnName)
							+ ", " + "[Scope_1]" + "=" + _db.CreateSqlParameterName(Scope_1ColumnName)
							+ ", " + "[Scope_2]" + "=" + _db.CreateSqlParameterName(Scope_2ColumnName)
							+ ", " + "[Scope_3]" + "=" + _db.CreateSqlParameterName(Scope_3ColumnName)
							+ ", " + "[Notes]" + "=" + _db.CreateSqlParameterName(NotesColumnName)
												+ " WHERE [CCMID]=" + _db.CreateSqlParameterName(CCMIDColumnName);


			IDbCommand cmd = _db.CreateCommand(SQL);
			
			AddParameter(cmd, IDTypeColumnName, value.IDType);
			AddParameter(cmd, HLevelColumnName, value.HLevel);
			AddParameter(cmd, IDCodeColumnName, value.IDCode);
			AddParameter(cmd, PrevCodeColumnName, value.PrevCode);
			AddParameter(cmd, IndexColumnName, (value.IsIndexNull ? DBNull.Value : (object)value.Index));
			AddParameter(cmd, IDNameColumnName, value.IDName);
			AddParameter(cmd, Scope_1ColumnName, value.Scope_1);
			AddParameter(cmd, Scope_2ColumnName, value.Scope_2);
			AddParameter(cmd, Scope_3ColumnName, value.Scope_3);
			AddParameter(cmd, NotesColumnName, value.Notes);
			// CCMID goes last because its placeholder is in the WHERE clause, after all the SET
			// values.
			AddParameter(cmd, CCMIDColumnName, value.CCMID);
			
			// True when at least one row matched the CCMID.
			return 0 != cmd.ExecuteNonQuery();
		}
		
		public void Update(DataTable table)
		{
			Update(table, true);
		}
		
		/// <summary>
		/// Rows in Added, Deleted or Modified state are written; Unchanged and Detached rows are
		/// skipped.
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			// NOTE: we work backwards through the array because ultimately we're going
			// to delete rows and want to make sure that we don't get messed up when 
			// going through the process.

			DataRowCollection rows = table.Rows;
			// AcceptChanges on a deleted row removes it from the collection. Walking from the end
			// keeps the lower indexes valid.
			for(int index = rows.Count - 1; 0 <= index; index--)
			{
				DataRow row = rows[index];
				switch(row.RowState)
				{
					case DataRowState.Added:
						// The key the database stores for the new row is not copied back into this
						// DataRow.
						Insert(MapRow(row));
						if(acceptChanges)
							row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A deleted row's current values cannot be read, so it is restored first
						// to get its CCMID.
						row.RejectChanges();
						try
						{
							DeleteByPrimaryKey((int)row[CCMIDColumnName]);
						}
						finally
						{
							// The finally block re-marks the row deleted even if the database
							// delete throws.
							row.Delete();
						}
						if(acceptChanges)
							row.AcceptChanges();
						break;
					case DataRowState.Modified:
						// The bool result is ignored, so a row that no longer exists is not
						// reported.
						Update(MapRow(row));
						if(acceptChanges)
							row.AcceptChanges();
						break;
				}
			}
		}
		public bool Delete(CCMRow value)
		{
			return DeleteByPrimaryKey(value.CCMID);
		}
		
		public virtual bool DeleteByPrimaryKey(int ccmid)
		{
			// Can't forget to add the Where Clause.
			string strWhereClause = "[CCMID]=" + _db.CreateSqlParameterName(CCMIDColumnName);

			IDbCommand cmd = CreateDeleteCommand(strWhereClause);
			AddParameter(cmd, CCMIDColumnName, ccmid);

			return 0 < cmd.ExecuteNonQuery();
		}

		public int Delete(string whereSql)
		{ 
			// A null or empty whereSql removes every row in CCM. The return value is the affected
			// count.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}
		
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			// Create the DELETE SQL.
			string SQL = "DELETE FROM [CCM]";
			
			if(whereSql != null && 0 < whereSql.Length)
				SQL = SQL + " WHERE " + whereSql;
			
			return _db.CreateCommand(SQL);
		}
		
		public int DeleteAll()
		{ 
			// An empty condition means no WHERE clause, so every row is removed.
			return Delete("");
		}

		#region code dealing with record mapping


		protected CCMRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
				return MapRecords(reader);
		}
		
		protected CCMRow[] MapRecords(IDataReader reader)
		{
			int totalRecordCount = -1;
			return MapRecords(reader, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Returns rows startIndex+1 through startIndex+length. Pass totalRecordCount as 0 to read
		/// to the end and get the total; any other value stops early and is set to -1.
		/// </summary>
		protected virtual CCMRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if(startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// A negative ordinal means the column is not in the result set. That field is then
			// left at its default.
			int indexOfCCMID = iQBDB.FindOrdinal(reader, CCMIDColumnName);
			int indexOfIDType = iQBDB.FindOrdinal(reader, IDTypeColumnName);
			int indexOfHLevel = iQBDB.FindOrdinal(reader, HLevelColumnName);
			int indexOfIDCode = iQBDB.FindOrdinal(reader, IDCodeColumnName);
			int indexOfPrevCode = iQBDB.FindOrdinal(reader, PrevCodeColumnName);
			int indexOfIndex = iQBDB.FindOrdinal(reader, IndexColumnName);
			int indexOfIDName = iQBDB.FindOrdinal(reader, IDNameColumnName);
			int indexOfScope_1 = iQBDB.FindOrdinal(reader, Scope_1ColumnName);
			int indexOfScope_2 = iQBDB.FindOrdinal(reader, Scope_2ColumnName);
			int indexOfScope_3 = iQBDB.FindOrdinal(reader, Scope_3ColumnName);
			int indexOfNotes = iQBDB.FindOrdinal(reader, NotesColumnName);
			


			ArrayList records = new ArrayList();
		
			// Starting at -startIndex puts the first wanted row at 1. With startIndex 10 and
			// length 5, rows 11 to 15 get currentIndex 1 to 5.
			int currentIndex = -startIndex;
			while(reader.Read())
			{
				// A length of 0 returns no rows, but every row is still read, because the break
				// below is never reached.
				currentIndex++;
				
				if(0 < currentIndex && currentIndex <= length)
				{
					CCMRow record = new CCMRow();
					records.Add(record);
				
					if (0 <= indexOfCCMID) record.CCMID = Convert.ToInt32(reader.GetValue(indexOfCCMID));
					// These columns are read without a DBNull check. Convert throws on DBNull, so
					// they must be NOT NULL.
					if (0 <= indexOfIDType) record.IDType = Convert.ToByte(reader.GetValue(indexOfIDType));
					if (0 <= indexOfHLevel) record.HLevel = Convert.ToByte(reader.GetValue(indexOfHLevel));
					if(0 <= indexOfIDCode && !reader.IsDBNull(indexOfIDCode))
						record.IDCode = Convert.ToString(reader.GetValue(indexOfIDCode));
					if(0 <= indexOfPrevCode && !reader.IsDBNull(indexOfPrevCode))
						record.PrevCode = Convert.ToString(reader.GetValue(indexOfPrevCode));
					if(0 <= indexOfIndex && !reader.IsDBNull(indexOfIndex))
						record.Index = Convert.ToInt32(reader.GetValue(indexOfIndex));
					if(0 <= indexOfIDName && !reader.IsDBNull(indexOfIDName))
						record.IDName = Convert.ToString(reader.GetValue(indexOfIDName));
					if (0 <= indexOfScope_1) record.Scope_1 = Convert.ToInt16(reader.GetValue(indexOfScope_1));
					if (0 <= indexOfScope_2) record.Scope_2 = Convert.ToInt16(reader.GetValue(indexOfScope_2));
					if (0 <= indexOfScope_3) record.Scope_3 = Convert.ToInt16(reader.GetValue(indexOfScope_3));
					if(0 <= indexOfNotes && !reader.IsDBNull(indexOfNotes))
						record.Notes = Convert.ToString(reader.GetValue(indexOfNotes));

					// When the caller wants the total, the loop keeps reading past the page to
					// count every row.
					if(currentIndex == length && 0 != totalRecordCount)
					{
						// Stop reading since we found the requested number of records.
						break;
					}
				}
			}

			// After a full read, currentIndex + startIndex is the row count. With startIndex 10
			// and 25 rows, currentIndex ends at 15 and the total is 25.
			totalRecordCount = (totalRecordCount == 0 ? currentIndex + startIndex : -1);
			
			return (CCMRow[])records.ToArray(typeof(CCMRow));
		}


		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
				return MapRecordsToDataTable(reader);
		}
		
		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// Passing 0 asks for the total count. The result is dropped, but every row is read
			// anyway.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Uses the same paging and totalRecordCount rules as MapRecords.
		/// </summary>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if(startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			int fieldCount = reader.FieldCount;


			// The total record count retrieved for all records is the same as the index number for the last record.
			int currentIndex = -startIndex;
			DataTable returnTable = CreateDataTable();
			iQBDB.MatchColumns(returnTable, reader);
			// Constraints, notifications and index upkeep are suspended until EndLoadData, so
			// constraint errors surface there.
			returnTable.BeginLoadData();
			// One buffer, sized to the reader's field count, is reused for every row.
			object[] fields = new object[fieldCount];
			while(reader.Read())
			{
				currentIndex++;
				
				if(0 < currentIndex && currentIndex <= length)
				{
					reader.GetValues(fields);
					// The row is accepted on load, so it starts Unchanged and Update(DataTable)
					// sends only later edits.
					returnTable.LoadDataRow(fields, true);

					if(currentIndex == length && 0 != totalRecordCount)
					{
						// Stop reading since we found the requested number of records.
						break;
					}
				}
			}

			totalRecordCount = (totalRecordCount == 0 ? currentIndex + startIndex : -1);
			returnTable.EndLoadData();
			return returnTable;
		}

		/// <summary>
		/// Direct casts need the column types of CreateDataTable, which are int, byte, short and
		/// string. Other types throw InvalidCastException.
		/// </summary>
		protected virtual CCMRow MapRow(DataRow row)
		{
			CCMRow mappedObject = new CCMRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;			
			// Every CCM column must exist in the table. Null values leave the field at its
			// default.
			dataColumn = dataTable.Columns[CCMIDColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.CCMID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[IDTypeColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.IDType = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[HLevelColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.HLevel = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[IDCodeColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.IDCode = (string)row[dataColumn];
			dataColumn = dataTable.Columns[PrevCodeColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.PrevCode = (string)row[dataColumn];
			dataColumn = dataTable.Columns[IndexColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.Index = (int)row[dataColumn];
			dataColumn = dataTable.Columns[IDNameColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.IDName = (string)row[dataColumn];
			dataColumn = dataTable.Columns[Scope_1ColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.Scope_1 = (short)row[dataColumn];
			dataColumn = dataTable.Columns[Scope_2ColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.Scope_2 = (short)row[dataColumn];
			dataColumn = dataTable.Columns[Scope_3ColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.Scope_3 = (short)row[dataColumn];
			dataColumn = dataTable.Columns[NotesColumnName];
			if(!row.IsNull(dataColumn))
				mappedObject.Notes = (string)row[dataColumn];
			
			return mappedObject;
		}

		protected virtual DataTable CreateDataTable()
		{
			DataTable dataTable = new DataTable();
			dataTable.TableName = "CCM";

			DataColumn dataColumn;

			// CCMID cannot be null, so a new row added to this table needs a CCMID value before it
			// is accepted.
			dataColumn = dataTable.Columns.Add(CCMIDColumnName, typeof(System.Int32));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add(IDTypeColumnName, typeof(System.Byte));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add(HLevelColumnName, typeof(System.Byte));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add(IDCodeColumnName, typeof(System.String));
			// Setting a string longer than MaxLength on a row throws. The limit is 5 for the codes
			// and 100 for IDName.
			dataColumn.MaxLength = 5;

			dataColumn = dataTable.Columns.Add(PrevCodeColumnName, typeof(System.String));
			dataColumn.MaxLength = 5;

			// Index and the string columns allow DBNull. The other columns do not.
			dataColumn = dataTable.Columns.Add(IndexColumnName, typeof(System.Int32));

			dataColumn = dataTable.Columns.Add(IDNameColumnName, typeof(System.String));
			dataColumn.MaxLength = 100;

			dataColumn = dataTable.Columns.Add(Scope_1ColumnName, typeof(System.Int16));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add(Scope_2ColumnName, typeof(System.Int16));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add(Scope_3ColumnName, typeof(System.Int16));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add(NotesColumnName, typeof(System.String));

			return dataTable;
		}

		/// <summary>
		/// The DbType is chosen from the parameter name. Adding a column needs a new case here, or
		/// the call throws.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			// Add the specified parameter with its corresponding value.
			IDbDataParameter returnParam;
			switch(paramName)
			{
				case CCMIDColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case IDTypeColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case HLevelColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case IDCodeColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case PrevCodeColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case IndexColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case IDNameColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Scope_1ColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case Scope_2ColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case Scope_3ColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case NotesColumnName:
					returnParam = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName +  ").");
			}
			return returnParam;
		}
		#endregion
	}
}
