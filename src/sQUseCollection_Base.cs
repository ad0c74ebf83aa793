using System;
using System.Data;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Data access for the sQUse table, keyed by QID. Every statement is built as text and run
	/// through the iQBDB given at construction. Where, order and field fragments are inserted
	/// verbatim.
	/// </summary>
	public abstract class sQUseCollection_Base
	{
		#region Static SQL constants public
		/// <summary>
		/// These serve as column names and as parameter names. AddParameter accepts only these
		/// three.
		/// </summary>
		public const string QIDColumnName = "QID";
		public const string NumberUseColumnName = "NumberUse";
		public const string LastDayUseColumnName = "LastDayUse";
		#endregion


		#region Constructors
		public sQUseCollection_Base(iQBDB db)
		{
			// Stored without a check; every statement goes through it.
			this._db = db;
		}
		#endregion


	
		#region Database Property
		protected iQBDB Database
		{
			get
			{
				return this._db;
			}
		}
		#endregion

		#region Get methods 

		#region GetAll methods

		/// <summary>
		/// Gets all rows from the sQUse table.
		/// </summary>
		/// <returns>An array of sQUseRow objects.</returns>
		public virtual sQUseRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		/// Gets all rows from the sQUse table.
		/// </summary>
		/// <returns>A sQUseDataTable object.</returns>
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		/// <summary>
		/// Creates a command object for the SELECT * statement.
		/// </summary>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			// Null fragments are omitted, which gives a plain SELECT * with no WHERE or ORDER BY.
			return CreateGetCommand((string)null, null);
		}
		#endregion

		#region GetRow, GetAsArray, GetAsArray (paging), GetAsDataTable, GetAsDataTable (paging) methods
		
		/// <summary>
		/// Gets a sQUseRow.
		/// </summary>
		/// <param name="whereSql">The sql where (exclude the WHERE keyword).</param>
		/// <returns>A sQUseRow.</returns>
		public sQUseRow GetRow(string whereSql)
		{
			// A nonzero count lets the mapper stop after the first row instead of reading the
			// whole result. No match gives null.
			int totalRecordCount = -1;
			sQUseRow[] rows =
				GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return rows.Length == 0 ? null : rows[0];
		}

		/// <summary>
		/// Gets an array of sQUseRow objects from the sQUse table.
		/// </summary>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		/// <returns>An array of sQUseRow objects.</returns>
		public sQUseRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			// int.MaxValue acts as no limit, and -1 means the total is not counted.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets an array of sQUseRow objects from the sQUse table.
		/// </summary>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		/// <param name="startIndex">The zero based record index to start from.</param>
		/// <param name="length">The maximum number of records to retrieve.</param>
		/// <param name="totalRecordCount">The total record count.</param>
		/// <returns>An array of sQUseRow objects.</returns>
		public virtual sQUseRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// The reader is disposed when mapping returns, also when it throws.
			using (IDataReader reader = this._db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets a sQUseDataTable object from the sQUse table.
		/// </summary>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		/// <returns>A sQUseDataTable object.</returns>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Executes the specified sql and returns the result.
		/// </summary>
		/// <returns>A DataTable object.</returns>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			// Runs the text exactly as given, against any table and not only sQUse.
			IDbCommand cmd = this._db.CreateCommand(stringSql);
			return this._db.CreateDataTable(cmd);
		}

		/// <summary>
		/// Gets an array of sQUseRow objects from the sQUse table.
		/// </summary>
		/// <param name="selectSql">The parameterized sql where (exclude the SELECT keyword).</param>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		/// <returns>An array of sQUseRow objects.</returns>
		public sQUseRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets an array of sQUseRow objects from the sQUse table.
		/// </summary>
		/// <param name="selectSql">The parameterized sql where (exclude the SELECT keyword).</param>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		/// <param name="startIndex">The zero based record index to start from.</param>
		/// <param name="length">The maximum number of records to retrieve.</param>
		/// <param name="totalRecordCount">The total record count.</param>
		/// <returns>An array of sQUseRow objects.</returns>
		public virtual sQUseRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = this._db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets a sQUseDataTable object from the sQUse table.
		/// </summary>
		/// <param name="selectSql">The parameterized sql where (exclude the SELECT keyword).</param>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		/// <returns>A sQUseDataTable object.</returns>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql, whereSql,
				orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Gets a sQUseDataTable object from the sQUse table.
		/// </summary>
		/// <param name="selectSql">The parameterized sql where (exclude the SELECT keyword).</param>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		/// <param name="startIndex">The zero based record index to start from.</param>
		/// <param name="length">The maximum number of records to retrieve.</param>
		/// <param name="totalRecordCount">The total record count.</param>
		/// <returns>A sQUseDataTable object.</returns>
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = this._db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Creates a command object for the parameterized SELECT statement.
		/// </summary>
		/// <param name="FieldSelect">The fields to select (exclude the SELECT keyword).</param>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <param name="orderBySql">The sql order by (exclude the ORDER BY keyword).</param>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			string sql = "SELECT * FROM [sQUse]";

			// A null or empty field list falls back to *. Columns left out of the list keep their
			// default in mapped rows.
			if (null != FieldSelect && 0 < FieldSelect.Length)
				sql = "SELECT " + FieldSelect + " FROM [sQUse]";

			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;

			if (null != orderBySql && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;

			return this._db.CreateCommand(sql);
		}
		#endregion

		#region Custom Get

		#region GetMaxID Method
		/// <summary>
		/// Hàm lấy ID lớn nhất
		/// </summary>
		/// <returns>Integer</returns>
		public virtual int GetMaxID(string _stringID)
		{
			try
			{
				int iMax;
				// The column expression goes into the SQL as given. The alias MaxID is read back
				// below.
				string query = "SELECT Max(" + _stringID + ") AS MaxID FROM [sQUse]";
				System.Data.DataTable dt = this.GetAsDataTable(query);
				iMax = 0;
				// MAX over an empty table yields NULL, so an empty table returns 0.
				if (dt.Rows.Count >= 1 && !Convert.IsDBNull(dt.Rows[0]["MaxID"]))
				{
					iMax = Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}
				return iMax;
			}
			catch (Exception er)
			{
				// Any failure surfaces as a plain Exception whose message is prefixed with ERR:.
				// The original exception type is not kept.
				throw new Exception("ERR:" + er.Message);
			}
		}
		#endregion
		
		#region GetAsDataTable Method
		public virtual System.Data.DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = this._db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion	
		
		#region CreateGetCommand
		/// <summary>
		/// Tao Command Select
		/// </summary>
		/// <param name="whereSql"></param>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string sql = "SELECT * FROM [sQUse]";
			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;
			return this._db.CreateCommand(sql);
		}
		#endregion
		
		#endregion

		#region GetByPrimaryKey methods

		/// <summary>
		/// Gets a sQUseRow object from the sQUse table using the specified key.
		/// </summary>
		/// <param name="qid">Key.</param>
		/// <returns>A sQUseRow object.</returns>
		public virtual sQUseRow GetByPrimaryKey(
			int qid)
		{
			// Returns the first of any matching rows, or null when none match.
			string whereSql = "[QID]=" + this._db.CreateSqlParameterName(sQUseCollection_Base.QIDColumnName);

			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, sQUseCollection_Base.QIDColumnName, qid);

			sQUseRow[] rows = MapRecords(cmd);
			return rows.Length == 0 ? null : rows[0];
		}
		#endregion
		
		#region GetByQID methods

		/// <summary>
		/// Gets an array of sQUseRow objects from the sQUse table using the specified index.
		/// </summary>
		/// <param name="qid">The row identifier.</param>
		/// <returns>An array of sQUseRow objects.</returns>
		public virtual sQUseRow[] GetByQID(
			int qid)
		{			
			// Uses the same filter as GetByPrimaryKey but returns every match, as an empty array
			// when none match.
			return MapRecords(CreateGetByQIDCommand(qid));
		}

		/// <summary>
		/// Gets an array of sQUseRow objects from the sQUse table using the specified index.
		/// </summary>
		/// <param name="qid">The row identifier.</param>
		/// <returns>A sQUseDataTable object.</returns>
		public virtual System.Data.DataTable GetByQIDAsDataTable(
			int qid)
		{			
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid));
		}

		/// <summary>
		/// Creates a command object with the specified index.
		/// </summary>
		/// <param name="qid">The row identifier.</param>
		/// <returns>A command object.</returns>
		protected virtual IDbCommand CreateGetByQIDCommand(
			int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + this._db.CreateSqlParameterName(sQUseCollection_Base.QIDColumnName);

			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, sQUseCollection_Base.QIDColumnName, qid);
			return cmd;
		}
		#endregion
		#endregion


		#region Insert methods

		/// <summary>
		/// Inserts a sQUseRow object.
		/// </summary>
		/// <param name="value">A sQUseRow object.</param>
		public virtual void Insert(sQUseRow value)
		{
			// Placeholder names come from the column constants, so AddParameter can give each
			// value its DbType.
			string sql = "INSERT INTO [sQUse] ([QID], [NumberUse], [LastDayUse]) VALUES (" +
				this._db.CreateSqlParameterName(sQUseCollection_Base.QIDColumnName) + ", " + 
				this._db.CreateSqlParameterName(sQUseCollection_Base.NumberUseColumnName) + ", " + 
				this._db.CreateSqlParameterName(sQUseCollection_Base.LastDayUseColumnName) + ")";

			IDbCommand cmd = this._db.CreateCommand(sql);
			AddParameter(cmd, sQUseCollection_Base.QIDColumnName, value.QID);
			AddParameter(cmd, sQUseCollection_Base.NumberUseColumnName, value.NumberUse);
			AddParameter(cmd, sQUseCollection_Base.LastDayUseColumnName, value.LastDayUse);
			// Database errors, such as a duplicate QID, propagate unchanged.
			cmd.ExecuteNonQuery();
		}
		#endregion

		#region Update methods

		/// <summary>
		/// Updates a sQUseRow object in the sQUse table.
		/// </summary>
		/// <param name="value">A sQUseRow object.</param>
		/// <returns>True if update is successful.</returns>
		public virtual bool Update(sQUseRow value)
		{
			// QID only locates the row and is never changed by an update.
			string sql = "UPDATE [sQUse] SET [NumberUse]=" + this._db.CreateSqlParameterName(sQUseCollection_Base.NumberUseColumnName) + 
				", [LastDayUse]=" + this._db.CreateSqlParameterName(sQUseCollection_Base.LastDayUseColumnName) + 
				" WHERE [QID]=" + this._db.CreateSqlParameterName(sQUseCollection_Base.QIDColumnName); 

			IDbCommand cmd = this._db.CreateCommand(sql);
			// Parameters are added in the order their placeholders appear in the SQL.
			AddParameter(cmd, sQUseCollection_Base.NumberUseColumnName, value.NumberUse);
			AddParameter(cmd, sQUseCollection_Base.LastDayUseColumnName, value.LastDayUse);
			AddParameter(cmd, sQUseCollection_Base.QIDColumnName, value.QID);
			// False means no row had this QID. Nothing is inserted in that case.
			bool r = (0 != cmd.ExecuteNonQuery());

			return r;
		}

		/// <summary>
		/// Updates a collection of sQUseRow objects in the sQUse table.
		/// </summary>
		/// <remarks>
		/// This method uses the RowState property of each sQUse row to determine whether each row should be
		/// inserted, updated or deleted. This method trys to convert the rows
		/// of the table to sQUseRow objects. The rows that fail will
		/// remain in the table. This method calls AcceptChanges 
		/// </remarks>
		/// <param name="table">A sQUseDataTable.</param>
		public void Update(DataTable table)
		{
			// Defaults to accepting changes, so each processed row ends without pending changes.
			this.Update(table, true);
		}

		/// <summary>
		/// Updates a collection of sQUseRow objects in the sQUse table.
		/// </summary>
		/// <remarks>
		/// This method uses the RowState property of each sQUse row to determine whether each row should be
		/// inserted, updated or deleted. This method trys to convert the rows
		/// of the table to sQUseRow objects. The rows that fail will
		/// remain in the table.
		/// </remarks>
		/// <param name="table">A sQUseDataTable.</param>
		/// <param name="acceptChanges">True to accept the local changes, false to keep them.</param>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// Walks backwards because accepting a deleted row removes it from the collection,
			// which would shift the indexes still to be visited.
			for (int i = rows.Count - 1; i >= 0; i--)
			{
				DataRow row = rows[i];
				// Unchanged and Detached rows are skipped.
				switch (row.RowState)
				{
					case DataRowState.Added:
						// If this throws, this row and all lower-index rows stay untouched, while
						// higher-index rows were already written.
						this.Insert(this.MapRow(row));
						if (acceptChanges)
							row.AcceptChanges();
						break;

					case DataRowState.Deleted:
						// A deleted row's values cannot be read. Rejecting restores them so the
						// key can be taken.
						row.RejectChanges();
						try
						{
							this.DeleteByPrimaryKey((int)row[sQUseCollection_Base.QIDColumnName]);
						}
						finally 
						{
							// Runs even when the database delete throws, so the row stays marked
							// deleted either way.
							row.Delete();
						}
						if (acceptChanges)
							row.AcceptChanges();						
						break;

					case DataRowState.Modified:
						// Writes the row's current values, keyed by its QID.
						this.Update(this.MapRow(row));
						if (acceptChanges)
							row.AcceptChanges();
						break;
				}
			}
		}
		#endregion

		#region Delete methods

		/// <summary>
		/// Deletes a sQUseRow object from the sQUse table.
		/// </summary>
		/// <param name="value">A sQUseRow object.</param>
		/// <returns>True if deleting succeeds.</returns>
		public bool Delete(sQUseRow value)
		{
			return DeleteByPrimaryKey(value.QID);
		}

		/// <summary>
		/// Deletes a sQUseRow object from the sQUse table using the specified key.
		/// </summary>
		/// <param name="qid">The row identifier.</param>
		/// <returns>True if deleting succeeds.</returns>
		public virtual bool DeleteByPrimaryKey(
			int qid)
		{
			string whereSql = "[QID]=" + this._db.CreateSqlParameterName(sQUseCollection_Base.QIDColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, sQUseCollection_Base.QIDColumnName, qid);
			// True when at least one row was removed, false when the QID matched nothing.
			return 0 < cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes a row(s) from the sQUse table using the specified index.
		/// </summary>
		/// <param name="qid">The row identifier.</param>
		/// <returns>The number of rows affected.</returns>
		public int DeleteByQID(
			int qid)
		{			
			// Same filter as DeleteByPrimaryKey, but returns the affected row count.
			return CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates a command object with the specified index.
		/// </summary>
		/// <param name="qid">The row identifier.</param>
		/// <returns>A command object.</returns>
		protected virtual IDbCommand CreateDeleteByQIDCommand(
			int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + this._db.CreateSqlParameterName(sQUseCollection_Base.QIDColumnName);

			IDbCommand cmd = CreateDeleteCommand(whereSql);		
			AddParameter(cmd, sQUseCollection_Base.QIDColumnName, qid);
			return cmd;
		}
				
		/// <summary>
		/// Deletes one or more rows from the sQUse table.
		/// </summary>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		/// <returns>The number of rows affected.</returns>
		public int Delete(string whereSql)
		{
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates a command object for the DELETE statement.
		/// </summary>
		/// <param name="whereSql">The parameterized sql where (exclude the WHERE keyword).</param>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string sql = "DELETE FROM [sQUse]";
			// A null or empty filter drops the WHERE clause and deletes every row.
			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			return this._db.CreateCommand(sql);
		}

		/// <summary>
		/// Deletes all rows from the sQUse table.
		/// </summary>
		/// <returns>The number of rows affected.</returns>
		public int DeleteAll()
		{			
			// The empty filter means no WHERE clause.
			return this.Delete("");
		}
		#endregion


		#region Protected methods

		#region MapRecords and MapRecordsToDataTable methods

		/// <summary>
		/// Maps a data reader to an array of sQUseRow objects.
		/// </summary>
		/// <param name="command">The command holding the data to be mapped.</param>
		/// <returns>An array of sQUseRow objects.</returns>
		protected sQUseRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = this._db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}

		/// <summary>
		/// Maps a data reader to an array of sQUseRow objects.
		/// </summary>
		/// <param name="reader">The data reader to be mapped.</param>
		/// <returns>An array of sQUseRow objects.</returns>
		protected sQUseRow[] MapRecords(IDataReader reader)
		{
			// -1 skips counting, and int.MaxValue reads every row.
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Maps a data reader to an array of sQUseRow objects.
		/// </summary>
		/// <param name="reader">The data reader to be mapped.</param>
		/// <param name="startIndex">The zero based record index to start from.</param>
		/// <param name="length">The maximum number of records to retrieve.</param>
		/// <param name="totalRecordCount">The total record count.</param>
		/// <returns>An array of sQUseRow objects.</returns>
		protected virtual sQUseRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			// Negative paging arguments are rejected before anything is read.
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// A negative ordinal marks a column absent from the result, and that property keeps
			// its default.
			int qidColumnIndex = iQBDB.FindOrdinal(reader, sQUseCollection_Base.QIDColumnName);
			int numberUseColumnIndex = iQBDB.FindOrdinal(reader, sQUseCollection_Base.NumberUseColumnName);
			int lastDayUseColumnIndex = iQBDB.FindOrdinal(reader, sQUseCollection_Base.LastDayUseColumnName);
			System.Collections.ArrayList rows = new System.Collections.ArrayList();
			// i is rows read minus startIndex, so the first kept row has i == 1. Example:
			// startIndex 10 and length 5 keep the rows at zero-based positions 10 to 14.
			int i = -startIndex;

			while (reader.Read())
			{
				++i;
				if (i > 0 && i <= length)
				{
					sQUseRow t = new sQUseRow();

					rows.Add(t);

					// A NULL value makes these conversions throw.
					if (0 <= qidColumnIndex) t.QID = Convert.ToInt32(reader.GetValue(qidColumnIndex));
					if (0 <= numberUseColumnIndex) t.NumberUse = Convert.ToInt32(reader.GetValue(numberUseColumnIndex));
					if (0 <= lastDayUseColumnIndex) t.LastDayUse = Convert.ToDateTime(reader.GetValue(lastDayUseColumnIndex));

					// Stops early only when no total was requested. Otherwise it keeps reading so
					// every row is counted.
					if (i == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}

			// An entry value of 0 asks for a count, and the result is the number of rows read. For
			// example, 42 rows with startIndex 10 leave i = 32 and a total of 42. Any other entry
			// value comes back as -1.
			totalRecordCount = (0 == totalRecordCount ? i + startIndex : -1);
			return (sQUseRow[])rows.ToArray(typeof(sQUseRow));
		}

		/// <summary>
		/// Maps a data reader to a sQUseDataTable.
		/// </summary>
		/// <param name="command">The command holding the data to be mapped.</param>
		/// <returns>A sQUseDataTable.</returns>
		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = this._db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}
		}

		/// <summary>
		/// Maps a data reader to a sQUseDataTable.
		/// </summary>
		/// <param name="reader">The data reader to be mapped.</param>
		/// <returns>A sQUseDataTable.</returns>
		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// 0 requests a total, so the whole reader is read and counted.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Maps a data reader to a sQUseDataTable.
		/// </summary>
		/// <param name="reader">The data reader to be mapped.</param>
		/// <param name="startIndex">The zero based record index to start from.</param>
		/// <param name="length">The maximum number of records to retrieve.</param>
		/// <param name="totalRecordCount">The total record count.</param>
		/// <returns>A sQUseDataTable.</returns>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			// Negative paging arguments are rejected before anything is read.
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			int columnCount = reader.FieldCount;
			// Same paging rule as MapRecords: the first kept row has i == 1.
			int i = -startIndex;
			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// Load mode defers constraint checks to EndLoadData, which throws if a loaded row
			// breaks them, such as a NULL in a non-null column.
			table.BeginLoadData();

			object[] values = new object[columnCount];
			while (reader.Read())
			{
				++i;
				if (i > 0 && i <= length)
				{
					reader.GetValues(values);
					// Accepting on load leaves each row Unchanged, so Update(DataTable) ignores
					// these rows until they are edited.
					table.LoadDataRow(values, true);
					// Stops early only when no total was requested.
					if (i == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}

			// Counted the same way as in MapRecords: 0 on entry gives the rows read, anything else
			// gives -1.
			totalRecordCount = (0 == totalRecordCount ? i + startIndex : -1);
			table.EndLoadData();
			return table;
		}
		#endregion

		#region MapRow method

		/// <summary>
		/// Maps a data row to a sQUseRow.
		/// </summary>
		/// <param name="row">The row containing the data to be mapped.</param>
		/// <returns>A sQUseRow.</returns>
		protected virtual sQUseRow MapRow(DataRow row)
		{
			sQUseRow mappedObject = new sQUseRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;

			dataColumn = dataTable.Columns[sQUseCollection_Base.QIDColumnName];
			// NULL columns leave the default. The casts need the exact column types, because a
			// boxed value unboxes only to its own type.
			if (false == row.IsNull(dataColumn))
				mappedObject.QID = (int)row[dataColumn];

			dataColumn = dataTable.Columns[sQUseCollection_Base.NumberUseColumnName];
			if (false == row.IsNull(dataColumn))
				mappedObject.NumberUse = (int)row[dataColumn];

			dataColumn = dataTable.Columns[sQUseCollection_Base.LastDayUseColumnName];
			if (false == row.IsNull(dataColumn))
				mappedObject.LastDayUse = (DateTime)row[dataColumn];

			return mappedObject;
		}
		#endregion

		#region CreateDataTable method

		/// <summary>
		/// Creates a sQUseDataTable object with the appropriate columns but without any rows.
		/// </summary>
		/// <returns>An sQUseDataTable object.</returns>
		protected virtual DataTable CreateDataTable()
		{
			DataTable table = new DataTable();
			table.TableName = "sQUse";

			DataColumn column;
			
			// All columns reject NULL, which matches the casts in MapRow.
			column = table.Columns.Add(sQUseCollection_Base.QIDColumnName, typeof(int));
			column.AllowDBNull = false;
			
			column = table.Columns.Add(sQUseCollection_Base.NumberUseColumnName, typeof(int));
			column.AllowDBNull = false;
			
			column = table.Columns.Add(sQUseCollection_Base.LastDayUseColumnName, typeof(DateTime));
			column.AllowDBNull = false;
			
			return table;
		}
		#endregion

		#region AddParameter method

		/// <summary>
		/// Adds a parameter to a command object.
		/// </summary>
		/// <param name="cmd">The command object.</param>
		/// <param name="paramName">The name of the parameter.</param>
		/// <param name="value">The value to be set for the parameter.</param>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter param;
			
			switch (paramName)
			{	// strongly typed parameters
				case sQUseCollection_Base.QIDColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case sQUseCollection_Base.NumberUseColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case sQUseCollection_Base.LastDayUseColumnName:
					// A null value is passed on unchanged.
					if (null != value)
					{
						DateTime dt = (DateTime)value;
						// Drops the millisecond part, e.g. 10:15:30.789 becomes 10:15:30.000,
						// before the value is sent.
						value = dt.AddMilliseconds(-dt.Millisecond);	// use SQL rounding
					}
					param = this._db.AddParameter(cmd, paramName, DbType.DateTime, value);
					break;
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}

			return param;
		}
		#endregion

		#endregion

		#region Data members
		private iQBDB _db = null;
		#endregion
	}
}
