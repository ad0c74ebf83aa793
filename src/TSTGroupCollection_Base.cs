using System;
using System.Data;
using System.Collections;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Base class for the TSTGroupCollection which encapsulates methods for retrieving item from the
	/// TSTGroup table in the database.
	/// </summary>
	public abstract class TSTGroupCollection_Base
	{
		/// <summary>
		/// Each constant serves as the SQL column name, the parameter name and an AddParameter
		/// case. Changing one changes all three uses.
		/// </summary>
		public const string GroupIDColumnName = "GroupID";
		public const string TSTGroupCodeColumnName = "TSTGroupCode";
		public const string TSTGroupNameColumnName = "TSTGroupName";
		public const string NotesColumnName = "Notes";
		public const string LevelColumnName = "Level";
		public const string PrevGroupCodeColumnName = "PrevGroupCode";
		public const string IndexColumnName = "Index";
		
		private iQBDB _db;
		
		/// <summary>
		/// Constructs the Base collection object.
		/// </summary>
		public TSTGroupCollection_Base( iQBDB db)
		{
			_db = db;
		}
		
		protected iQBDB Database
		{
			get { return _db; }
		}

		/// <summary>
		/// Retrieves all the records in the TSTGroup table
		/// and the data is convert the data straight into an array of TSTGroupRow instances.
		/// </summary>
		/// <returns>The rows retrieved from the database.</returns>
		public virtual TSTGroupRow[] GetAll()
		{
			// The command has no filter or ordering, so the whole table is read.
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		/// Retrieves all the records in the TSTGroup table
		/// and the data is convert  the data into a DataTable.
		/// </summary>
		/// <returns>The DataTable with the records from the database.</returns>
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}
		protected virtual IDbCommand CreateGetAllCommand()
		{
			// Passing null for both leaves out the WHERE and ORDER BY clauses.
			return CreateGetCommand(null, null);
		}

		/// <summary>
		/// Gets the row identified by the whereSql filter.  Only the first row is returned.
		/// </summary>
		/// <param name="whereSql">The filter to apply.  Example: &quot;[ProductID] = 10&quot;</param>
		/// <returns>A TSTGroupRow instance containing the row data or null if row doesn't exist.</returns>
		public TSTGroupRow GetRow(string whereSql)
		{
			int count = -1;
			// The length of 1 and the count of -1 make MapRecords stop after the first matching
			// row. Later rows are never read.
			TSTGroupRow[] items = GetAsArray(whereSql, null, 0, 1, ref count);
			return items.Length == 0 ? null : items[0];
		}

		#region GetAsArray (old)
		/// <summary>
		/// Retrieves the records from the database.
		/// </summary>
		/// <param name="whereSql">The filter to apply to the database.</param>
		/// <param name="orderBySql">The sort order to apply when loading the records.</param>
		/// <returns>An array of TSTGroupRow instances.</returns>
		public TSTGroupRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int count = -1;
			// The count of -1 means no total is wanted, and int.MaxValue takes every row from the
			// start.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref count);
		}
		
		/// <summary>
		/// Retrieves the records from the database.
		/// </summary>
		/// <param name="whereSql">The filter to apply to the database.</param>
		/// <param name="orderBySql">The sort order to apply when loading the records.</param>
		/// <param name="startIndex">
		///   Specifies the starting index in the records to return.<br/>
		///   Use 0 to load from the beginning of the table.
		/// </param>
		/// <param name="length">
		///   Specifies the maximum number of rows to return.<br/>
		///   Use 0 to allow for unlimited length.
		/// </param>
		/// <param name="totalRecordCount">Assign this variable to 0 if you want the total
		///   number of rows that could have been retrieved assigned to it; otherwise -1 is assigned.</param>
		/// <returns>An array of TSTGroupRow instances.</returns>
		/// <remarks>
		///   The recordset only returns if length is greater than 0.
		///   The totalRecordCount is assigned the total rows that could have been returned only when
		///   totalRecordCount is 0.  This allows the caller to get the maximum rows that could have been returned
		///   which is important when doing things like paging through a recordset.
		/// </remarks>
		public virtual TSTGroupRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// The reader is disposed here even when mapping stops before the last row.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion

		#region GetAsDataTable (old)
		/// <summary>
		/// Retrieves the records from the database.
		/// </summary>
		/// <param name="whereSql">The filter to apply to the database.</param>
		/// <param name="orderBySql">The sort order to apply when loading the records.</param>
		/// <returns>A DataTable containing the results.</returns>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int count = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref count);
		}

		/// <summary>
		/// Executes the given SQL statement and returns its results.
		/// </summary>
		/// <param name="stringSql">The SQL statement to execute.</param>
		/// <returns>A DataTable containing the results.</returns>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			IDbCommand cmd = _db.CreateCommand(stringSql);
			// stringSql is run as given, with no table or clause added.
			return _db.CreateDataTable(cmd);
		}

		#endregion

		#region GetAsArray (new)
		/// <summary>
		/// Retrieves the records from the database.
		/// </summary>
		/// <param name="selectSql">The SQL Select String to apply to the database</param>
		/// <param name="whereSql">The filter to apply to the database.</param>		
		/// <param name="orderBySql">The sort order to apply when loading the records.</param>
		/// <returns>An array of TSTGroupRow instances.</returns>
		public TSTGroupRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int count = -1;
			// Same defaults as the two-argument overload, with the select list passed through.
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref count);
		}

		/// <summary>
		/// Retrieves the records from the database.
		/// </summary>
		/// <param name="selectSql">The SQL Select String to apply to the database</param>
		/// <param name="whereSql">The filter to apply to the database.</param>
		/// <param name="orderBySql">The sort order to apply when loading the records.</param>
		/// <param name="startIndex">
		///   Specifies the starting index in the records to return.<br/>
		///   Use 0 to load from the beginning of the table.
		/// </param>
		/// <param name="length">
		///   Specifies the maximum number of rows to return.<br/>
		///   Use 0 to allow for unlimited length.
		/// </param>
		/// <param name="totalRecordCount">Assign this variable to 0 if you want the total
		///   number of rows that could have been retrieved assigned to it; otherwise -1 is assigned.</param>
		/// <returns>An array of TSTGroupRow instances.</returns>
		/// <remarks>
		///   The recordset only returns if length is greater than 0.
		///   The totalRecordCount is assigned the total rows that could have been returned only when
		///   totalRecordCount is 0.  This allows the caller to get the maximum rows that could have been returned
		///   which is important when doing things like paging through a recordset.
		/// </remarks>
		public virtual TSTGroupRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion

		#region GetAsDataTable (new)
		/// <summary>
		/// Retrieves the records from the database.
		/// </summary>
		/// <param name="selectSql">The SQL Select String to apply to the database</param>
		/// <param name="whereSql">The filter to apply to the database.</param>
		/// <param name="orderBySql">The sort order to apply when loading the records.</param>
		/// <returns>A DataTable containing the results.</returns>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int count = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref count);
		}

		/// <summary>
		/// Retrieves the records from the database.
		/// </summary>
		/// <param name="selectSql">The SQL Select String to apply to the database</param>
		/// <param name="whereSql">The filter to apply to the database.</param>
		/// <param name="orderBySql">The sort order to apply when loading the records.</param>
		/// <param name="startIndex">
		///   Specifies the starting index in the records to return.<br/>
		///   Use 0 to load from the beginning of the table.
		/// </param>
		/// <param name="length">
		///   Specifies the maximum number of rows to return.<br/>
		///   Use 0 to allow for unlimited length.
		/// </param>
		/// <param name="totalRecordCount">Assign this variable to 0 if you want the total
		///   number of rows that could have been retrieved assigned to it; otherwise -1 is assigned.</param>
		/// <returns>A DataTable containing the results.</returns>
		/// <remarks>
		///   The recordset only returns if length is greater than 0.
		///   The totalRecordCount is assigned the total rows that could have been returned only when
		///   totalRecordCount is 0.  This allows the caller to get the maximum rows that could have been returned
		///   which is important when doing things like paging through a recordset.
		/// </remarks>
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion

		#region CreateGetCommand (new)
		/// <summary>
		/// Creates a command for selecting items from the database.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect , string whereSql, string orderBySql)
		{
			string sql = "SELECT * FROM [TSTGroup]";
			// A non-empty FieldSelect replaces the * entirely. Rows mapped from such a query get
			// only the listed columns filled.
			if (FieldSelect != null && FieldSelect.Length > 0) sql = "SELECT " + FieldSelect + " FROM [TSTGroup]";
			// whereSql and orderBySql are appended as raw SQL text. Null or empty values leave
			// that clause out.
			if (whereSql != null && whereSql.Length > 0) sql += " WHERE " + whereSql;
			if (orderBySql != null && orderBySql.Length > 0) sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}
		#endregion
		//---------------------------------------------
		/// <summary>
		/// Cari MAX dari ID Yang diberikan
		/// </summary>
		public virtual int GetMaxID(string  _stringID)
		{
			try 
			{
				// _stringID is placed into the SQL as it stands, so it must be a column name or an
				// expression valid inside MAX.
				string sql="SELECT Max(" + _stringID+ ") AS MaxID FROM [TSTGroup]";
				DataTable dt = GetAsDataTable(sql);
				int id=0;
				// MAX yields NULL on an empty table, so 0 is returned in that case.
				if (dt.Rows.Count >=1 && dt.Rows[0]["MaxID"] != DBNull.Value)
				{
					 id =Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}
				return id;
			}
			catch (Exception Err) 
			{
				// Any failure is rethrown as a plain Exception carrying only the message with an
				// "ERR:" prefix. The original exception type is not kept.
				throw new Exception("ERR:" + Err.Message);
			}
		}

        #region GetAsDataTable
        /// <summary>
        /// Retrieves the records from the database.
        /// </summary>
        /// <param name="whereSql">The filter to apply to the database.</param>
        /// <param name="orderBySql">The sort order to apply when loading the records.</param>
        /// <param name="startIndex">
        ///   Specifies the starting index in the records to return.<br/>
        ///   Use 0 to load from the beginning of the table.
        /// </param>
        /// <param name="length">
        ///   Specifies the maximum number of rows to return.<br/>
        ///   Use 0 to allow for unlimited length.
        /// </param>
        /// <returns>A DataTable containing the results.</returns>
        /// <remarks>
        ///   The recordset only returns if length is greater than 0.
        ///   The totalRecordCount is assigned the total rows that could have been returned only when
        ///   totalRecordCount is 0.  This allows the caller to get the maximum rows that could have been returned
        ///   which is important when doing things like paging through a recordset.
        /// </remarks>
        public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
            {
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
        }
        #endregion

        #region CreateGetCommand
        /// <summary>
        /// Creates a command for selecting items from the database.
        /// </summary>
        protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
        {
            string sql = "SELECT * FROM [TSTGroup]";
            if (whereSql != null && whereSql.Length > 0) sql += " WHERE " + whereSql;
            if (orderBySql != null && orderBySql.Length > 0) sql += " ORDER BY " + orderBySql;
            return _db.CreateCommand(sql);
        }
		#endregion

        /// <summary>
        /// Gets rows from the datasource based on the primary key values.
        /// </summary>
        /// <returns>A fully loaded TSTGroupRow instance.</returns>
        public virtual TSTGroupRow GetByPrimaryKey(int groupID)
        {
            // The parameter name here must equal the one AddParameter adds, which is
            // GroupIDColumnName with the same text.
            string whereSql = "[GroupID]=" + _db.CreateSqlParameterName("GroupID");
            IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, GroupIDColumnName, groupID);
            TSTGroupRow[] tSTGroupRows = MapRecords(cmd);
            return tSTGroupRows.Length == 0 ? null : tSTGroupRows[0];
        }

        #region Insert
        /// <summary>
        /// Inserts a new row in the database.
        /// </summary>
        /// <remarks>
        ///		You must set the following properties before calling this method:
        ///		TSTGroupCode, TSTGroupName, Level, Index.
        /// </remarks>
		public virtual void Insert(TSTGroupRow value)
		{
			// GroupID is not part of the insert, so value.GroupID is never written here.
			IDbCommand cmd = _db.CreateCommand(
				"INSERT INTO [TSTGroup] ([TSTGroupCode], [TSTGroupName], [Notes], [Level], [PrevGroupCode], [Index]) VALUES ("
					+ _db.CreateSqlParameterName(TSTGroupCodeColumnName) + ", "
					+ _db.CreateSqlParameterName(TSTGroupNameColumnName) + ", "
					+ _db.CreateSqlParameterName(NotesColumnName) + ", "
					+ _db.CreateSqlParameterName(LevelColumnName) + ", "
					+ _db.CreateSqlParameterName(PrevGroupCodeColumnName) + ", "
					+ _db.CreateSqlParameterName(IndexColumnName) + ")");

			AddParameter(cmd, TSTGroupCodeColumnName, value.TSTGroupCode);
			AddParameter(cmd, TSTGroupNameColumnName, value.TSTGroupName);
			AddParameter(cmd, NotesColumnName, value.Notes);
			// A null Level is sent as DBNull. The nullable string fields are passed through as
			// they are.
			AddParameter(cmd, LevelColumnName, value.IsLevelNull ? System.DBNull.Value : (object) value.Level);
			AddParameter(cmd, PrevGroupCodeColumnName, value.PrevGroupCode);
			AddParameter(cmd, IndexColumnName, value.IsIndexNull ? System.DBNull.Value : (object) value.Index);
			cmd.ExecuteNonQuery();
			}
        #endregion

        /// <summary>
		/// Updates the row in the database.
		/// </summary>
        /// <returns>True if the row was updated successfully; otherwise false.</returns>
        /// <remarks>
        ///		You must set the following properties before calling this method:
        ///		TSTGroupCode, TSTGroupName, Level, Index.
        /// </remarks>
		public virtual bool Update(TSTGroupRow value)
		{
            IDbCommand cmd = _db.CreateCommand(
                "UPDATE [TSTGroup] SET [TSTGroupCode]="
					+ _db.CreateSqlParameterName(TSTGroupCodeColumnName) + ", [TSTGroupName]="
					+ _db.CreateSqlParameterName(TSTGroupNameColumnName) + ", [Notes]="
					+ _db.CreateSqlParameterName(NotesColumnName) + ", [Level]="
					+ _db.CreateSqlParameterName(LevelColumnName) + ", [PrevGroupCode]="
					+ _db.CreateSqlParameterName(PrevGroupCodeColumnName) + ", [Index]="
					+ _db.CreateSqlParameterName(IndexColumnName)
					+ " WHERE [GroupID]=" + _db.CreateSqlParameterName(GroupIDColumnName)
				);
				AddParameter(cmd, TSTGroupCodeColumnName, value.TSTGroupCode);
				AddParameter(cmd, TSTGroupNameColumnName, value.TSTGroupName);
				AddParameter(cmd, NotesColumnName, value.Notes);
				AddParameter(cmd, LevelColumnName, value.IsLevelNull ? System.DBNull.Value : (object) value.Level);
				AddParameter(cmd, PrevGroupCodeColumnName, value.PrevGroupCode);
				AddParameter(cmd, IndexColumnName, value.IsIndexNull ? System.DBNull.Value : (object) value.Index);
				// GroupID only selects the row to change. It is never itself updated.
				AddParameter(cmd, GroupIDColumnName, value.GroupID);

			// False means no row had the given GroupID.
			return (0 != cmd.ExecuteNonQuery());
		}

		/// <summary>
		/// Writes all changed data into the datasource.
		/// </summary>
		/// <remarks>
		/// The rows are accepted after they are successfully updated.
		/// </remarks>
		public void Update(DataTable table)
		{
			// Rows are accepted after each change, so each row is written at most once per change.
			Update(table, true);
		}

		/// <summary>
		/// Writes all changed data into the datasource.
		/// <param name="acceptChanges">Assign true if you want the row accepted after it has been successfully updated.</param>
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// Rows are walked from the end because AcceptChanges on a deleted row removes it from
			// the collection. Walking backwards keeps the indices of the rows not yet visited
			// valid.
			for ( int i = rows.Count - 1 ; i >= 0 ; i-- )
			{
				DataRow row = rows[i];
				switch( row.RowState )
				{
					case DataRowState.Added:
						// Insert does not read back a new GroupID, so the row keeps whatever
						// GroupID it had.
						Insert( MapRow(row) );
						if ( acceptChanges )
							row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A deleted row's current values cannot be read. Restoring it first makes
						// the GroupID value readable for the delete call.
						row.RejectChanges();
						try {
							DeleteByPrimaryKey(((int) row[GroupIDColumnName])
								);
						} finally {
							// This sits in finally so the row returns to the Deleted state even
							// when the database delete throws. The table then still shows the
							// pending delete.
							row.Delete();
						}
						if ( acceptChanges )
							row.AcceptChanges();
						break;
					case DataRowState.Modified:
						Update( MapRow(row) );
						if ( acceptChanges )
							row.AcceptChanges();
						break;
				}
    		}
		}

		/// <summary>
		/// Deletes a row from the database.
		/// </summary>
		public bool Delete(TSTGroupRow value)
		{
			// Only value.GroupID is used to find the row.
			return DeleteByPrimaryKey(value.GroupID);
		}

		/// <summary>
		/// Deletes rows from the database by primary key.
		/// </summary>
		public virtual bool DeleteByPrimaryKey(int groupID)
		{
		    string whereSql = "[GroupID]=" + _db.CreateSqlParameterName("GroupID");
 			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, GroupIDColumnName, groupID);
			// True means at least one row was removed.
			return (0 < cmd.ExecuteNonQuery());
		}

		public int Delete(string whereSql)
		{
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}
		
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string sql = "DELETE FROM [TSTGroup]";
			// With a null or empty whereSql, no WHERE clause is added and every row in the table
			// is deleted.
			if (whereSql != null && whereSql.Length > 0) sql += " WHERE " + whereSql;
			return _db.CreateCommand(sql);
		}

		public int DeleteAll()
		{
			// The empty filter relies on CreateDeleteCommand leaving out the WHERE clause.
			return Delete("");
		}


		protected TSTGroupRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}

		protected TSTGroupRow[] MapRecords(IDataReader reader)
		{
			// Passing -1 means no total is wanted. With length int.MaxValue, every row is still
			// mapped.
			int count = -1;
			return MapRecords(reader, 0, int.MaxValue, ref count);
		}

		protected virtual TSTGroupRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if ( length < 0 )
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
				
			// Ordinals are looked up once before the loop, not for each row.
			int groupIDColumnIndex = iQBDB.FindOrdinal(reader, GroupIDColumnName);
			int tSTGroupCodeColumnIndex = iQBDB.FindOrdinal(reader, TSTGroupCodeColumnName);
			int tSTGroupNameColumnIndex = iQBDB.FindOrdinal(reader, TSTGroupNameColumnName);
			int notesColumnIndex = iQBDB.FindOrdinal(reader, NotesColumnName);
			int levelColumnIndex = iQBDB.FindOrdinal(reader, LevelColumnName);
			int prevGroupCodeColumnIndex = iQBDB.FindOrdinal(reader, PrevGroupCodeColumnName);
			int indexColumnIndex = iQBDB.FindOrdinal(reader, IndexColumnName);

			ArrayList recordList = new ArrayList();
			// Rows are counted from -startIndex, so the first row kept is the one where currentRow
			// reaches 1. For example, with startIndex 20 and length 10, rows 21 through 30 of the
			// reader are kept (zero-based 20 to 29), and the first 20 rows are read and skipped.
			int currentRow = - startIndex;
			while (reader.Read())
			{
				currentRow++;
				if ( currentRow > 0 && currentRow <= length )
				{
					TSTGroupRow record = new TSTGroupRow();
					recordList.Add(record);

					// GroupID is read without a null check. It is treated as never null, matching
					// AllowDBNull = false in CreateDataTable.
					if (0 <= groupIDColumnIndex) record.GroupID = Convert.ToInt32(reader.GetValue(groupIDColumnIndex));
					// A negative ordinal means the column is absent from the result, for example
					// when a custom select list omits it. The field is then left at its default.
					if ( 0 <= tSTGroupCodeColumnIndex && !reader.IsDBNull(tSTGroupCodeColumnIndex) )
						record.TSTGroupCode = Convert.ToString(reader.GetValue(tSTGroupCodeColumnIndex));
					if ( 0 <= tSTGroupNameColumnIndex && !reader.IsDBNull(tSTGroupNameColumnIndex) )
						record.TSTGroupName = Convert.ToString(reader.GetValue(tSTGroupNameColumnIndex));
					if ( 0 <= notesColumnIndex && !reader.IsDBNull(notesColumnIndex) )
						record.Notes = Convert.ToString(reader.GetValue(notesColumnIndex));
					if ( 0 <= levelColumnIndex && !reader.IsDBNull(levelColumnIndex) )
						record.Level = Convert.ToInt16(reader.GetValue(levelColumnIndex));
					if ( 0 <= prevGroupCodeColumnIndex && !reader.IsDBNull(prevGroupCodeColumnIndex) )
						record.PrevGroupCode = Convert.ToString(reader.GetValue(prevGroupCodeColumnIndex));
					if ( 0 <= indexColumnIndex && !reader.IsDBNull(indexColumnIndex) )
						record.Index = Convert.ToInt16(reader.GetValue(indexColumnIndex));
    
					// The loop stops early only when the caller did not ask for a total. When
					// totalRecordCount is 0 on entry, the whole reader is read so the count below
					// is complete, even though no more records are kept.
					if (currentRow == length && 0 != totalRecordCount )
					{
						break;
					}
				}    
			}
			// Any value other than 0 on entry comes back as -1. For example, with startIndex 20,
			// length 10, a reader of 57 rows and totalRecordCount 0, currentRow ends at 37, so 57
			// is returned. With -1 on entry, the loop breaks after the 30th row and -1 is
			// returned.
			totalRecordCount = (0 == totalRecordCount ? currentRow + startIndex : -1);
			return (TSTGroupRow[]) recordList.ToArray(typeof(TSTGroupRow));
		}

		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}
		}

		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// Passing 0 here makes the loop read every row and never break early. Since length is
			// int.MaxValue, the result is the whole reader either way.
			int count = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref count);
		}

		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if ( length < 0 )
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
				
			int fieldCount = reader.FieldCount;
			int currentRow = - startIndex;
			// The table is built with the fixed TSTGroup schema before the reader's columns are
			// matched to it.
			DataTable table = CreateDataTable();
			// The column match runs before rows are loaded, because values are passed by position
			// in the reader's field order.
			iQBDB.MatchColumns(table, reader);
			// Loading is paired with EndLoadData below. EndLoadData must run after the loop, or
			// the table is left in load mode.
			table.BeginLoadData();
			object[] values = new object[fieldCount];
			while (reader.Read())
			{
				currentRow++;
				if ( currentRow > 0 && currentRow <= length )
				{
					reader.GetValues(values);
					// Passing true loads rows as Unchanged. Only edits made after loading are then
					// picked up by Update(DataTable). The values array is reused for each row.
					table.LoadDataRow(values, true);
					if (currentRow == length && 0 != totalRecordCount )
					{
						break;
					}
				}
			}
			// This uses the same rule as MapRecords: the real total is given only when 0 was
			// passed in, and -1 is given otherwise.
			totalRecordCount = (0 == totalRecordCount ? currentRow + startIndex : -1);
			table.EndLoadData();
			return table;
		}

		/// <summary>
		/// The direct casts require the table's column types to match CreateDataTable exactly. For
		/// example, Level must hold a short, not an int.
		/// </summary>
		protected virtual TSTGroupRow MapRow(DataRow row)
		{
			TSTGroupRow mappedObject = new TSTGroupRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;
			dataColumn = dataTable.Columns[GroupIDColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.GroupID = (int) row[dataColumn];
			dataColumn = dataTable.Columns[TSTGroupCodeColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.TSTGroupCode = (string) row[dataColumn];
			dataColumn = dataTable.Columns[TSTGroupNameColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.TSTGroupName = (string) row[dataColumn];
			dataColumn = dataTable.Columns[NotesColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.Notes = (string) row[dataColumn];
			dataColumn = dataTable.Columns[LevelColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.Level = (short) row[dataColumn];
			dataColumn = dataTable.Columns[PrevGroupCodeColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.PrevGroupCode = (string) row[dataColumn];
			dataColumn = dataTable.Columns[IndexColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.Index = (short) row[dataColumn];
			return mappedObject;
		}

		protected virtual DataTable CreateDataTable()
		{
			DataTable table = new DataTable();
			table.TableName = "TSTGroup";
			DataColumn dataColumn;
			// GroupID is the only column that refuses nulls.
			dataColumn = table.Columns.Add(GroupIDColumnName, typeof(int));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add(TSTGroupCodeColumnName, typeof(string));
			// MaxLength makes the DataTable reject longer strings when a value is set. The limit
			// is 6 for the code columns and 255 for names and notes.
			dataColumn.MaxLength = 6;
			dataColumn = table.Columns.Add(TSTGroupNameColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			dataColumn = table.Columns.Add(NotesColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			// Level and Index have no null restriction set, so a row may leave them empty.
			dataColumn = table.Columns.Add(LevelColumnName, typeof(short));
			// Note: to make the value nullable, we are not specifying the scale and precision for this column.
			dataColumn = table.Columns.Add(PrevGroupCodeColumnName, typeof(string));
			dataColumn.MaxLength = 6;
			dataColumn = table.Columns.Add(IndexColumnName, typeof(short));
			// Note: to make the value nullable, we are not specifying the scale and precision for this column.
			return table;
		}
		#region Parameter Helper Methods
		/// <summary>
		/// Helper method that adds a parameter to the command.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter param;
			// The cases are keyed on the column name constants, so parameter names must be those
			// exact constants. Any other name throws.
			switch (paramName)
			{
				case GroupIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case TSTGroupCodeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case TSTGroupNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case NotesColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case LevelColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case PrevGroupCodeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case IndexColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
			return param;
		}
#endregion
	}
}
