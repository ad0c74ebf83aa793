using System;
using System.Collections;
using System.Data;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	///		This is collection class that can be used to retrieve <see cref="mOptionsRow"/> objects
	///		from the 'mOptions' table.
	/// </summary>
	public abstract class mOptionsCollection_Base
	{
		#region Column name constants

		/// <summary>
		///		Represents the name of the database column that the
		///		<see cref="mOptionsRow.SVar">SVar</see> property maps to.
		/// </summary>
		public const string SVarColumnName = "sVar";

		/// <summary>
		///		Represents the name of the database column that the
		///		<see cref="mOptionsRow.SType">SType</see> property maps to.
		/// </summary>
		public const string STypeColumnName = "sType";

		/// <summary>
		///		Represents the name of the database column that the
		///		<see cref="mOptionsRow.SEditable">SEditable</see> property maps to.
		/// </summary>
		public const string SEditableColumnName = "sEditable";

		/// <summary>
		///		Represents the name of the database column that the
		///		<see cref="mOptionsRow.SDefault">SDefault</see> property maps to.
		/// </summary>
		public const string SDefaultColumnName = "sDefault";

		/// <summary>
		///		Represents the name of the database column that the
		///		<see cref="mOptionsRow.SNotes">SNotes</see> property maps to.
		/// </summary>
		public const string SNotesColumnName = "sNotes";

		#endregion

		/// <summary>
		/// This field is assigned only in the constructor. Every query and command goes through it.
		/// </summary>
		private iQBDB _db;

		#region Construction

		/// <summary>
		///		Initializes a new instance of the <see cref="mOptionsCollection_Base"/> class.
		/// </summary>
		/// <param name="db">The <see cref="iQBDB"/> object that the collection will use to communicate with the underlying database.</param>
		public mOptionsCollection_Base(iQBDB db)
		{
			_db = db;
		}

		#endregion

		/// <summary>
		///		Gets the <see cref="iQBDB"/> object that the collection will use to communicate with the underlying database.
		/// </summary>
		/// <value>The <see cref="iQBDB"/> object that the collection will use to communicate with the underlying database.</value>
		protected iQBDB Database
		{
			get { return _db; }
		}

		#region GetAll methods

		/// <summary>
		///		Gets all rows from the mOptions table.
		/// </summary>
		/// <returns>An array containing all the current records found in the underlying database table.</returns>
		public virtual mOptionsRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		///		Gets all rows from the mOptions table as a <see cref="DataTable"/>.
		/// </summary>
		/// <returns>A <see cref="DataTable"/> containing all the current records found in the underlying database table.</returns>
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		/// <summary>
		///		Creates a command object with the SQL 
		///		statement used to retrieve all rows from the underlying table.
		/// </summary>
		/// <returns>A command object with the SQL satement used to retrieve all rows from the underlying table</returns>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null, null);
		}

	
		#endregion

		#region GetRow methods

		/// <summary>
		///		Gets the first row that mathes the filter.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause to define the filter to use.</param>
		/// <returns>The first row that matches the specified filter.</returns>
		public mOptionsRow GetRow(string whereSql)
		{
			int ignore = -1;
			// Passing a length of 1 stops reading after the first match, because ignore is -1 and
			// no total is asked for.
			mOptionsRow[] records = GetAsArray(whereSql, null, 0, 1, ref ignore);
			
			if(records.Length == 0) 
				return null;
			else 
				return records[0];
		}
	


		#endregion

		#region GetAsArray methods

		/// <summary>
		///		Gets an array of rows that qualifies for the spcified filter 
		///		and sort order.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <returns>An array of rows containing one row for each record that matches the specified SQL filter.</returns>
		public mOptionsRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int ignore = -1;
			return GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref ignore);
		}

		/// <summary>
		///		Gets an array of rows that qualifies for the spcified filter 
		///		and sort order.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <param name="startIndex">The index of the first record matching the filter to include in the result.</param>
		/// <param name="length">The maximum number of rows to return</param>
		/// <param name="totalRecordCount">The total number of records that are matching the specified filter.</param>
		/// <returns>An array of rows containing one row for each record that matches the specified SQL filter.</returns>
		public virtual mOptionsRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		#endregion

		#region GetAsDataTable methods

		/// <summary>
		///		Gets a <see cref="DataTable"/> containing one row for each
		///		record matching the filer.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <returns>A <see cref="DataTable"/> containing one row for each
		///		record matching the filer.</returns>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int ignore = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref ignore);
		}

		/// <summary>
		/// This runs the given SQL text as a complete statement, without using the mOptions table.
		/// </summary>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			IDbCommand myCmd = _db.CreateCommand(stringSql);
			return _db.CreateDataTable(myCmd);
		}


		/// <summary>
		///		Gets an array of rows that qualifies for the spcified filter 
		///		and sort order.
		/// </summary>
		/// <param name="selectSql">An SQL SELECT clause defining the fields to be returned and functions to be used.</param>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <returns>An array of rows containing one row for each record that matches the specified SQL filter.</returns>
		public mOptionsRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int ignore = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref ignore);
		}

		/// <summary>
		///		Gets an array of rows that qualifies for the spcified filter 
		///		and sort order.
		/// </summary>
		/// <param name="selectSql">An SQL SELECT clause defining the fields to be returned and functions to be used.</param>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <param name="startIndex">The index of the first record matching the filter to include in the result.</param>
		/// <param name="length">The maximum number of rows to return</param>
		/// <param name="totalRecordCount">The total number of records that are matching the specified filter.</param>
		/// <returns>An array of rows containing one row for each record that matches the specified SQL filter.</returns>
		public virtual mOptionsRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		///		Gets a <see cref="DataTable"/> containing one row for each
		///		record matching the filer.
		/// </summary>
		/// <param name="selectSql">An SQL SELECT clause defining the fields to be returned and functions to be used.</param>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <returns>A <see cref="DataTable"/> containing one row for each
		///		record matching the filer.</returns>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int ignore = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref ignore);
		}

		/// <summary>
		///		Gets a <see cref="DataTable"/> containing the records matching the filter.
		/// </summary>
		/// <param name="selectSql">An SQL SELECT clause defining the fields to be returned and functions to be used.</param>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <param name="startIndex">The index of the first record matching the filter to include in the result.</param>
		/// <param name="length">The maximum number of rows to return</param>
		/// <param name="totalRecordCount">The total number of records that are matching the specified filter.</param>
		/// <returns>A <see cref="DataTable"/> containing one row for each
		///		record matching the filer.</returns>
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion

		/// <summary>
		///		Creates a command object with the SQL 
		///		statement used to retrieve data from the underlying table.
		/// </summary>
		/// <param name="FieldSelect">An SQL SELECT clause defining the fields to be returned and functions to be used.</param>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <returns>A command object with the SQL to retrieve data from the underlying table.</returns>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			// When FieldSelect is null or empty, all columns are selected. The WHERE and ORDER BY
			// clauses are likewise added only when they are non-empty.
			string sqlStatement = "SELECT * FROM [mOptions]";
			         
			if (FieldSelect != null && 0 < FieldSelect.Length) 
				sqlStatement = "SELECT " + FieldSelect + " FROM [mOptions]";
			if(whereSql != null && 0 < whereSql.Length) 
				sqlStatement += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length) 
				sqlStatement += " ORDER BY " + orderBySql;

			return _db.CreateCommand(sqlStatement);
		}

		/// <summary>
		///		Fetches the Max ID of this table.
		/// </summary>
		/// <returns>Max ID of this table.</returns>
		public virtual int GetMaxID(string _stringID)
		{
			try
			{
				int intMaxKey;
				// The column name is inserted into the SQL as given.
				string sqlGetMaxID = "SELECT Max(" + _stringID + ") AS MaxID FROM [mOptions]";

				DataTable dt = this.GetAsDataTable(sqlGetMaxID);

				intMaxKey = 0;
				// On an empty table, MAX returns a single DBNull row, which is tested here. The
				// result is therefore 0 both when there are no rows and when the returned row is null.
				if (1 <= dt.Rows.Count && dt.Rows[0]["MaxID"] != DBNull.Value)
				{
					intMaxKey = Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}

				return intMaxKey;
			}
			catch (Exception ex)
			{
				// Rethrowing this way keeps only the message text with an "ERR:" prefix. The
				// original exception type and stack trace are lost.
				throw new Exception("ERR:" + ex.Message); 
			}
		}

		#region GetByPrimaryKey methods

		/// <summary>
		///		Gets the record that matches the specified primary key value.
		/// </summary>
		/// <param name="sVar">The value of the record's primary key.</param>
		/// <returns>The rows matching the filter.</returns>
		public virtual mOptionsRow GetByPrimaryKey(string sVar)
		{
			// The key is bound as a parameter rather than concatenated into the SQL. The whereSql
			// and orderBySql arguments of the other methods, by contrast, are inserted into the
			// SQL text exactly as given.
			string whereSql = "[sVar]=" + _db.CreateSqlParameterName("SVar");
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, "SVar", sVar);
			mOptionsRow[] records = MapRecords(cmd);

			if(records.Length == 0) 
				return null;
			else 
				return records[0];
		}


		#endregion

		#region GetAsDataTable methods

		/// <summary>
		///		Gets the rows in the underlying table in a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <param name="startIndex">The index of the first record matching the filter to include in the result.</param>
		/// <param name="length">The maximum number of rows to return</param>
		/// <param name="totalRecordCount">The total number of records that are matching the specified filter.</param>
		/// <returns>A <see cref="DataTable"/> containing the records of the underlying table.</returns>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		///		Creates an SQL to select all fields from the underlying
		///		table.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <param name="orderBySql">An SQL ORDER BY clause defining the sort order to use.</param>
		/// <returns>An SQL string which contains the sql string used to select all fileds
		///		from the underlying table.</returns>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string sqlStatement = "SELECT * FROM [mOptions]";
			if(whereSql != null && 0 < whereSql.Length) 
				sqlStatement += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length) 
				sqlStatement += " ORDER BY " + orderBySql;

			return _db.CreateCommand(sqlStatement);
		}

		#endregion

		#region Insert methods

		/// <summary>
		///		Inserts a new row in the mOptions table.
		/// </summary>
		/// <param name="value">The <see cref="mOptionsRow"/> object to be inserted.</param>
		public virtual void Insert(mOptionsRow value)
		{
			string sqlStatement = "INSERT INTO [mOptions] ([sVar], [sType], [sEditable], [sDefault], [sNotes]) VALUES (" + _db.CreateSqlParameterName("SVar") + ", " + _db.CreateSqlParameterName("SType") + ", " + _db.CreateSqlParameterName("SEditable") + ", " + _db.CreateSqlParameterName("SDefault") + ", " + _db.CreateSqlParameterName("SNotes") + ")";
			IDbCommand cmd = _db.CreateCommand(sqlStatement);
			// Parameters are added in the same order as the VALUES list, for providers that bind
			// by position.
			AddParameter(cmd, "SVar", value.SVar);
			// The explicit IsSTypeNull check matters because SType is typed as byte, so the value
			// alone cannot represent a database null.
			AddParameter(cmd, "SType", value.IsSTypeNull ? DBNull.Value : (object)value.SType);
			AddParameter(cmd, "SEditable", value.SEditable);
			AddParameter(cmd, "SDefault", value.SDefault);
			AddParameter(cmd, "SNotes", value.SNotes);
			cmd.ExecuteNonQuery();
		}

		#endregion

		#region Update methods

		/// <summary>
		///		Updates a record in the mOptions table.
		/// </summary>
		/// <param name="value">The <see cref="mOptionsRow"/> object to be updated.</param>
		public virtual bool Update(mOptionsRow value)
		{
			string sqlStatement = "UPDATE [mOptions] SET [sType]=" + _db.CreateSqlParameterName("SType") + ", [sEditable]=" + _db.CreateSqlParameterName("SEditable") + ", [sDefault]=" + _db.CreateSqlParameterName("SDefault") + ", [sNotes]=" + _db.CreateSqlParameterName("SNotes") + " WHERE [sVar]=" + _db.CreateSqlParameterName("SVar");
			IDbCommand cmd = _db.CreateCommand(sqlStatement);
			AddParameter(cmd, "SType", value.IsSTypeNull ? DBNull.Value : (object)value.SType);
			AddParameter(cmd, "SEditable", value.SEditable);
			AddParameter(cmd, "SDefault", value.SDefault);
			AddParameter(cmd, "SNotes", value.SNotes);
			// SVar is added last to follow its position in the SQL text. This order matters for
			// providers that bind parameters by position rather than by name.
			AddParameter(cmd, "SVar", value.SVar);
			// This returns false when no row has the given sVar. In that case nothing is inserted.
			return 0 == cmd.ExecuteNonQuery() ? false : true;
		}

		/// <summary>
		///		Updates a set of rows in the mOptions table.
		/// </summary>
		/// <param name="table">A <see cref="DataTable"/> containing the rows to be updated.</param>
		public void Update(DataTable table)
		{
			Update(table, true);
		}

		/// <summary>
		///		Updates a set of rows in the mOptions table.
		/// </summary>
		/// <param name="table">A <see cref="DataTable"/> containing the rows to be updated.</param>
		/// <param name="acceptChanges">A boolean value indicating if to call AcceptChanges() for each row that is successfully updated.</param>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// The loop walks backward because accepting a Deleted row removes it from the
			// collection. A forward index would then skip the row that shifts into its place.
			for(int i = rows.Count - 1; 0 <= i; i--)
			{
				DataRow row = rows[i];
				switch(row.RowState)
				{
					case DataRowState.Added:
						Insert(MapRow(row));
						if(acceptChanges)
							row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// The values of a Deleted row cannot be read. Rejecting first restores the
						// row so the SVar key can be read, and Delete is called again afterwards
						// so the row ends up deleted in the table even if the database call
						// throws.
						row.RejectChanges();
						try
						{
							// The key is read through the DataTable column named "SVar", which is
							// the column name that CreateDataTable defines.
							DeleteByPrimaryKey((string)row["SVar"]);
						}
						finally
						{
							row.Delete();
						}
						if(acceptChanges)
							row.AcceptChanges();
						break;
					case DataRowState.Modified:
						// The boolean result of Update is ignored here. A Modified row whose key
						// no longer exists in the database still gets AcceptChanges.
						Update(MapRow(row));
						if(acceptChanges)
							row.AcceptChanges();
						break;
               
				}    
			}
		}

		#endregion

		#region Delete methods

		/// <summary>
		///		Deletes the row represented by the speficied <see cref="mOptionsRow"/> object.
		/// </summary>
		/// <param name="value">The <see cref="mOptionsRow"/> object representing the record to be deleted.</param>
		public bool Delete(mOptionsRow value)
		{
			return DeleteByPrimaryKey(value.SVar);
		}

		/// <summary>
		///		Deletes the row that matches the specified primary key.
		/// </summary>
		/// <param name="sVar">The value of the primary key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeleteByPrimaryKey(string sVar)
		{
			string whereSql = "[sVar]=" + _db.CreateSqlParameterName("SVar");
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, "SVar", sVar);
			// This returns false when no row had the key.
			return (0 < cmd.ExecuteNonQuery());
		}

		/// <summary>
		///		Deletes the row that matches the specified SQL WHERE clause.
		/// </summary>
		/// <param name="whereSql">An SQL WHERE clause defining the filter to use.</param>
		/// <returns> the number of rows affected</returns>
		public int Delete(string whereSql)
		{
			// A null or empty whereSql deletes every row in the table.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string sqlStatement = "DELETE FROM [mOptions]";
			if(whereSql != null && 0 < whereSql.Length) 
				sqlStatement += " WHERE " + whereSql;
			return _db.CreateCommand(sqlStatement);
		}

		/// <summary>
		///		Deletes all rows in the mOptions table.
		/// </summary>
		/// <returns> the number of rows deleted</returns>
		public int DeleteAll()
		{
			// Passing an empty string as the filter makes CreateDeleteCommand leave out WHERE, so
			// every row is deleted.
			return this.Delete("");
		}

		#endregion

		#region MapRecord methods

		/// <summary>
		///		Executes a query and performs a mapping between the columns in the <see cref="IDataReader"/> and 
		///		the fields in the newly created rows of a <see cref="mOptionsRow"/> object.
		/// </summary>
		/// <param name="command">The <see cref="IDbCommand"/> object that returns the records to be mapped.</param>
		/// <returns>The newly created rows of a <see cref="mOptionsRow"/> object.</returns>
		protected mOptionsRow[] MapRecords(IDbCommand command)
		{
			using(IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}

		/// <summary>
		///		Maps all rows in an <see cref="IDataReader">IDataReader</see> and 
		///		the fields in the newly created rows of a <see cref="mOptionsRow"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader">IDataReader</see> to map data from.</param>
		/// <returns>The newly created rows of a <see cref="mOptionsRow"/> object.</returns>
		protected mOptionsRow[] MapRecords(IDataReader reader)
		{
			int ignore = -1;
			return MapRecords(reader, 0, Int32.MaxValue, ref ignore);
		}

		/// <summary>
		///		Maps all rows in an <see cref="IDataReader">IDataReader</see> and 
		///		the fields in the newly created rows of a <see cref="mOptionsRow"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader">IDataReader</see> to map data from.</param>
		/// <param name="startIndex">The index of the first record matching the filter to include in the result.</param>
		/// <param name="length">The maximum number of rows to return</param>
		/// <param name="totalRecordCount">The total number of records that are matching the specified filter.</param>
		/// <returns>The newly created rows of a <see cref="mOptionsRow"/> object.</returns>
		protected virtual mOptionsRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if(0 > startIndex)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// A column absent from a custom SELECT list gets -1, and its property keeps its
			// default.
			int sVarColumnIndex = iQBDB.FindOrdinal(reader, SVarColumnName);
			int sTypeColumnIndex = iQBDB.FindOrdinal(reader, STypeColumnName);
			int sEditableColumnIndex = iQBDB.FindOrdinal(reader, SEditableColumnName);
			int sDefaultColumnIndex = iQBDB.FindOrdinal(reader, SDefaultColumnName);
			int sNotesColumnIndex = iQBDB.FindOrdinal(reader, SNotesColumnName);
			ArrayList recordList = new ArrayList();
			// Starting the counter at minus startIndex lets a single comparison both skip and
			// page. Example: startIndex 3, length 2: reads one to three take current to -2, -1 and
			// 0 and are skipped, reads four and five give 1 and 2 and are kept.
			int current = -startIndex;

			while(reader.Read())
			{
				current++;
				// Rows past the page still enter the loop and move the counter, but are not
				// mapped.
				if(current > 0 && current <= length)
				{
					mOptionsRow record = new mOptionsRow();
					recordList.Add(record);

					if(0 <= sVarColumnIndex && !reader.IsDBNull(sVarColumnIndex))
						record.SVar = Convert.ToString(reader.GetValue(sVarColumnIndex));
					if(0 <= sTypeColumnIndex && !reader.IsDBNull(sTypeColumnIndex))
						record.SType = Convert.ToByte(reader.GetValue(sTypeColumnIndex));
					// sEditable is read without a DBNull check, so a null in that column makes the
					// Convert call throw. This agrees with the DataTable column, which is created
					// with AllowDBNull set to false.
					if (0 <= sEditableColumnIndex) record.SEditable = Convert.ToBoolean(reader.GetValue(sEditableColumnIndex));
					if(0 <= sDefaultColumnIndex && !reader.IsDBNull(sDefaultColumnIndex))
						record.SDefault = Convert.ToString(reader.GetValue(sDefaultColumnIndex));
					if(0 <= sNotesColumnIndex && !reader.IsDBNull(sNotesColumnIndex))
						record.SNotes = Convert.ToString(reader.GetValue(sNotesColumnIndex));

					// The early break fires only when no total was asked for. When a total was
					// asked for, the reader keeps advancing to the end so that current counts
					// every matching row.
					if(current == length && 0 != totalRecordCount)
						break;
				}
			}
			// Negative one on entry means the caller does not want a count, and stays negative one
			// on return. Zero on entry asks for the total matching rows, so the loop reads past
			// the page to the end. Example: startIndex 10, 25 matching rows, zero on entry:
			// current ends at 15, and 15 + 10 gives 25.
			totalRecordCount = (totalRecordCount == 0 ? current + startIndex : -1);

			return (mOptionsRow[]) recordList.ToArray(typeof(mOptionsRow));
		}

		/// <summary>
		///		Maps all rows in an <see cref="IDataReader">IDataReader</see> and 
		///		the columns in a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="command">The <see cref="IDbCommand"/> object that returns the records to be mapped.</param>
		/// <returns>A <see cref="DataTable"/> containing all rows matching the filer.</returns>
		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using(IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}
		}

		/// <summary>
		///		Maps all rows in an <see cref="IDataReader">IDataReader</see> and 
		///		the columns in a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader">IDataReader</see> to map data from.</param>
		/// <returns>A <see cref="DataTable"/> containing all rows matching the filer.</returns>
		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// This starts at zero, unlike the -1 used elsewhere, so the full-table path also
			// computes a count. That count is written only into this discarded local.
			int ignore = 0;
			return MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref ignore);
		}

		/// <summary>
		///		Maps all rows in an <see cref="IDataReader">IDataReader</see> and 
		///		the columns in a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader">IDataReader</see> to map data from.</param>
		/// <param name="startIndex">The index of the first record matching the filter to include in the result.</param>
		/// <param name="length">The maximum number of rows to return</param>
		/// <param name="totalRecordCount">The total number of records that are matching the specified filter.</param>
		/// <returns>A <see cref="DataTable"/> containing all rows matching the filer.</returns>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if(0 > startIndex)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			int fieldCount = reader.FieldCount;
			int current = -startIndex;
			DataTable dataTable = CreateDataTable();
			iQBDB.MatchColumns(dataTable, reader);
			// BeginLoadData suspends constraints and notifications while the rows load, and
			// EndLoadData turns them back on.
			dataTable.BeginLoadData();
			object[] values = new object[fieldCount];

			while(reader.Read())
			{
				current++;
				if(current > 0 && current <= length)
				{
					// The values buffer is reused for every row. It is safe to reuse because
					// LoadDataRow copies the values into the table's own row.
					reader.GetValues(values);
					// The values are loaded by position, into columns that MatchColumns has put
					// in the reader's order. Passing true marks each loaded row as
					// Unchanged, so a later Update(DataTable) does not write these rows back.
					dataTable.LoadDataRow(values, true);

					if(current == length && 0 != totalRecordCount)
						break;
				}
			}
			// This follows the same counting rule as MapRecords: zero on entry receives the total,
			// and any other value becomes -1.
			totalRecordCount = (totalRecordCount == 0 ? current + startIndex : -1);

			dataTable.EndLoadData();
			return dataTable;
		}

		/// <summary>
		///		Maps the fields in a <see cref="DataRow"/> to the 
		///		fields in a <see cref="mOptionsRow"/> and creates a new
		///		<see cref="mOptionsRow"/> object representing the row.
		/// </summary>
		/// <param name="row">The <see cref="DataRow"/> to map data from.</param>
		/// <returns>The newly created <see cref="mOptionsRow"/> object.</returns>
		protected virtual mOptionsRow MapRow(DataRow row)
		{
			mOptionsRow mappedObject = new mOptionsRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;

			// The columns are looked up by property name, as CreateDataTable names them. A table
			// created another way must use the same names, or the lookup returns null.
			dataColumn = dataTable.Columns["SVar"];
			if(!row.IsNull(dataColumn))
				mappedObject.SVar = (string) row[dataColumn];

			dataColumn = dataTable.Columns["SType"];
			if(!row.IsNull(dataColumn))
				mappedObject.SType = (byte) row[dataColumn];

			dataColumn = dataTable.Columns["SEditable"];
			if(!row.IsNull(dataColumn))
				mappedObject.SEditable = (bool) row[dataColumn];

			dataColumn = dataTable.Columns["SDefault"];
			if(!row.IsNull(dataColumn))
				mappedObject.SDefault = (string) row[dataColumn];

			dataColumn = dataTable.Columns["SNotes"];
			if(!row.IsNull(dataColumn))
				mappedObject.SNotes = (string) row[dataColumn];

			return mappedObject;
		}


		/// <summary>
		///		Creates a new <see cref="DataTable"/> instance. 
		/// </summary>
		/// <returns>The newly created <see cref="DataTable"/> instance.</returns>
		protected virtual DataTable CreateDataTable()
		{
			DataTable dataTable = new DataTable();
			dataTable.TableName = "mOptions";
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add("SVar", typeof(string));
			dataColumn.Caption = "sVar";
			// The string MaxLength values of 30 and 255 are enforced on rows added through this
			// DataTable, and on loaded rows when EndLoadData is called.
			dataColumn.MaxLength = 30;
			dataColumn = dataTable.Columns.Add("SType", typeof(byte));
			dataColumn.Caption = "sType";
			dataColumn = dataTable.Columns.Add("SEditable", typeof(bool));
			dataColumn.Caption = "sEditable";
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("SDefault", typeof(string));
			dataColumn.Caption = "sDefault";
			dataColumn.MaxLength = 255;
			dataColumn = dataTable.Columns.Add("SNotes", typeof(string));
			dataColumn.Caption = "sNotes";
			dataColumn.MaxLength = 255;
			return dataTable;
		}

		/// <summary>
		///		Adds a new parameter to the spefied <see cref="IDbCommand"/> object.
		/// </summary>
		/// <param name="cmd">The command that should get the new parameter.</param>
		/// <param name="paramName">The name of the parameter to add.</param>
		/// <param name="value">The value os the new parameter.</param>
		/// <returns>The newly created parameter.</returns>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			// The name picks the DbType, so each name must be one of the five column properties.
			// Any other name throws.
			switch(paramName)
			{
				case "SVar":
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case "SType":
					return _db.AddParameter(cmd, paramName, DbType.Byte, value);
				case "SEditable":
					return _db.AddParameter(cmd, paramName, DbType.Boolean, value);
				case "SDefault":
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case "SNotes":
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}

		#endregion
	}
}
