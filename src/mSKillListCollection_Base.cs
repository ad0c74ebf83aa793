namespace RallaVel.iQBNet.DataController
{
	using System;
	using System.Data;
	using System.Collections;

	/// <summary>
	/// The base collection class. This class is generated from mSKillList' table in the real database.
	/// </summary>
	public abstract class mSKillListCollection_Base
	{
		#region Constants
		/// <summary>
		/// These names serve three roles: SQL column names, parameter names passed to
		/// CreateSqlParameterName, and case labels in AddParameter. A rename must stay consistent
		/// across all three.
		/// </summary>
		public const string SKillIDColumnName = "SKillID";
		public const string SKillCodeColumnName = "SKillCode";
		public const string SKillNameColumnName = "SKillName";
		public const string NotesColumnName = "Notes";
		#endregion
		
		#region Private Members
		private iQBDB _db = null;
		#endregion
		
		/// <summary>
		/// Initializes a new instance of the <c>mSKillListCollection_Base</c> class.
		/// </summary>
		/// <param name="db">The database instance.</param>
		public mSKillListCollection_Base(iQBDB db)
		{
			// No null check is made here, and every query and command goes through this instance.
			_db = db;
		}

		/// <summary>
		/// Gets the database instance.
		/// </summary>
		/// <value>The database instance.</value>
		protected iQBDB Database
		{
			get { return _db; }
		}
		
		/// <summary>
		/// Gets all the mSKillListRow as an array.
		/// </summary>
		/// <returns>The resulting mSKillListRow[].</returns>
		public virtual mSKillListRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		/// Gets all the mSKillListRow as a DataTable.
		/// </summary>
		/// <returns>the mSKillListRow[] as a DataTable.</returns>
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}
		
		/// <summary>
		/// Creates a command to get all the mSKillListRow.
		/// </summary>
		/// <returns>The command.</returns>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null, null);
		}

		#region GetRow
		/// <summary>
		/// Gets the row matching the specified WHERE clause, or i there is no match, returns null.
		/// </summary>
		/// <param name="whereSql">The WHERE clause, not including the WHERE literal.</param>
		/// <returns>The mSKillListRow, or null if not found.</returns>
		public mSKillListRow GetRow(string whereSql)
		{
			int totalRecordCount = -1; 
			// Requests one record from offset 0 with no total count, so reading stops at the first
			// match. With no ORDER BY, the first match is whichever record the database returns
			// first.
			mSKillListRow[] recordValues = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return recordValues.Length == 0 ? null : recordValues[0];
		}
		#endregion

		#region GetAsArray (no select specified)
		/// <summary>
		/// Gets the rows matching the specified WHERE clause as mSKillListRow[].
		/// </summary>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <returns>The mSKillListRow[] resulting from the query.</returns>
		public mSKillListRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1; 
			// A length of int.MaxValue means no upper bound, and -1 for the count means the total
			// is not requested.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets the rows matching the specified WHERE clause as mSKillListRow[].
		/// </summary>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <param name="startIndex">The index of the record to which to set the current position.</param>
		/// <param name="length">The length of records to return.</param>
		/// <param name="totalRecordCount">The total number of records available.</param>
		/// <returns>The mSKillListRow[] resulting from the query.</returns>
		public virtual mSKillListRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// The using block closes the reader even when mapping stops early or throws.
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets the rows matching the specified WHERE clause as a DataTable.
		/// </summary>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <returns>The DataTable resulting from the query.</returns>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1; 
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}


		public virtual DataTable GetAsDataTable(string stringSql)
		{			
			   // Runs stringSql as a complete statement, not as a WHERE clause, and bypasses
			   // CreateGetCommand.
			   IDbCommand cmd=_db.CreateCommand(stringSql);
			   return _db.CreateDataTable(cmd);	
		}
		


		#endregion

		#region GetAsArray (select specified)
		/// <summary>
		/// Gets the rows matching the specified WHERE clause as mSKillListRow[],
		/// using the specified select SQL instead of the standard select SQL.
		/// </summary>
		/// <param name="selectSql">The select SQL, not including SELECT.</param>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <returns>The mSKillListRow[] resulting from the query.</returns>
		public mSKillListRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1; 
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets the rows matching the specified WHERE clause as mSKillListRow[],
		/// using the specified select SQL instead of the standard select SQL.
		/// </summary>
		/// <param name="selectSql">The select SQL, not including SELECT.</param>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <param name="startIndex">The index of the record to which to set the current position.</param>
		/// <param name="length">The length of records to return.</param>
		/// <param name="totalRecordCount">The total number of records available.</param>
		/// <returns>The mSKillListRow[] resulting from the query.</returns>
		public virtual mSKillListRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets the rows matching the specified WHERE clause as a DataTable,
		/// using the specified select SQL instead of the standard select SQL.
		/// </summary>
		/// <param name="selectSql">The select SQL, not including SELECT.</param>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <returns>The DataTable resulting from the query.</returns>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1; 
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets the rows matching the specified WHERE clause as a DataTable,
		/// using the specified select SQL instead of the standard select SQL.
		/// </summary>
		/// <param name="selectSql">The select SQL, not including SELECT.</param>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <param name="startIndex">The index of the record to which to set the current position.</param>
		/// <param name="length">The length of records to return.</param>
		/// <param name="totalRecordCount">The total number of records available.</param>
		/// <returns>The DataTable resulting from the query.</returns>
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		/// <summary>
		/// Creates a command to select the specified fields or all
		/// fields (when <c>fieldSelect==null</c>) and whose
		/// records match the specified where and order by clauses.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause (not including the "WHERE"), or null for no filtering.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause (not including the "ORDER BY"), or null for no ordering.</param>
		/// <returns>The command.</returns>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			string commandSql = "SELECT * FROM [mSKillList]";
			// A null or empty FieldSelect falls back to SELECT *. Columns left out of a custom
			// select list are skipped by MapRecords, leaving those properties at their defaults.
			if(FieldSelect!=null&&FieldSelect.Length>0)
				commandSql = "SELECT "+FieldSelect+" FROM [mSKillList]";
			// The WHERE and ORDER BY text is appended exactly as given, and null or empty skips
			// the clause. Any parameters named in whereSql must be added to the returned command
			// by the caller.
			if(whereSql != null && 0 < whereSql.Length) commandSql += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length) commandSql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(commandSql);
		}
		#endregion

		public virtual int GetMaxID(string _stringID)
		{
			try
			{
				// The column name is placed directly inside MAX(). On an empty table MAX yields
				// NULL and the method returns 0. With IDs 3 and 8 it returns 8.
				string sqlCmd = "SELECT Max(" + _stringID + ") AS MaxID FROM [mSKillList]";
				DataTable dt = GetAsDataTable(sqlCmd);
				int maxID = 0;
				if(dt.Rows.Count>=1 && dt.Rows[0]["MaxID"] != DBNull.Value)
				{
					maxID=Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}
				return maxID;
			}
			catch(Exception exc)
			{
				// The rethrown Exception keeps only the message, prefixed with "ERR:". The
				// original type and stack trace are not attached as an inner exception.
				throw new Exception("ERR:" + exc.Message);
			}
		}

		/// <summary>
		/// Gets the rows matching the specified WHERE clause as a DataTable.
		/// </summary>
		/// <param name="whereSql">The WHERE clause, not including WHERE.</param>
		/// <param name="orderBySql">The ORDER BY clause, not including ORDER BY.</param>
		/// <param name="startIndex">The index of the record to which to set the current position.</param>
		/// <param name="length">The length of records to return.</param>
		/// <param name="totalRecordCount">The total number of records available.</param>
		/// <returns>The DataTable resulting from the query.</returns>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}			
		}

		#region CreateGetCommand
		/// <summary>
		/// Creates a command to select all fields and records that match the specified where and
		/// order by clauses.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause (not including the "WHERE"), or null for no filtering.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause (not including the "ORDER BY"), or null for no ordering.</param>
		/// <returns>The command.</returns>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string commandSql = "SELECT * FROM [mSKillList]";
			if(whereSql != null && 0 < whereSql.Length) commandSql += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length) commandSql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(commandSql);
		}
		#endregion

		/// <summary>
		/// Gets the unique matching mSKillListRow by a primary key.
		/// </summary>
		/// <param name="sKillID">The SKillID.</param>
		/// <returns>The mSKillListRow, or null if not found.</returns>
		public virtual mSKillListRow GetByPrimaryKey(int sKillID)
		{
			// The placeholder here and the parameter added next both come from SKillIDColumnName,
			// so their names match.
			string whereClause = "[SKillID]=" + _db.CreateSqlParameterName(SKillIDColumnName);
			IDbCommand cmd = CreateGetCommand(whereClause, null);
			AddParameter(cmd, SKillIDColumnName, sKillID);
			
			mSKillListRow[] recordValues = MapRecords(cmd);
			return recordValues.Length == 0 ? null : recordValues[0];
		}
		
		/// <summary>
		/// Inserts a record into the database based on the
		/// specified value object.
		/// </summary>
		/// <param name="value">The mSKillListRow object to insert.</param>
		public virtual void Insert(mSKillListRow value)
		{
			// SKillID is not in the column list, so any value in the row object is ignored. Insert
			// does not read a key back into value.
			string sql = @"INSERT INTO [mSKillList] ([SKillCode], [SKillName], [Notes]) VALUES (" + _db.CreateSqlParameterName(SKillCodeColumnName) + ", " + _db.CreateSqlParameterName(SKillNameColumnName) + ", " + _db.CreateSqlParameterName(NotesColumnName) + ")";
			IDbCommand cmd = _db.CreateCommand(sql);
			
			AddParameter(cmd, SKillCodeColumnName, value.SKillCode);
			AddParameter(cmd, SKillNameColumnName, value.SKillName);
			AddParameter(cmd, NotesColumnName, value.Notes);
			cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Updates a record in the database based on the
		/// primary key of the specified mSKillListRow object.
		/// </summary>
		/// <param name="value">The mSKillListRow object to update.</param>
		/// <returns>True if the record was updated, false otherwise</returns>
		public virtual bool Update(mSKillListRow value)
		{
			string sql = @"UPDATE [mSKillList] SET [SKillCode]=" + _db.CreateSqlParameterName(SKillCodeColumnName) + ", [SKillName]=" + _db.CreateSqlParameterName(SKillNameColumnName) + ", [Notes]=" + _db.CreateSqlParameterName(NotesColumnName) + " WHERE [SKillID]=" + _db.CreateSqlParameterName(SKillIDColumnName) + "";
			IDbCommand cmd = _db.CreateCommand(sql);
			AddParameter(cmd, SKillCodeColumnName, value.SKillCode);
			AddParameter(cmd, SKillNameColumnName, value.SKillName);
			AddParameter(cmd, NotesColumnName, value.Notes);
			AddParameter(cmd, SKillIDColumnName, value.SKillID);
			// Returns false when no record has value.SKillID, so the row's SKillID must already be
			// set for the update to match.
			return 0 != cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Updates the database based on the DataRows in
		/// the specified DataTable.
		/// </summary>
		/// <remarks> The DataTable must have the same schema as the DataTable
		/// returned by mSKillListCollection_Base.CreateDataTable(). After the update
		/// completes, AcceptChanges() will be called to reset the RowState of all the
		/// DataRows in the specified DataTable.
		/// </remarks>
		/// <param name="table">The DataTable to use to update the database.</param>
		public void Update(DataTable table)
		{
			Update(table, true);
		}
		
		/// <summary>
		/// Updates the database based on the DataRows in
		/// the specified DataTable.
		/// </summary>
		/// <remarks> The DataTable must have the same schema as the DataTable
		/// returned by mSKillListCollection_Base.CreateDataTable().
		/// </remarks>
		/// <param name="table">The DataTable to use to update the database.</param>
		/// <param name="acceptChanges">Specifies if AcceptChanges() should be invoked on each
		/// DataRow after it has been used to update the database.</param>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// Runs from the last row down because AcceptChanges on a deleted row removes it from
			// the collection. A forward loop would have the indexes of rows not yet visited shift
			// under it.
			for(int index = rows.Count - 1; 0 <= index; index--)
			{
				DataRow row = rows[index];
				switch(row.RowState)
				{
					case DataRowState.Added:
						Insert(MapRow(row));
						// With acceptChanges false the row states stay as they are, so calling
						// Update again sends the same inserts, updates and deletes a second time.
						if(acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A row in the Deleted state cannot be read through its current values, so
						// the deletion is undone first to get at its SKillID.
						row.RejectChanges();
						try
						{
							DeleteByPrimaryKey(
								(int)row[SKillIDColumnName]);
						}
						finally
						{
							// This is in finally, so the row is marked Deleted again even if the
							// database delete throws. AcceptChanges is then skipped and the row
							// stays pending.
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
		#region Delete
		/// <summary>
		/// Deletes records in the database.
		/// </summary>
		/// <param name="value">An record to delete.</param>
		/// <returns>True if the mSKillListRow was deleted, false otherwise.</returns>
		public bool Delete(mSKillListRow value)
		{
			return DeleteByPrimaryKey(
					value.SKillID);
		}

		/// <summary>
		/// Deletes a record in the database that matches the specified
		/// primary key.
		/// </summary>
		/// <param name="sKillID">The SKillID.</param>
		/// <returns>true if a record was deleted, false otherwise.</returns>
		public virtual bool DeleteByPrimaryKey(int sKillID)
		{
			string whereClause = "[SKillID]=" + _db.CreateSqlParameterName(SKillIDColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereClause);
			AddParameter(cmd, SKillIDColumnName, sKillID);
			return 0 < cmd.ExecuteNonQuery();
		}
		#region CreateDeleteCommand
		/// <summary>
		/// Deletes records from the database that match the specified WHERE clause.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause, not including "WHERE".</param>
		/// <returns>The number of records deleted.</returns>
		public int Delete(string whereSql)
		{
			// An empty or null whereSql produces DELETE with no WHERE clause and removes every
			// record. DeleteAll relies on this.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates a command to delete from the database that match the specified WHERE clause.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE parameter, not including "WHERE".</param>
		/// <returns>The delete command.</returns>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string commandSql = "DELETE FROM [mSKillList]";
			if(whereSql != null && 0 < whereSql.Length) commandSql += " WHERE " + whereSql;
			return _db.CreateCommand(commandSql);
		}
		#endregion
		#endregion

		/// <summary>
		/// Deletes all records (not rows in the table).
		/// </summary>
		public int DeleteAll()
		{
			return Delete("");
		}
		#region MapRecords
		/// <summary>
		/// Maps all the records from the specified IDbCommand
		/// into an array of mSKillListRow.
		/// </summary>
		/// <param name="command">The command to execute and map, which must not be null.</param>
		/// <returns>An array containing the results.</returns>
		protected mSKillListRow[] MapRecords(IDbCommand command)
		{
			using(IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}

		/// <summary>
		/// Maps all the records from the specified IDataReader
		/// into an array of mSKillListRow.
		/// </summary>
		/// <param name="reader">The IDataReader to read from, which must not be null.</param>
		/// <returns>An array containing the results.</returns>
		protected mSKillListRow[] MapRecords(IDataReader reader)
		{
			int TotalRecordCount = -1; 
			return MapRecords(reader, 0, int.MaxValue, ref TotalRecordCount);
		}

		/// <summary>
		/// Maps all the records from the specified IDataReader
		/// into an array of mSKillListRow.
		/// </summary>
		/// <param name="reader">The IDataReader to read from, which must not be null.</param>
		/// <param name="startIndex">The index of the record to which to set the current position.</param>
		/// <param name="length">The length of records to return.</param>
		/// <param name="totalRecordCount">The total number of records available.</param>
		/// <returns>An array containing the results.</returns>
		protected virtual mSKillListRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			// Paging rule: records are counted from 0, startIndex records are skipped and at most
			// length are kept. totalRecordCount is both input and output. Pass 0 to ask for the
			// total, which forces reading to the end. Any other value stops reading after the
			// page, and the count comes back as -1.
			if(0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// A negative ordinal is treated as the column being absent from the result, which
			// happens with a custom select list. The matching property is then left unset.
			int SKillIDColumnIndex = iQBDB.FindOrdinal(reader, SKillIDColumnName);
			int SKillCodeColumnIndex = iQBDB.FindOrdinal(reader, SKillCodeColumnName);
			int SKillNameColumnIndex = iQBDB.FindOrdinal(reader, SKillNameColumnName);
			int NotesColumnIndex = iQBDB.FindOrdinal(reader, NotesColumnName);
			ArrayList recordValuesList = new ArrayList();
			
			// Advance to the starting index
			int currentIndex = -startIndex;
			// currentIndex starts at -startIndex, so the first startIndex reads only bring it up
			// to 0 and are skipped. With startIndex 2 and length 3, records 2, 3 and 4 are kept at
			// currentIndex 1 to 3.
			while(reader.Read())
			{
				// Stop after the length is reached
				currentIndex++;
				
				// With length 0 nothing is kept and the break below is never reached, so the whole
				// reader is consumed.
				if(currentIndex > 0 && currentIndex <= length)
				{
					mSKillListRow record = new mSKillListRow();
					recordValuesList.Add(record);
					
					// SKillID has no IsDBNull check and Convert.ToInt32 throws on DBNull, so this
					// column must never be null in the result.
					if (0 <= SKillIDColumnIndex) record.SKillID = Convert.ToInt32(reader.GetValue(SKillIDColumnIndex));
					if(0 <= SKillCodeColumnIndex && !reader.IsDBNull(SKillCodeColumnIndex)) record.SKillCode = Convert.ToString(reader.GetValue(SKillCodeColumnIndex));
					if(0 <= SKillNameColumnIndex && !reader.IsDBNull(SKillNameColumnIndex)) record.SKillName = Convert.ToString(reader.GetValue(SKillNameColumnIndex));
					if(0 <= NotesColumnIndex && !reader.IsDBNull(NotesColumnIndex)) record.Notes = Convert.ToString(reader.GetValue(NotesColumnIndex));

					// If the total record count was requested, then make sure to read all
					// the records so that we have an accurate count.  Otherwise, we can stop
					// reading once we get all the requested records.
					if(currentIndex == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}

			// After a full read, currentIndex + startIndex equals the number of records read. With
			// 23 matching records and startIndex 10, currentIndex ends at 13, so the total is 23.
			// With only 3 records it ends at -7, and -7 + 10 gives 3.
			totalRecordCount = (0 == totalRecordCount ? currentIndex + startIndex : -1);
			return (mSKillListRow[])recordValuesList.ToArray(typeof(mSKillListRow));
		}

		/// <summary>
		/// Maps all records from the specified IDataReader
		/// into a DataTable.
		/// </summary>
		/// <param name="command">The command to execute and map, which must not be null.</param>
		/// <returns>The <c>DataTable</c> with the results mapped inside.</returns>
		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using(IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}			
		}
		/// <summary>
		/// Maps all records from the specified IDataReader
		/// into a DataTable.
		/// </summary>
		/// <param name="reader">The IDataReader to read from, which must not be null.</param>
		/// <returns>The <c>DataTable</c> with the results mapped inside.</returns>
		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// Unlike MapRecords(reader), this passes 0, which requests a total count. With length
			// int.MaxValue the whole reader is read either way, and the count is discarded.
			int totalRecordCount = 0; 
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Maps all records from the specified IDataReader
		/// into a DataTable.
		/// </summary>
		/// <param name="reader">The IDataReader to read from, which must not be null.</param>
		/// <param name="startIndex">The index of the record to which to set the current position.</param>
		/// <param name="length">The length of records to return.</param>
		/// <param name="totalRecordCount">The total number of records available.</param>
		/// <returns>The <c>DataTable</c> with the results mapped inside.</returns>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if(0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			int numColumns = reader.FieldCount;
			// Advance to the starting index
			int currentIndex = -startIndex;

			// The table uses the CreateDataTable schema, so its non-null SKillID and string
			// lengths apply to every loaded value.
			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// BeginLoadData suspends constraint checks and notifications until EndLoadData.
			// EndLoadData checks constraints again and can throw if a loaded value breaks one.
			table.BeginLoadData();
			// The array is reused for every row. LoadDataRow takes its contents before the next
			// GetValues overwrites them.
			object[] values = new object[numColumns];
			
			while(reader.Read())
			{
				// Stop after the length is reached
				currentIndex++;
				if(currentIndex > 0 && currentIndex <= length)
				{
					reader.GetValues(values);
					// Passing true accepts each loaded row, so the rows are Unchanged and
					// Update(DataTable) ignores them until they are edited.
					table.LoadDataRow(values, true);

					// If the total record count was requested, then make sure to read all
					// the records so that we have an accurate count.  Otherwise, we can stop
					// reading once we get all the requested records.
					if(currentIndex == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}

			totalRecordCount = (0 == totalRecordCount ? currentIndex + startIndex : -1);
			table.EndLoadData();
			return table;
		}

		/// <summary>
		/// Maps the values of the specified <c>DataRow</c> into an mSKillListRow.
		/// </summary>
		/// <param name="row">The DataRow containing the values to map.</param>
		/// <returns>The mSKillListRow with the mapped values.</returns>
		protected virtual mSKillListRow MapRow(DataRow row)
		{
			mSKillListRow mappedObject = new mSKillListRow();
			DataTable dataTable = row.Table;
			
			DataColumn SKillIDColumn = dataTable.Columns[SKillIDColumnName];
			// MapRow casts directly to int and string, so the DataTable must have the schema from
			// CreateDataTable. Null cells leave the property at its default.
			if(!row.IsNull(SKillIDColumn))
				mappedObject.SKillID = (int)row[SKillIDColumn];
			
			DataColumn SKillCodeColumn = dataTable.Columns[SKillCodeColumnName];
			if(!row.IsNull(SKillCodeColumn))
				mappedObject.SKillCode = (string)row[SKillCodeColumn];
			
			DataColumn SKillNameColumn = dataTable.Columns[SKillNameColumnName];
			if(!row.IsNull(SKillNameColumn))
				mappedObject.SKillName = (string)row[SKillNameColumn];
			
			DataColumn NotesColumn = dataTable.Columns[NotesColumnName];
			if(!row.IsNull(NotesColumn))
				mappedObject.Notes = (string)row[NotesColumn];
			
			return mappedObject;
		}
		#endregion
		/// <summary>
		/// Creates a DataTable with the appropriate DataColumns.
		/// </summary>
		/// <returns>The DataTable created.</returns>
		protected virtual DataTable CreateDataTable()
		{
			DataTable table = new DataTable();
			table.TableName = "mSKillList";
			DataColumn column = null;
			
			column = table.Columns.Add(SKillIDColumnName, typeof(int));
			// SKillID rejects null in this table, which matches MapRecords reading it without a
			// null check.
			column.AllowDBNull = false;
			
			column = table.Columns.Add(SKillCodeColumnName, typeof(string));
			// Insert and Update send strings without checking them against these lengths. Only
			// values placed in this DataTable are held to them.
			column.MaxLength = 2;
			
			column = table.Columns.Add(SKillNameColumnName, typeof(string));
			column.MaxLength = 255;
			
			column = table.Columns.Add(NotesColumnName, typeof(string));
			column.MaxLength = 255;
			return table;
		}

		/// <summary>
		/// Adds a new IDbDataParameter to the specified IDbCommand for the database connection
		/// generically based on the kind of database connection in this Database instance.
		/// </summary>
		/// <param name="command">The IDbCommand to add the parameter to.</param>
		/// <param name="paramName">The parameter name, in SqlServer stored procedure form such as '@EmployeeID'.</param>
		/// <param name="value">The value of the parameter.</param>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter param;
			// Picks the DbType by column name. Any other name throws ArgumentException, so a new
			// parameter needs its own case here.
			switch(paramName)
			{
				case SKillIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case SKillCodeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case SKillNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case NotesColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
			    default:
				    throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
			return param;
		}
	}
}
