/*
 * Reads and writes the mUsers table through an iQBDB instance, turning query results into
 * mUsersRow arrays or DataTables and pushing row objects or DataTable changes back as INSERT,
 * UPDATE and DELETE statements. SQL text is built by joining optional select, where and order-by
 * fragments, while key values and row fields travel as parameters added through AddParameter,
 * which picks a DbType per column. Each paged read opens a reader via ExecuteReader and hands it
 * to MapRecords or MapRecordsToDataTable, which share the same paging loop over startIndex, length
 * and totalRecordCount. Update(DataTable) sends each changed row to Insert, Update or
 * DeleteByPrimaryKey, using MapRow to convert it. Only code in the same assembly can construct the
 * concrete mUsersCollection.
 */
using System;

namespace RallaVel.iQBNet.DataController 
{
	#region Base Class mUsersCollection_Base

    /// <summary>
    /// This is a strong type collection of <see cref="mUsersRow"/> objects.
    /// </summary>
    public abstract class mUsersCollection_Base 
    {
		#region Standard Member Declarations

		/// <summary>
		/// These names serve as SQL column names, as parameter names and as the switch keys in
		/// AddParameter, so renaming one must keep all three uses in step.
		/// </summary>
		public const string UserIDColumnName = "UserID";
		public const string UserNameColumnName = "UserName";
		public const string UserLevelColumnName = "UserLevel";
		public const string PasswordColumnName = "Password";
		public const string EnablePasswordColumnName = "EnablePassword";
		/// <summary>
		/// Shared by every command this collection creates; it is set once in the constructor and
		/// not reassigned here.
		/// </summary>
		private iQBDB _db;

		#endregion

        /// <summary>
        /// Initializes a new instance of the mUsersCollection_Base class.
        /// </summary>
        public mUsersCollection_Base(iQBDB db) 
        {
            _db = db;
        }

		#region Database property

		/// <summary>
        /// Gets the iQBDB instance used by this collection.
        /// </summary>
        protected iQBDB Database 
        {
            // Exposes the same _db instance to subclasses so overrides can build their own
            // commands.
            get 
            {
                return _db;
            }
        }

		#endregion

        #region Get(All, IDataReader, IDbCommand) and MapRecord(s)

        /// <summary>
        /// Uses a command with no select list, filter or ordering, so every column of every row is
        /// mapped.
        /// </summary>
        public virtual mUsersRow[] GetAll()
        {
            return MapRecords(CreateGetAllCommand());
        }

        public virtual System.Data.DataTable GetAllAsDataTable()
        {
            return MapRecordsToDataTable(CreateGetAllCommand());
        }

        protected virtual System.Data.IDbCommand CreateGetAllCommand()
        {
            return CreateGetCommand((string)null, (string)null);
        }

        /// <summary>
        /// Asks for one row starting at index 0; the -1 count lets the mapping loop stop after that
        /// row. Returns null when the filter matches nothing, and only the first row, in whatever
        /// order the database returns them, when it matches several.
        /// </summary>
        public mUsersRow GetRow(string whereSql)
        {
            int totalRecordCount = -1;
			mUsersRow[] found = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
            return (0 == found.Length ? null : found[0]);
        }
        
        public mUsersRow[] GetAsArray(string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            // Int32.MaxValue as length means no upper bound on the page, and -1 for the count
            // means no total is computed.
            return GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
        }

        /// <summary>
        /// whereSql and orderBySql are placed into the statement text as given, so callers must
        /// supply valid SQL fragments; the reader is disposed whether mapping finishes or throws.
        /// </summary>
        public virtual mUsersRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using(System.Data.IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
            {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
        }

        public System.Data.DataTable GetAsDataTable(string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Runs the given SQL text unchanged and lets iQBDB build the table, so the result has
		/// whatever columns the statement returns rather than the schema from CreateDataTable;
		/// GetMaxID depends on this for its single MaxID column.
		/// </summary>
		public virtual System.Data.DataTable GetAsDataTable(string stringSql)
		{
            System.Data.IDbCommand command = _db.CreateCommand(stringSql);
            return _db.CreateDataTable(command);
		}

        public mUsersRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsArray(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
        }

        /// <summary>
        /// selectSql replaces the * in the SELECT list; MapRecords only fills properties whose
        /// ordinal from FindOrdinal is zero or more, so the rest keep the defaults of a new
        /// mUsersRow.
        /// </summary>
        public virtual mUsersRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using(System.Data.IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
        }

        public System.Data.DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsDataTable(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
        }

        public virtual System.Data.DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using(System.Data.IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
        }

        /// <summary>
        /// An empty or null FieldSelect falls back to SELECT *; for example FieldSelect "UserID,
        /// UserName", whereSql "UserLevel &gt; 1" and orderBySql "UserName" give SELECT UserID,
        /// UserName FROM [mUsers] WHERE UserLevel &gt; 1 ORDER BY UserName.
        /// </summary>
        protected virtual System.Data.IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
        {
            string sql = "SELECT * FROM [mUsers]";
			if(FieldSelect != null && 0 < FieldSelect.Length)
                sql = "SELECT " + FieldSelect + " FROM [mUsers]";
			if(whereSql != null && 0 < whereSql.Length) 
                sql += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length)
                sql += " ORDER BY " + orderBySql;
			
            return _db.CreateCommand(sql);
        }


		/// <summary>
		/// _stringID is a column name placed inside Max(...); the result is 0 when the table is
		/// empty, because Max then yields one NULL row. Any failure is rethrown as a plain
		/// Exception whose message is prefixed with ERR:, so callers cannot catch the first
		/// exception by its type.
		/// </summary>
		public virtual int GetMaxID(string _stringID)
		{
			try
			{
				string sql = "SELECT Max(" + _stringID + ") AS MaxID FROM [mUsers]";
				System.Data.DataTable thisdt = this.GetAsDataTable(sql);
				int maxID = 0;
				if (thisdt.Rows.Count >= 1 && thisdt.Rows[0]["MaxID"] != DBNull.Value)
				{
					maxID = System.Convert.ToInt32(thisdt.Rows[0]["MaxID"]);//定義最大ID
				}
				return maxID;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("ERR:" + ex.Message);
			}
		}

        public virtual System.Data.DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using(System.Data.IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
            {
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
        }

        /// <summary>
        /// Same as the three-argument overload but always selecting *; GetByPrimaryKey and the
        /// two-fragment reads use it.
        /// </summary>
        protected virtual System.Data.IDbCommand CreateGetCommand(string whereSql, string orderBySql)
        {
            string sql = "SELECT * FROM [mUsers]";
			if(whereSql != null && 0 < whereSql.Length) 
                sql += " WHERE " + whereSql;
			if(orderBySql != null && 0 < orderBySql.Length) 
                sql += " ORDER BY " + orderBySql;
			
            return _db.CreateCommand(sql);
        }
        #endregion

        #region GetByPrimaryKey(...)

        /// <summary>
        /// The key is bound as a parameter: the placeholder from CreateSqlParameterName and the
        /// parameter from AddParameter share the UserID name. Returns null when no row has this
        /// UserID.
        /// </summary>
        public virtual mUsersRow GetByPrimaryKey(string userID)
        {
            string whereSql = "[UserID]=" + _db.CreateSqlParameterName(UserIDColumnName) ;
            System.Data.IDbCommand command = CreateGetCommand(whereSql, null);
			AddParameter(command, UserIDColumnName, userID);
            mUsersRow[] result = MapRecords(command);
            return (0 == result.Length ? null : result[0]);
        }
        #endregion

        #region Insert(mUsersRow value)

        public virtual void Insert(mUsersRow value)
        {
            // Placeholders appear in column order and the parameters below are added in that same
            // order, which keeps the command correct even where a provider binds parameters by
            // position.
            string sql = "INSERT INTO [mUsers] ([UserID], [UserName], [UserLevel], [Password], [EnablePassword]) VALUES (" + _db.CreateSqlParameterName(UserIDColumnName) + ", " + _db.CreateSqlParameterName(UserNameColumnName) + ", " + _db.CreateSqlParameterName(UserLevelColumnName) + ", " + _db.CreateSqlParameterName(PasswordColumnName) + ", " + _db.CreateSqlParameterName(EnablePasswordColumnName) + ")";
            System.Data.IDbCommand cmd = _db.CreateCommand(sql);

			AddParameter(cmd, UserIDColumnName, value.UserID);
			AddParameter(cmd, UserNameColumnName, value.UserName);
			AddParameter(cmd, UserLevelColumnName, value.UserLevel);
			AddParameter(cmd, PasswordColumnName, value.Password);
			AddParameter(cmd, EnablePasswordColumnName, value.EnablePassword);

            cmd.ExecuteNonQuery();
        }
        #endregion

        #region Update(mUsersRow value)

        /// <summary>
        /// Returns true when at least one row was changed, so false means no row has this UserID;
        /// UserID itself is never written because it selects the row.
        /// </summary>
        public virtual bool Update(mUsersRow value)
        {
            string sql = "UPDATE [mUsers] SET [UserName]=" + _db.CreateSqlParameterName(UserNameColumnName) + ", [UserLevel]=" + _db.CreateSqlParameterName(UserLevelColumnName) + ", [Password]=" + _db.CreateSqlParameterName(PasswordColumnName) + ", [EnablePassword]=" + _db.CreateSqlParameterName(EnablePasswordColumnName) + " WHERE [UserID]=" + _db.CreateSqlParameterName(UserIDColumnName) ;
            System.Data.IDbCommand cmd = _db.CreateCommand(sql);

			AddParameter(cmd, UserNameColumnName, value.UserName);
			AddParameter(cmd, UserLevelColumnName, value.UserLevel);
			AddParameter(cmd, PasswordColumnName, value.Password);
			AddParameter(cmd, EnablePasswordColumnName, value.EnablePassword);
			// UserID is added last because its placeholder comes last, in the WHERE clause,
			// keeping parameter order equal to placeholder order.
			AddParameter(cmd, UserIDColumnName, value.UserID);

            return 0 != cmd.ExecuteNonQuery();
        }

		#endregion

		#region Update(System.Data.DataTable table)

        public void Update(System.Data.DataTable table) //寫入資料
        {
            Update(table, true);
        }

        /// <summary>
        /// Rows are visited from last to first because accepting a deleted row removes it from the
        /// collection, and walking backwards keeps the indices of rows not yet visited valid.
        /// Unchanged and detached rows match no case and are left as they are. With acceptChanges
        /// false the rows keep their states, so calling this again sends the same statements again.
        /// </summary>
        public virtual void Update(System.Data.DataTable table, bool acceptChanges)
        {
            //開始取出 DataTable(資料片段) 了哪些資料
            System.Data.DataRowCollection rows = table.Rows;
            //做法是反向讀取每一列紀錄
            for(int row_Index = rows.Count - 1; 0 <= row_Index; --row_Index)
            {
                //取得該列的資料
                System.Data.DataRow currentRow = rows[row_Index];

                //利用 Switch 分別處理每種可能發生的狀態為何
                switch(currentRow.RowState)
                {
                    case System.Data.DataRowState.Added:    //新增的狀態
                        // After AcceptChanges the row is Unchanged, so a later call does not
                        // insert it a second time.
                        Insert(MapRow(currentRow));
                        if (acceptChanges)
                            currentRow.AcceptChanges();
                        break;
                    case System.Data.DataRowState.Deleted:  //刪除狀態
                        // A deleted row's current values cannot be read, so the deletion is undone
                        // first to recover UserID.
                        currentRow.RejectChanges();
                        try
                        {
                            // Requires the restored UserID to be a non-null string for the cast to
                            // succeed.
                            DeleteByPrimaryKey( (string) currentRow[UserIDColumnName] );
                        }
                        finally
                        {
                            // Runs even if the database delete throws, putting the row back into
                            // the Deleted state it arrived in.
                            currentRow.Delete();
                        }
                        // Accepting a deleted row removes it from the table.
                        if (acceptChanges)
                            currentRow.AcceptChanges();
                        break;
                    case System.Data.DataRowState.Modified: //修改狀態
                        // Matches on the row's current UserID, so if UserID itself was edited in
                        // the DataTable the UPDATE targets the new key value.
                        Update(MapRow(currentRow));
                        if(acceptChanges)
                            currentRow.AcceptChanges();
                        break;
                }// swtich
            }// for(row_Index)
        }//Update

		#endregion

        #region Delete(...)

        /// <summary>
        /// Only UserID is taken from value; its other properties play no part.
        /// </summary>
        public bool Delete(mUsersRow value)
        {
            return DeleteByPrimaryKey(value.UserID);
		}

        /// <summary>
        /// Returns true when one or more rows were deleted and false when the key did not exist.
        /// </summary>
        public virtual bool DeleteByPrimaryKey(string userID)
        {
			string whereSql = "[UserID]=" + _db.CreateSqlParameterName(UserIDColumnName);
			System.Data.IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, UserIDColumnName, userID);
    		return 0 < cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// whereSql goes straight into the statement; null or empty drops the WHERE clause and
		/// deletes every row. Returns the affected row count.
		/// </summary>
		public int Delete(string whereSql)
		{
			System.Data.IDbCommand cmd = CreateDeleteCommand(whereSql);
			return cmd.ExecuteNonQuery();
		}

        protected virtual System.Data.IDbCommand CreateDeleteCommand(string whereSql)
        {
            string sql = "DELETE FROM [mUsers]";
			if(whereSql != null && 0 < whereSql.Length)
                sql += " WHERE " + whereSql;
			
			return _db.CreateCommand(sql);
		}

        /// <summary>
        /// Relies on Delete treating an empty string as no WHERE clause, so every row in mUsers is
        /// removed.
        /// </summary>
        public int DeleteAll()
        {
			return this.Delete("");
        }

        #endregion

        #region MapRecords(...)

        protected mUsersRow[] MapRecords(System.Data.IDbCommand command)
        {
            using(System.Data.IDataReader reader = _db.ExecuteReader(command))
            {
                return MapRecords(reader);
            }
        }

        protected mUsersRow[] MapRecords(System.Data.IDataReader reader)
        {
            int totalRecordCount = -1;
            return MapRecords(reader, 0, Int32.MaxValue, ref totalRecordCount);
        }

        /// <summary>
        /// currentRowIndex starts at -startIndex, so the first startIndex rows only raise it to
        /// zero and are skipped; rows numbered 1 through length are mapped. For startIndex 10 and
        /// length 5, reader rows 11 to 15 give indices 1 to 5 and those five are kept. Passing
        /// totalRecordCount 0 asks for a full count: the loop reads on to the end; any other input
        /// value becomes -1.
        /// </summary>
        protected virtual mUsersRow[] MapRecords(System.Data.IDataReader reader, int startIndex, int length, ref int totalRecordCount)
        {
			if(0 > startIndex)
                throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length)
                throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			
			// Ordinals are looked up once per reader rather than once per row; only those zero or
			// greater are read below.
			int colUserID = iQBDB.FindOrdinal(reader, UserIDColumnName);
			int colUserName = iQBDB.FindOrdinal(reader, UserNameColumnName);
			int colUserLevel = iQBDB.FindOrdinal(reader, UserLevelColumnName);
			int colPassword = iQBDB.FindOrdinal(reader, PasswordColumnName);
			int colEnablePassword = iQBDB.FindOrdinal(reader, EnablePasswordColumnName);
			
			System.Collections.ArrayList resultRows = new System.Collections.ArrayList();
			int currentRowIndex = -startIndex;
			for(; reader.Read(); )
			{
				++currentRowIndex;
				// With length 0 this test never passes, so nothing is mapped and, as the break is
				// never reached, the whole reader is consumed.
				if(0 < currentRowIndex && currentRowIndex <= length)
				{
                    // populate a row then save it to the list
					mUsersRow instance = new mUsersRow();
					// The instance is added before its properties are set; the list holds the same
					// object, so it still sees the values assigned below.
					resultRows.Add(instance);
					if (0 <= colUserID && !reader.IsDBNull(colUserID))
						instance.UserID = System.Convert.ToString(reader.GetValue(colUserID));
					if (0 <= colUserName && !reader.IsDBNull(colUserName))
						instance.UserName = System.Convert.ToString(reader.GetValue(colUserName));
					// UserLevel and EnablePassword are converted without an IsDBNull check, in
					// line with CreateDataTable marking both columns as not nullable.
					if (0 <= colUserLevel) instance.UserLevel = System.Convert.ToByte(reader.GetValue(colUserLevel));
					if (0 <= colPassword && !reader.IsDBNull(colPassword))
						instance.Password = System.Convert.ToString(reader.GetValue(colPassword));
					if (0 <= colEnablePassword) instance.EnablePassword = System.Convert.ToBoolean(reader.GetValue(colEnablePassword));
					if(currentRowIndex == length && 0 != totalRecordCount)
					{
						// get out as soon as we've met our quota, unless 
						// a totalRecordCount must be calculated (is zero)
						break;
					}
				}
			}
			
			// Example: 23 rows, startIndex 10, totalRecordCount 0; the loop ends with
			// currentRowIndex 13, and 13 + 10 gives 23.
			totalRecordCount = (0 == totalRecordCount ? currentRowIndex + startIndex : -1);
			return (mUsersRow[])resultRows.ToArray(typeof(mUsersRow));
		}

        protected System.Data.DataTable MapRecordsToDataTable(System.Data.IDbCommand command)
        {
            using(System.Data.IDataReader reader = _db.ExecuteReader(command))
            {
                return MapRecordsToDataTable(reader);
            }
        }

        protected System.Data.DataTable MapRecordsToDataTable(System.Data.IDataReader reader)
        {
            // Starts at 0, unlike MapRecords(reader), so the loop never breaks early and the whole
            // reader is read; the resulting count is discarded.
            int totalRecordCount = 0;
            return MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref totalRecordCount);
        }

        /// <summary>
        /// Shares the paging and counting rules of MapRecords, but copies raw reader values into a
        /// table built by CreateDataTable instead of mapping objects.
        /// </summary>
        protected virtual System.Data.DataTable MapRecordsToDataTable(System.Data.IDataReader reader, int startIndex, int length, ref int totalRecordCount)
        {
			if(0 > startIndex)
                throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length)
                throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			int FieldCount = reader.FieldCount;//return CullmnCount
			int currentRowIndex = -startIndex;
			System.Data.DataTable resultTable = CreateDataTable();
			iQBDB.MatchColumns(resultTable, reader);

			
			// BeginLoadData suspends notifications, index upkeep and constraint checks until
			// EndLoadData, which runs only if the loop finishes without throwing.
			resultTable.BeginLoadData();
			// One buffer sized to the reader's field count is reused for every row.
			System.Object[] values = new System.Object[FieldCount];
			for(; reader.Read();)
			{
				++currentRowIndex;
				if(0 < currentRowIndex && currentRowIndex <= length)
				{
					reader.GetValues(values);
					// Passing true accepts the loaded row, so it enters the table as Unchanged and
					// a later Update(table) will not insert it.
					resultTable.LoadDataRow(values, true);
					
					if(currentRowIndex == length && 0 != totalRecordCount)
					{
						// get out as soon as we've met our quota, unless 
						// a totalRecordCount must be calculated (is zero)
						break;
					}
				}
			}

			totalRecordCount = (0 == totalRecordCount ? currentRowIndex + startIndex : -1);
            resultTable.EndLoadData();
            return resultTable;
        }

		#endregion

		#region MapRow(...)

        /// <summary>
        /// Direct casts require each column to hold exactly String, Byte or Boolean values, as
        /// tables from CreateDataTable do; null cells leave the property at its default.
        /// Update(DataTable) calls this for added and modified rows, so their current values are
        /// read.
        /// </summary>
        protected virtual mUsersRow MapRow(System.Data.DataRow row)
        {
            mUsersRow mappedObject = new mUsersRow();
            System.Data.DataTable dataTable = row.Table;
            System.Data.DataColumn dataColumn;

            dataColumn = dataTable.Columns[UserIDColumnName];
            if(false == row.IsNull(dataColumn)) 
                mappedObject.UserID = (System.String)row[dataColumn];

            dataColumn = dataTable.Columns[UserNameColumnName];
            if(false == row.IsNull(dataColumn)) 
                mappedObject.UserName = (System.String)row[dataColumn];

            dataColumn = dataTable.Columns[UserLevelColumnName];
            if(false == row.IsNull(dataColumn)) 
                mappedObject.UserLevel = (System.Byte)row[dataColumn];

            dataColumn = dataTable.Columns[PasswordColumnName];
            if(false == row.IsNull(dataColumn)) 
                mappedObject.Password = (System.String)row[dataColumn];

            dataColumn = dataTable.Columns[EnablePasswordColumnName];
            if(false == row.IsNull(dataColumn)) 
                mappedObject.EnablePassword = (System.Boolean)row[dataColumn];

            return mappedObject;
        }
        #endregion

		#region CreateDataTable()

        protected virtual System.Data.DataTable CreateDataTable()
        {
            System.Data.DataTable result = new System.Data.DataTable();
            result.TableName = "mUsers";
			
            // Always save off the data column in case it is ever needed.
            System.Data.DataColumn column = result.Columns.Add(UserIDColumnName, typeof(System.String));
            // MaxLength 6, 10 and 15 are enforced by the DataTable when values are set, so a
            // longer string is rejected before it reaches the database.
            column.MaxLength = 6;
			
            column = result.Columns.Add(UserNameColumnName, typeof(System.String));
            column.MaxLength = 10;
			
            column = result.Columns.Add(UserLevelColumnName, typeof(System.Byte));
            // The table rejects null for UserLevel and EnablePassword, matching how MapRecords
            // reads them.
            column.AllowDBNull = false;
			
            column = result.Columns.Add(PasswordColumnName, typeof(System.String));
            column.MaxLength = 15;
			
            column = result.Columns.Add(EnablePasswordColumnName, typeof(System.Boolean));
            column.AllowDBNull = false;
			
            return result;
        }

		#endregion

        #region AddParameter(IDbCommand cmd, string paramName, object value)
		
        /// <summary>
        /// Maps each known column name to its DbType before handing off to iQBDB.AddParameter; any
        /// other name throws ArgumentException, so a new column needs a case here as well as in the
        /// SQL.
        /// </summary>
        protected virtual System.Data.IDbDataParameter AddParameter(System.Data.IDbCommand cmd, string paramName, object value)
        {
			switch(paramName)
			{
				case UserIDColumnName: 
				return _db.AddParameter(cmd, paramName, System.Data.DbType.String, value);
				case UserNameColumnName: 
				return _db.AddParameter(cmd, paramName, System.Data.DbType.String, value);
				case UserLevelColumnName: 
				return _db.AddParameter(cmd, paramName, System.Data.DbType.Byte, value);
				case PasswordColumnName: 
				return _db.AddParameter(cmd, paramName, System.Data.DbType.String, value);
				case EnablePasswordColumnName: 
				return _db.AddParameter(cmd, paramName, System.Data.DbType.Boolean, value);
				
				default: 
                throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}

        #endregion
    }// class mUsersCollection_Base
    #endregion
    
    #region Collection Class mUsersCollection

    /// <summary>
    /// This is a strong type collection of <see cref="mUsersRow"/> objects.
    /// </summary>
    public class mUsersCollection : mUsersCollection_Base
	{
        /// <summary>
        /// Internal, so only code in this assembly can create the collection, passing the iQBDB it
        /// will use for every command.
        /// </summary>
        internal mUsersCollection(iQBDB db) : base(db)
        {
        }
	}// class mUsersCollection
    #endregion
}// namespace
