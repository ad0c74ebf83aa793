#pragma warning disable 1591

namespace RallaVel.iQBNet.DataController
{
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Collections;
	
	
	/// <summary>
	///  The base class for <see cref="mWrongOptionsCollection"/> that 
	///  services the <c>mWrongOptions</c>-table in the underlying database.
	/// </summary>
	/// <remarks>
	///  <para>Encapsulates access to the database table <c>mWrongOptions</c>.</para>
	/// </remarks>
	/// <seealso cref="mWrongOptionsCollection"/>
	public abstract class mWrongOptionsCollection_Base
	{
		#region Construction

		/// <summary>
		/// The database instance is stored without a null check; a null db fails with
		/// NullReferenceException only on the first query.
		/// </summary>
		public mWrongOptionsCollection_Base( DataController.iQBDB db )
		{
			this._db = db;
		}

		#endregion

		#region Properties
		
		/// <summary>
		///  Gets the <see cref="DataController.iQBDB"/> instance 
		///  working with for the data.
		/// </summary>
		protected DataController.iQBDB Database 
		{ 
			get { return this._db; }
		}

		#endregion

		#region Methods

		/// <summary>
		///  Executes the specified SQL query and maps the result to an array 
		///  of <see cref="mWrongOptionsRow"/> objects.
		/// </summary>
		/// <returns>
		///  An array of <see cref="mWrongOptionsRow"/> objects.
		/// </returns>
		public virtual mWrongOptionsRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		///  Executes the specified SQL query and maps the result to a 
		///  detached <see cref="System.Data.DataTable"/> object.
		/// </summary>
		/// <returns>
		///  A <see cref="System.Data.DataTable"/> object.
		/// </returns>
		public virtual System.Data.DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		protected virtual System.Data.IDbCommand CreateGetAllCommand()
		{
			// Null where and order clauses produce a plain SELECT * over the whole table.
			return this.CreateGetCommand(null, null);
		}

        public mWrongOptionsRow GetRow(
			string whereSql)
        {
			// Fetches at most the first row: length 1 with totalRecordCount -1 stops reading after
			// the first match instead of counting the rest. Returns null when nothing matches.
			int totalRecordCount = -1;
            mWrongOptionsRow[] rows = this.GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
            return rows.Length == 0 ? null : rows[0];
        }

        public mWrongOptionsRow[] GetAsArray(
			string whereSql,
			string orderBySql)
        {
			int totalRecordCount = -1;
            // Length int.MaxValue means no upper bound; -1 skips the total count.
            return this.GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

		public virtual mWrongOptionsRow[] GetAsArray(
			string whereSql,
			string orderBySql,
			int startIndex,
			int length,
			ref int totalRecordCount)
		{
			// The using block closes the reader once mapping has copied its rows into row objects.
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

        public System.Data.DataTable GetAsDataTable(
            string whereSql,
			string orderBySql)
        {
			int totalRecordCount = -1;
            return this.GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

		public virtual System.Data.DataTable GetAsDataTable( string  stringSql){
			
			// Runs the given SQL text as is and returns its result; GetMaxID relies on this.
			IDbCommand command = _db.CreateCommand(stringSql);
			return _db.CreateDataTable( command );
		}

        public mWrongOptionsRow[] GetAsArray(
			string selectSql,
			string whereSql,
			string orderBySql)
        {
			int totalRecordCount = -1;
            return this.GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

		public virtual mWrongOptionsRow[] GetAsArray(
			string selectSql,
			string whereSql,
			string orderBySql,
			int startIndex,
			int length,
			ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

        public System.Data.DataTable GetAsDataTable(
            string selectSql,
			string whereSql,
			string orderBySql)
        {
			int totalRecordCount = -1;
            return this.GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

		public virtual System.Data.DataTable GetAsDataTable(
			string selectSql,
			string whereSql,
			string orderBySql,
			int startIndex,
			int length,
			ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual System.Data.IDbCommand CreateGetCommand(
			string FieldSelect,
			string whereSql,
			string orderBySql)
		{
			// FieldSelect, whereSql and orderBySql are appended as raw SQL text, and null or empty
			// pieces are left out. A narrow FieldSelect works because MapRecords skips columns the
			// reader lacks.
			string selectSql = "SELECT * FROM [mWrongOptions]" ;
			if (null != FieldSelect && 0 < FieldSelect.Length){
				selectSql = "SELECT " +  FieldSelect + " FROM [mWrongOptions]" ;
			}

			if (null != whereSql && 0 < whereSql.Length)
				selectSql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length)
				selectSql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(selectSql);
		}

		public virtual int GetMaxID( string _stringID)
		{
			try
			{
				int maxID ;
                // The column name goes straight into the SQL text and must name a column of
                // mWrongOptions.
                string sql = "SELECT Max(" + _stringID + ") AS MaxID FROM [mWrongOptions]" ;
				System.Data.DataTable dtMax = this.GetAsDataTable( sql );

				maxID = 0 ;
				// MAX over an empty table returns one row holding NULL, so an empty table yields 0
				// here.
				if(dtMax.Rows.Count >= 1 && !Convert.IsDBNull(dtMax.Rows[0]["MaxID"])){
					maxID = Convert.ToInt32( dtMax.Rows[0]["MaxID"]);
				}

				return maxID ;

			}
			catch(Exception exc)
			{
				// Callers receive a plain Exception whose message starts with ERR:; the original
				// exception is neither kept as its type nor attached as inner exception.
				throw new Exception("ERR:" + exc.Message) ;
			}

		}	

		public virtual System.Data.DataTable GetAsDataTable(
			string whereSql,
			string orderBySql,
			int startIndex,
			int length,
			ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual System.Data.IDbCommand CreateGetCommand(
			string whereSql,
			string orderBySql)
		{
			string selectSql = "SELECT * FROM [mWrongOptions]" ;
			if (null != whereSql && 0 < whereSql.Length)
				selectSql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length)
				selectSql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(selectSql);
		}

		/// <summary>
		///  Gets a row from the <c>mWrongOptions</c> table that has a 
		///  specified value in its primary key column.
		/// </summary>
		/// <remarks>
		///  The <c>mWrongOptions</c> table saves the options of the multiple choice 
		///  question of which do not fit.
		/// </remarks>
		/// <returns>
		///  A <see cref="mWrongOptionsRow"/> object.
		/// </returns>
		public virtual mWrongOptionsRow GetByPrimaryKey(int wrongID)
		{
			// The key is bound as a parameter, not written into the SQL text; returns null when no
			// row has this WrongID.
			string whereSql = "[WrongID]=" + _db.CreateSqlParameterName(WrongIDColumnName) ;
			IDbCommand command = this.CreateGetCommand(whereSql, null);
			AddParameter(command, WrongIDColumnName, wrongID);
			mWrongOptionsRow[] rows = this.MapRecords(command);
			return (rows.Length == 0 ? null : rows[0]);
		}

		/// <summary>
		///  Gets a collection of <see cref="mWrongOptionsRow"/> items with multiple choice 
		///  question to the specified value in the <c>QID</c> column.
		/// </summary>
		/// <returns>
		///  A collection of <see cref="mWrongOptionsRow"/> objects.
		/// </returns>
		public virtual mWrongOptionsRow[] GetByQID(int qid)
		{
			return this.MapRecords(this.CreateGetByQIDCommand(qid));
		}

		/// <summary>
		///  Gets a collection of <see cref="mWrongOptionsRow"/> items with multiple choice 
		///  question to the specified value in the <b>QID</b> column.
		/// </summary>
		/// <returns>
		///  A collection of <see cref="mWrongOptionsRow"/> objects.
		/// </returns>
		public virtual System.Data.DataTable GetByQIDAsDataTable(int qid)
		{
			return this.MapRecordsToDataTable(this.CreateGetByQIDCommand(qid));
		}

		protected virtual System.Data.IDbCommand CreateGetByQIDCommand(int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName) ;
			IDbCommand command = this.CreateGetCommand(whereSql, null);
			AddParameter(command, QIDColumnName, qid);
			return command;
		}

		/// <summary>
		///  Inserts a <see cref="mWrongOptionsRow"/> object in 
		///  the database <c>mWrongOptions</c> table.
		/// </summary>
		/// <param name="value">
		///  the <see cref="mWrongOptionsRow"/> instance to insert
		/// </param>
		public virtual void Insert(mWrongOptionsRow value)
		{
			// WrongID is not written, so its value comes from the database and value.WrongID is
			// not read.
			string sql = "INSERT INTO [mWrongOptions] ([QID], [WAOption]) VALUES (" + _db.CreateSqlParameterName(QIDColumnName) +
				", " + _db.CreateSqlParameterName(WAOptionColumnName) +
				")";
			IDbCommand cmd = _db.CreateCommand(sql);
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, WAOptionColumnName, value.WAOption);
			cmd.ExecuteNonQuery();
		}

        /// <summary>
		///  Updates a record in the database based off new 
		///  values in the specified <see cref="mWrongOptionsRow"/> object.
		/// </summary>
		/// <param name="value">
		///  the <see cref="mWrongOptionsRow"/> object to update
		/// </param>
        public virtual bool Update(mWrongOptionsRow value)
		{
			string sql = "UPDATE [mWrongOptions] SET [QID]=" + _db.CreateSqlParameterName(QIDColumnName) +
				", [WAOption]=" + _db.CreateSqlParameterName(WAOptionColumnName) +
				" WHERE [WrongID]=" + _db.CreateSqlParameterName(WrongIDColumnName) +
				"";
			IDbCommand cmd = _db.CreateCommand(sql);
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, WAOptionColumnName, value.WAOption);
			AddParameter(cmd, WrongIDColumnName, value.WrongID);
			// True when at least one row changed; false means no row had this WrongID.
			return 0 != (int)cmd.ExecuteNonQuery();
		}

		public void Update(DataTable table)
		{
			this.Update(table, true);
		}

		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// Walks backwards because accepting a deleted row removes it from the collection;
			// going forwards would skip the row after each removal.
			for (int iRow = rows.Count - 1; iRow >= 0; iRow--)
			{
				DataRow row = rows[iRow];
				// Unchanged and Detached rows match no case and are left alone.
				switch (row.RowState)
				{
					case DataRowState.Added :
						// Insert sends only QID and WAOption, so the DataRow's WrongID is not used
						// here.
						this.Insert(MapRow(row));
						if (acceptChanges)
							row.AcceptChanges();
						continue;
					case DataRowState.Deleted :
						// A Deleted row's current values cannot be read; RejectChanges restores
						// them so WrongID can be taken for the delete.
						row.RejectChanges();
					
						try
						{
							this.DeleteByPrimaryKey((int)row[WrongIDColumnName]);
						}
						finally
						{
							// In finally so the row is marked deleted again even when the database
							// delete throws; the exception then skips AcceptChanges.
							row.Delete();
						}
						if (acceptChanges)
							row.AcceptChanges();
						continue;
					case DataRowState.Modified :
						// MapRow reads the row's current values, so the UPDATE is keyed on the
						// current WrongID.
						this.Update(MapRow(row));
						if (acceptChanges)
							row.AcceptChanges();
						continue;
				}
			}
		}

        /// <summary>
		///  Deletes the specified row by using its primary key from the database.
		/// </summary>
		/// <param name="value">
		///  The <see cref="mWrongOptionsRow"/> to delete.
		/// </param>
		/// <returns>
		///  <c>true</c> if the row was successfully deleted; otherwise <c>false</c>.
		/// </returns>
        public bool Delete(mWrongOptionsRow value)
		{
			return this.DeleteByPrimaryKey(value.WrongID);
		}

		/// <summary>
		///  Deletes a row from the <c>mWrongOptions</c> table by its primary key.
		/// </summary>
		/// <remarks>
		///  The <c>mWrongOptions</c> table saves the options of the multiple choice 
		///  question of which do not fit.
		/// </remarks>
		/// <returns>
		///  <c>true</c> if the row was successfully deleted, else <c>false</c>.
		/// </returns>
		public virtual bool DeleteByPrimaryKey(int wrongID)
		{
			string whereSql = "[WrongID]=" + _db.CreateSqlParameterName(WrongIDColumnName) ;
			IDbCommand command = this.CreateDeleteCommand(whereSql);
			AddParameter(command, WrongIDColumnName, wrongID);
			// True when a row was removed; a missing WrongID gives false, not an exception.
			return 0 < command.ExecuteNonQuery();
		}

        /// <summary>
		///  Deletes a collection of <see cref="mWrongOptionsRow"/> items with a 
		///  specified <b>QID</b> if matched.
		/// </summary>
		/// <returns>The number of records effected.</returns>
        public int DeleteByQID(int qid)
		{
			// Returns the number of rows removed, 0 when no row has this QID.
			return this.CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
		}

		protected virtual System.Data.IDbCommand CreateDeleteByQIDCommand(int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName) ;
			IDbCommand command = this.CreateDeleteCommand(whereSql);
			AddParameter(command, QIDColumnName, qid);
			return command;
		}

		public int Delete(string  whereSql)
		{
			return this.CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		protected virtual System.Data.IDbCommand CreateDeleteCommand(string whereSql)
		{
			string commandText = "DELETE FROM [mWrongOptions]";
			// A null or empty whereSql leaves out the WHERE clause, and the command then removes
			// every row.
			if (null != whereSql && 0 < whereSql.Length)
				commandText += " WHERE " + whereSql;
			return _db.CreateCommand(commandText);
		}

		public int DeleteAll() {
			// Relies on CreateDeleteCommand dropping the WHERE clause for an empty filter, so
			// every row is deleted.
			return Delete("");
		}

		protected mWrongOptionsRow[] MapRecords(IDbCommand command)
		{
			using(IDataReader reader = _db.ExecuteReader(command))
			{
				return this.MapRecords(reader);
			}
		}

		protected mWrongOptionsRow[] MapRecords(IDataReader reader)
		{
			int totalRecordCount = -1 ;
			// -1 means the total is not wanted, so reading stops once the page is full.
			return this.MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		protected virtual mWrongOptionsRow[] MapRecords(
			IDataReader reader,
			int startIndex,
			int length, 
            ref int totalRecordCount)
		{
			// Negative values are rejected before any row is read.
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero." );
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero." );

			// A negative ordinal means the column is absent from the result, as with a narrowed
			// SELECT; that property then keeps its default.
			int indexWrongID = iQBDB.FindOrdinal(reader, WrongIDColumnName);
			int indexQID = iQBDB.FindOrdinal(reader, QIDColumnName);
			int indexWAOption = iQBDB.FindOrdinal(reader, WAOptionColumnName);
			ArrayList  recordList = new ArrayList();
			// Paging: currentIndex counts rows read minus startIndex, and rows with currentIndex 1
			// to length are kept. Example: startIndex 2 and length 3 skip reads 1 and 2
			// (currentIndex -1 and 0) and keep reads 3 to 5 (currentIndex 1 to 3).
			int currentIndex = -startIndex;

			while (reader.Read())
			{
				currentIndex++ ;
				if(currentIndex <= 0 || currentIndex > length)
					continue;

				mWrongOptionsRow newInstance = new mWrongOptionsRow();
				// Added before its fields are set; the list holds the reference, so the values set
				// below still appear.
				recordList.Add(newInstance);
				// WrongID and QID are converted without a DBNull check; CreateDataTable marks both
				// as non-null.
				if (0 <= indexWrongID) newInstance.WrongID = Convert.ToInt32(reader.GetValue(indexWrongID));
				if (0 <= indexQID) newInstance.QID = Convert.ToInt32(reader.GetValue(indexQID));
				if (0 <= indexWAOption && !reader.IsDBNull(indexWAOption))
					newInstance.WAOption = Convert.ToString(reader.GetValue(indexWAOption));
				// With a full page, reading stops unless the caller passed 0 in totalRecordCount
				// to ask for the total; then the remaining rows are read only to be counted.
				if(currentIndex == length && 0 != totalRecordCount)
					break;
			}
			// After a full read, currentIndex + startIndex is the number of rows read. Example: 10
			// rows with startIndex 2 leave currentIndex at 8, giving a total of 10. Any input
			// other than 0 yields -1.
			totalRecordCount = (totalRecordCount == 0) ? (currentIndex + startIndex) : -1;
			return (mWrongOptionsRow[])(recordList.ToArray(typeof(mWrongOptionsRow)));
		}

		/// <summary>
		///  Executes the <see cref="IDbCommand"/> and maps the <see cref="IDataReader"/>
		///  record set to a detached <see cref="DataTable"/> instance.
		/// </summary>
		/// <param name="command">The command to execute.</param>
		/// <returns>A <see cref="DataTable"/> instance.</returns>
		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using(IDataReader reader = _db.ExecuteReader(command))
			{
				return this.MapRecordsToDataTable(reader);
			}
		}

		/// <summary>
		/// Maps the data in the <see cref="IDataReader"/> instance to a detached 
		/// <see cref="DataTable" /> instance using the default values for paging.
		/// </summary>
		/// <remarks>
		/// <para>This method also consumes the data reader.</para>
		/// </remarks>
		/// <seealso cref="MapRecordsToDataTable(IDataReader, int, int, ref int)"/>
		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// 0 asks for the total, so this overload reads the reader to the end; the count itself
			// is discarded.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		///  Maps the data in the <see cref="IDataReader"/> instance to a detached
		///  <see cref="DataTable" /> instance.
		/// </summary>
		/// <remarks>
		///  The <see cref="IDataReader"/> instance is consumed but the data 
		///  reader's life-cycle is the responsibility of the caller.
		/// </remarks>
		/// <param name="reader">The reader to consume and map to a DataTable.</param>
		/// <param name="startIndex">The zero-based record index to start retrieving data.</param>
		/// <param name="length">The maximum number of records to retrieve from the start index.</param>
		/// <param name="totalRecordCount">Total record count.</param>
		/// <returns>A DataTable instance.</returns>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero." );
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero." );

			int fieldCount = reader.FieldCount;
			int currentIndex = -startIndex;
			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// BeginLoadData suspends notifications, index maintenance and constraints during the
			// load; EndLoadData below restores them.
			table.BeginLoadData();
			// One buffer is reused for every row; LoadDataRow copies its contents into the new
			// row.
			object[] values = new object[fieldCount];
			while(reader.Read())
			{
				currentIndex++ ;
				if(currentIndex <= 0 || currentIndex > length)
					continue;

				reader.GetValues(values);
				// True accepts each loaded row, so the table starts with every row Unchanged and a
				// later Update(DataTable) sends none of them.
				table.LoadDataRow(values, true);
				if(currentIndex == length && 0 != totalRecordCount) {
					break;
				}
			}
			totalRecordCount = (totalRecordCount == 0) ? (currentIndex + startIndex) : -1;
			table.EndLoadData();
			return table;
		}

		protected virtual mWrongOptionsRow MapRow(DataRow row)
		{
			mWrongOptionsRow mappedObject = new mWrongOptionsRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;
			dataColumn = dataTable.Columns[WrongIDColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.WrongID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[QIDColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.QID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[WAOptionColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.WAOption = (string)row[dataColumn];
			return mappedObject;
		}

		/// <summary>
		///  Creates a new local in-memory DataTable object, named <c>mWrongOptions</c> and build its schema
		///  from the column layout in the underlying database table.
		/// </summary>
		protected virtual DataTable CreateDataTable()
		{
			DataTable table = new DataTable();
			table.TableName = "mWrongOptions";
			DataColumn column;
			column = table.Columns.Add(WrongIDColumnName,  typeof(int));
			column.AllowDBNull = false;
			column = table.Columns.Add(QIDColumnName,  typeof(int));
			column.AllowDBNull = false;
			// WAOption keeps the default AllowDBNull of true, matching the DBNull check in
			// MapRecords.
			column = table.Columns.Add(WAOptionColumnName,  typeof(string));
			return table;
		}

		/// <summary>
		///  Creates a <see cref="IDbDataParameter"/> object and binds it to the 
		///  specified <see cref="IDbCommand"/> object.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			// Maps each known column to its DbType; a column added to the table needs a case here,
			// or the call throws ArgumentException.
			switch(paramName)
			{
				case WrongIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);

				case QIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);

				case WAOptionColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);

				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}

		#endregion

        #region Fields
		/// <summary>
		///  The name of the WrongID column.
		/// </summary>
		public const string WrongIDColumnName = "WrongID";
		/// <summary>
		///  The name of the QID column.
		/// </summary>
		public const string QIDColumnName = "QID";
		/// <summary>
		///  The name of the WAOption column.
		/// </summary>
		public const string WAOptionColumnName = "WAOption";

		private DataController.iQBDB _db = null;
		#endregion
	}
}
