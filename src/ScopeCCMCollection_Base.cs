#region

using System;
using System.Collections;
using System.Data;

#endregion

namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    ///     The base collection class for ScopeCCM.
    /// </summary>
    /// <remarks>
    ///     The purpose of this class is to encapsulate all common functionality of the ScopeCCM collection.  This wil
    ///     ensure consistent behavior across all the collection methods.
    /// </remarks>
    public abstract class ScopeCCMCollection_Base
    {
        #region Constants

        /// <summary>
        ///     Name of the IDNumber column
        /// </summary>
        public const string IDNumberColumnName = "IDNumber";

        /// <summary>
        ///     Name of the RowName column
        /// </summary>
        public const string RowNameColumnName = "RowName";

        /// <summary>
        ///     Name of the RowNameU column
        /// </summary>
        public const string RowNameUColumnName = "RowNameU";

        /// <summary>
        ///     Name of the Level column
        /// </summary>
        public const string LevelColumnName = "Level";

        /// <summary>
        ///     Name of the ScopeNum column
        /// </summary>
        public const string ScopeNumColumnName = "ScopeNum";

        /// <summary>
        ///     Name of the Notes column
        /// </summary>
        public const string NotesColumnName = "Notes";

        #endregion

        #region Constructor

        /// <summary>
        ///     Creates an instance of this class.
        /// </summary>
        /// <param name="db">The database that this object is associated with.</param>
        /// <remarks>
        ///     One usually does not call this constructor directly.  Instead, use the
        ///     <see cref="DataController.ScopeCCM">ScopeCCM</see> class's Collection property to get an instance
        ///     of this collection object.
        /// </remarks>
        public ScopeCCMCollection_Base(iQBDB db)
        {
            // db is stored without a null check, so a null fails only at the first query.
            _db = db;
        }

        #endregion

        #region Database Accessor

        /// <summary>
        ///     The database that this object is associated with.
        /// </summary>
        /// <value>
        ///     A <see cref="RallaVel.iQBNet.DataController.iQBDB">iQBDB</see> object.
        /// </value>
        protected iQBDB Database
        {
            get { return _db; }
        }

        #endregion

        #region GetAll

        /// <summary>
        ///     Gets all records from the ScopeCCM table as an array.
        /// </summary>
        /// <returns>An array of ScopeCCMRow records.</returns>
        public virtual ScopeCCMRow[] GetAll()
        {
            return MapRecords(CreateGetAllCommand());
        }

        /// <summary>
        ///     Gets all records from the ScopeCCM table as a <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <returns>A <see cref="System.Data.DataTable">DataTable</see> containing the results.</returns>
        public virtual DataTable GetAllAsDataTable()
        {
            return MapRecordsToDataTable(CreateGetAllCommand());
        }

        /// <summary>
        ///     Builds up an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to get all records from
        ///     the ScopeCCM table.
        /// </summary>
        /// <returns>A <see cref="System.Data.IDbCommand">IDbCommand</see>.</returns>
        protected virtual IDbCommand CreateGetAllCommand()
        {
            // Null for both arguments gives a SELECT with no WHERE or ORDER BY, so row order is
            // whatever the database returns.
            return CreateGetCommand(null, null);
        }

        #endregion

        #region GetRow

        /// <summary>
        ///     Retrieves a single row of data from the ScopeCCM table.
        /// </summary>
        /// <param name="whereSql">
        ///     An expression formatted for SQL's WHERE clause specifying the <b>WHERE</b> part of the SQL
        ///     that gets executed.
        /// </param>
        /// <returns>
        ///     An instance of <see cref="ScopeCCMRow" />.  If no items are found, <b>null</b> is returned.
        /// </returns>
        public ScopeCCMRow GetRow(string whereSql)
        {
            var tmp = -1;

            // Length 1 with a count of -1 stops reading after the first match. whereSql goes into
            // the SQL text as given.
            var returnArray = GetAsArray(whereSql, null, 0, 1, ref tmp);
            return (returnArray.Length == 0) ? null : returnArray[0];
        }

        #endregion

        #region GetRecords returning ScopeCCM[]

        /// <summary>
        ///     Retrieves multiple records as an array
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>An array of ScopeCCM records.</returns>
        public ScopeCCMRow[] GetAsArray(string whereSql, string orderBySql)
        {
            var tmp = -1;

            // int.MaxValue as the length keeps every record from index 0 on. -1 asks for no total
            // count.
            return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref tmp);
        }

        /// <summary>
        ///     Retrieves a subset of records from the ScopeCCM table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <param name="startIndex">The index of the first record to retrieve.</param>
        /// <param name="length">The number of records to retrieve.</param>
        /// <param name="totalRecordCount">Receives the total number of records available.</param>
        /// <returns>An array of ScopeCCM records.</returns>
        /// <remarks>
        ///     This method executes <c>CreateGetCommand</c> to create an <c>IDbCommand</c> object then
        ///     calls the other overload of <c>GetAsArray</c> that accepts an <c>IDbCommand</c>.  This
        ///     approach is useful when a derived, data-source specific class wants to customize the
        ///     query.  It can do so by deriving from this class, overriding <c>CreateGetCommand</c>,
        ///     and then call this method here.
        /// </remarks>
        public virtual ScopeCCMRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length,
                                                  ref int totalRecordCount)
        {
            // The array is fully built before the using block disposes the reader, so no open
            // reader escapes.
            using (var reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
            {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
        }

        #endregion

        #region GetRecords returning DataTable

        /// <summary>
        ///     Retrieves multiple records as a <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>A <see cref="System.Data.DataTable">DataTable</see> of results.</returns>
        public DataTable GetAsDataTable(string whereSql, string orderBySql)
        {
            var tmp = -1;
            return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref tmp);
        }

        /// <summary>
        /// This runs stringSql unchanged through _db.CreateDataTable. It bypasses CreateDataTable
        /// and the paging in MapRecordsToDataTable, and GetMaxID relies on it.
        /// </summary>
        public virtual DataTable GetAsDataTable(string stringSql)
        {
            var cmd = _db.CreateCommand(stringSql);
            return _db.CreateDataTable(cmd);
        }

        #endregion

        #region GetRecords returning ScopeCCM[] - from select field and where expr

        public ScopeCCMRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
        {
            var tmp = -1;
            return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref tmp);
        }

        public virtual ScopeCCMRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex,
                                                  int length, ref int totalRecordCount)
        {
            using (var reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
        }

        #endregion

        #region GetRecords returning DataTable - from select field and where expr

        /// <summary>
        ///     Retrieves multiple records as a DataTable.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>A DataTable of results.</returns>
        public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
        {
            var tmp = -1;
            return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref tmp);
        }

        /// <summary>
        ///     Retrieves a subset of records from the ScopeCCM table as a DataTable.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <param name="startIndex">The index of the first record to retrieve.</param>
        /// <param name="length">The number of records to retrieve.</param>
        /// <param name="totalRecordCount">Receives the total number of records available.</param>
        /// <returns>A DataTable of results.</returns>
        public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex,
                                                  int length, ref int totalRecordCount)
        {
            using (var reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
        }

        #endregion

        #region CreateGetCommand - from select field and where expr

        /// <summary>
        ///     Builds up an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to get a set of records from
        ///     the ScopeCCM table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>A <see cref="System.Data.IDbCommand">IDbCommand</see>.</returns>
        protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
        {
            var selectSql = "SELECT * FROM [ScopeCCM]";

            // A null or empty FieldSelect keeps SELECT *. FieldSelect, whereSql and orderBySql are
            // joined into the SQL text unchanged, so each must already be a valid SQL fragment.
            if (FieldSelect != null && FieldSelect.Length > 0)
                selectSql = "SELECT " + FieldSelect + " FROM [ScopeCCM]";

            if (whereSql != null && whereSql.Length > 0)
                selectSql += " WHERE " + whereSql;

            if (orderBySql != null && orderBySql.Length > 0)
                selectSql += " ORDER BY " + orderBySql;

            return _db.CreateCommand(selectSql);
        }

        #endregion

        #region Get Max ID from DB

        /// <summary>
        ///     Get Maximum ID in table
        /// </summary>
        /// <param name="_stringID">Name of the FLD that store ID, default called ID</param>
        public virtual int GetMaxID(string _stringID)
        {
            try
            {
                // _stringID is put into the SQL text as given, so it has to be a column name or
                // expression valid inside MAX(). The query has no WHERE and covers the whole
                // table.
                string StrSQL = "SELECT Max(" + _stringID + ") AS MaxID FROM [ScopeCCM]";
                var dataTable = GetAsDataTable(StrSQL);
                var MaxID = 0;
                // MAX over an empty table returns one row holding NULL, which arrives as DBNull,
                // so the method returns 0 in that case.
                if (dataTable.Rows.Count >= 1 && dataTable.Rows[0]["MaxID"] != DBNull.Value)
                {
                    // Convert.ToInt32 accepts any numeric MAX result and throws OverflowException
                    // beyond the int range. That exception is caught and rethrown below.
                    MaxID = Convert.ToInt32(dataTable.Rows[0]["MaxID"]);
                }

                return MaxID;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception whose message is the original one
                // prefixed with "ERR:". The original exception is not attached as the inner
                // exception.
                throw (new Exception("ERR:" + ex.Message));
            }
        }

        #endregion

        #region GetRecords returning DataTable - from where expr

        /// <summary>
        ///     Retrieves a subset of records from the ScopeCCM table as a DataTable.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <param name="startIndex">The index of the first record to retrieve.</param>
        /// <param name="length">The number of records to retrieve.</param>
        /// <param name="totalRecordCount">Receives the total number of records available.</param>
        /// <returns>A DataTable of results.</returns>
        public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length,
                                                  ref int totalRecordCount)
        {
            using (var reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
            {
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
        }

        #endregion

        #region CreateGetCommand - from where expr

        /// <summary>
        ///     Builds up an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to get a set of records from
        ///     the ScopeCCM table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>A <see cref="System.Data.IDbCommand">IDbCommand</see>.</returns>
        protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
        {
            var selectSql = "SELECT * FROM [ScopeCCM]";

            // whereSql and orderBySql go into the SQL text unchanged. When either is null or
            // empty, its clause is left out.
            if (whereSql != null && whereSql.Length > 0)
                selectSql += " WHERE " + whereSql;

            if (orderBySql != null && orderBySql.Length > 0)
                selectSql += " ORDER BY " + orderBySql;

            return _db.CreateCommand(selectSql);
        }

        #endregion

        #region GetByPrimaryKey

        /// <summary>
        ///     Retrieves a single record from the ScopeCCM table by its primary key.
        /// </summary>
        /// <returns>
        ///     An instance of <see cref="ScopeCCMRow" />, or <b>null</b> if the record is not found.
        /// </returns>
        public virtual ScopeCCMRow GetByPrimaryKey(int iDNumber)
        {
            // The key is passed as a parameter rather than placed in the SQL text.
            var whereSql =
                String.Concat(
                    "[IDNumber]=", _db.CreateSqlParameterName(IDNumberColumnName)
                    );
            var cmd = CreateGetCommand(whereSql, null);

            AddParameter(cmd, IDNumberColumnName, iDNumber);

            // MapRecords reads every matching row, and only the first is returned. The result is
            // null when nothing matches.
            var rows = MapRecords(cmd);
            return rows.Length == 0 ? null : rows[0];
        }

        #endregion

        #region Inserts

        /// <summary>
        ///     Saves a record to the ScopeCCM table.
        /// </summary>
        public virtual void Insert(ScopeCCMRow value)
        {
            // IDNumber is left out of the column list. value.IDNumber is ignored, and it is not
            // set from the database after the insert.
            var insertSql = String.Concat(
                "INSERT INTO [ScopeCCM] (", "[RowName], [RowNameU], [Level], [ScopeNum], [Notes]",
                ")"
                , " VALUES ("
                , _db.CreateSqlParameterName(RowNameColumnName), ", "
                , _db.CreateSqlParameterName(RowNameUColumnName), ", "
                , _db.CreateSqlParameterName(LevelColumnName), ", "
                , _db.CreateSqlParameterName(ScopeNumColumnName), ", "
                , _db.CreateSqlParameterName(NotesColumnName)
                , ")"
                );

            var cmd = _db.CreateCommand(insertSql);

            // These calls follow the placeholder order in insertSql. A provider that binds
            // parameters by position needs that order kept.
            AddParameter(cmd, RowNameColumnName, value.RowName);
            AddParameter(cmd, RowNameUColumnName, value.RowNameU);
            AddParameter(cmd, LevelColumnName, value.Level);
            AddParameter(cmd, ScopeNumColumnName, value.ScopeNum);
            AddParameter(cmd, NotesColumnName, value.Notes);

            cmd.ExecuteNonQuery();
        }

        #endregion

        #region Update

        /// <summary>
        ///     Saves an existing record to the ScopeCCM table.
        /// </summary>
        public virtual bool Update(ScopeCCMRow value)
        {
            var updateSql = String.Concat(
                "UPDATE [ScopeCCM] SET "
                , "[RowName]=", _db.CreateSqlParameterName(RowNameColumnName), ", "
                , "[RowNameU]=", _db.CreateSqlParameterName(RowNameUColumnName), ", "
                , "[Level]=", _db.CreateSqlParameterName(LevelColumnName), ", "
                , "[ScopeNum]=", _db.CreateSqlParameterName(ScopeNumColumnName), ", "
                , "[Notes]=", _db.CreateSqlParameterName(NotesColumnName)

                , " WHERE "
                , "[IDNumber]=", _db.CreateSqlParameterName(IDNumberColumnName)

                );

            var cmd = _db.CreateCommand(updateSql);

            AddParameter(cmd, RowNameColumnName, value.RowName);
            AddParameter(cmd, RowNameUColumnName, value.RowNameU);
            AddParameter(cmd, LevelColumnName, value.Level);
            AddParameter(cmd, ScopeNumColumnName, value.ScopeNum);
            AddParameter(cmd, NotesColumnName, value.Notes);
            // IDNumber goes last to match its placeholder in the WHERE clause, which follows the
            // SET list.
            AddParameter(cmd, IDNumberColumnName, value.IDNumber);

            // The result is true when at least one row changed, and false when no row has
            // value.IDNumber.
            return 0 != cmd.ExecuteNonQuery();
        }

        /// <summary>
        ///     Saves <a href="#">ScopeCCMTable</a> data from a DataTable to the ScopeCCM
        ///     table.
        /// </summary>
        /// <param name="table">The DataTable to save.</param>
        /// <remarks>
        ///     This method processes a DataTable without regard to the type of data that is in it.  In order
        ///     for this to work, the DataTable passed here must be the one obtained by calling <c>GetAsDataTable</c>.
        ///     Otherwise, the various <c>*Command</c> properties needed by this method may not be populated.
        /// </remarks>
        public void Update(DataTable table)
        {
            Update(table, true);
        }

        /// <summary>
        ///     Saves <a href="#">ScopeCCMTable</a> data from a DataTable to the ScopeCCM
        ///     table
        /// </summary>
        /// <param name="table">The DataTable to save.</param>
        /// <param name="acceptChanges">Whether to call AcceptChanges on each row after it is processed.</param>
        /// <remarks>
        ///     This method processes a DataTable without regard to the type of data that is in it.  In order
        ///     for this to work, the DataTable passed here must be the one obtained by calling <c>GetAsDataTable</c>.
        ///     Otherwise, the various <c>*Command</c> properties needed by this method may not be populated.
        /// </remarks>
        public virtual void Update(DataTable table, bool acceptChanges)
        {
            var rows = table.Rows;

            // This walks backward because AcceptChanges on a Deleted row removes it from Rows.
            // Starting from the end keeps the indexes of rows not yet visited valid.
            for (var i = rows.Count - 1; 0 <= i; i--)
            {
                var row = rows[i];

                switch (row.RowState)
                {
                    case DataRowState.Added:
                        // Only Added, Deleted and Modified rows are sent. Unchanged rows,
                        // including every row loaded by MapRecordsToDataTable, are skipped.
                        Insert(MapRow(row));
                        // When acceptChanges is false, rows keep their state, so a second call
                        // inserts, deletes or updates the same rows again.
                        if (acceptChanges)
                            row.AcceptChanges();
                        break;
                    case DataRowState.Deleted:
                        // A Deleted row's values cannot be read (DeletedRowInaccessibleException),
                        // so the deletion is undone first to reach the original IDNumber.
                        row.RejectChanges();
                        try
                        {
                            DeleteByPrimaryKey((int) row[IDNumberColumnName]);
                        }
                        finally
                        {
                            // This runs even when the database delete throws, so the row is marked
                            // Deleted again and the table keeps the state the caller gave it.
                            row.Delete();
                        }
                        // AcceptChanges on a Deleted row detaches it from the table.
                        if (acceptChanges)
                            row.AcceptChanges();
                        break;
                    case DataRowState.Modified:
                        // The bool from Update is not used here, so a Modified row is accepted
                        // even when no database row has its IDNumber.
                        Update(MapRow(row));
                        if (acceptChanges)
                            row.AcceptChanges();
                        break;
                }
            }
        }

        #endregion

        #region Delete

        /// <summary>
        ///     Deletes the ScopeCCM record.
        /// </summary>
        /// <returns> </returns>
        public bool Delete(ScopeCCMRow value)
        {
            return DeleteByPrimaryKey(value.IDNumber);
        }

        /// <summary>
        ///     Deletes the ScopeCCM table record that matches the specified primary key.
        /// </summary>
        public virtual bool DeleteByPrimaryKey(int iDNumber)
        {
            var whereSql =
                String.Concat(
                    "[IDNumber]=", _db.CreateSqlParameterName(IDNumberColumnName)
                    );
            var cmd = CreateDeleteCommand(whereSql);

            AddParameter(cmd, IDNumberColumnName, iDNumber);

            // The result is true when at least one row was deleted.
            return (0 < cmd.ExecuteNonQuery());
        }

        /// <summary>
        ///     Deletes multiple records from the ScopeCCM table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's <b>WHERE</b> clause.</param>
        public int Delete(string whereSql)
        {
            return CreateDeleteCommand(whereSql).ExecuteNonQuery();
        }

        /// <summary>
        ///     Creates an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be used to delete records from the
        ///     ScopeCCM table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's <b>WHERE</b> clause.</param>
        protected virtual IDbCommand CreateDeleteCommand(string whereSql)
        {
            var deleteSql = "DELETE FROM [ScopeCCM]";

            // A null or empty whereSql sends DELETE with no WHERE, which removes every row.
            // DeleteAll relies on this.
            if (whereSql != null && whereSql.Length > 0)
                deleteSql += " WHERE " + whereSql;

            return _db.CreateCommand(deleteSql);
        }

        /// <summary>
        ///     Deletes all records from the ScopeCCM table.
        /// </summary>
        public int DeleteAll()
        {
            // The empty string takes the same no-WHERE branch as null would.
            return Delete("");
        }

        #endregion

        #region mapping functions

        /// <summary>
        ///     Given a valid <see cref="System.Data.IDbCommand" />, this command maps all records from the reader into an array.
        /// </summary>
        /// <param name="command">An IDbCommand</param>
        /// <returns>An array.</returns>
        protected ScopeCCMRow[] MapRecords(IDbCommand command)
        {
            using (var reader = _db.ExecuteReader(command))
            {
                return MapRecords(reader);
            }
        }

        /// <summary>
        ///     Given a valid <see cref="System.Data.IDataReader" />, this command maps all records from the reader into an array.
        /// </summary>
        /// <param name="reader">A DataReader</param>
        /// <returns>An array.</returns>
        protected ScopeCCMRow[] MapRecords(IDataReader reader)
        {
            var tmp = -1;
            return MapRecords(reader, 0, int.MaxValue, ref tmp);
        }

        /// <summary>
        ///     Maps a subset of records from the ScopeCCM table into an array.
        /// </summary>
        /// <param name="command">An IDbCommand that can be executed to retrieve records.</param>
        /// <param name="startIndex">The index of the first record to retrieve.</param>
        /// <param name="length">The number of records to retrieve.</param>
        /// <param name="totalRecordCount">Receives the total number of records available.</param>
        /// <returns>An array of <see cref="ScopeCCMRow" />.</returns>
        protected virtual ScopeCCMRow[] MapRecords(IDataReader reader, int startIndex, int length,
                                                     ref int totalRecordCount)
        {
            // Both argument checks run before the reader is touched, so bad arguments consume no
            // records.
            if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex,
                                                                      "StartIndex cannot be less than zero.");
            if (0 > length) throw new ArgumentOutOfRangeException("length", length,
                                                                  "Length cannot be less than zero.");

            // A negative ordinal is taken below as an absent column, and that property keeps its
            // default. This lets a narrowed FieldSelect list map without error.
            var idNumberColumnOrdinal = iQBDB.FindOrdinal(reader, IDNumberColumnName);
            var rowNameColumnOrdinal = iQBDB.FindOrdinal(reader, RowNameColumnName);
            var rowNameUColumnOrdinal = iQBDB.FindOrdinal(reader, RowNameUColumnName);
            var levelColumnOrdinal = iQBDB.FindOrdinal(reader, LevelColumnName);
            var scopeNumColumnOrdinal = iQBDB.FindOrdinal(reader, ScopeNumColumnName);
            var notesColumnOrdinal = iQBDB.FindOrdinal(reader, NotesColumnName);

            var arrayList = new ArrayList();

            // Paging counter. total starts at minus startIndex and goes up once per record read,
            // so a record is kept only while total is between 1 and length. Example: with
            // startIndex 2 and length 3, records 0 and 1 give total -1 and 0 and are skipped, and
            // records 2, 3 and 4 give total 1, 2 and 3 and are kept.
            var total = -startIndex;

            // Skip unwanted records.
            while (reader.Read())
            {
                // Create the actual return record.
                total++;

                // The > condition is needed since total is incremented before the check is made.
                // We only want to start writing records to the return array once we've reach the
                // first record desired by the caller.

                // The <= is needed because otherwise if someone passed in 0 for the length, we
                // actually end up returning 1 record.

                if (total > 0 && total <= length)
                {
                    var newObject = new ScopeCCMRow();

                    // The row is added before its fields are set. The list holds the reference, so
                    // the assignments below still reach the returned array.
                    arrayList.Add(newObject);

                    // IDNumber, Level and ScopeNum are read without an IsDBNull check, in line
                    // with their non-null columns in CreateDataTable. A DBNull in any of them
                    // makes Convert throw InvalidCastException.
                    if (0 <= idNumberColumnOrdinal) newObject.IDNumber = Convert.ToInt32(reader.GetValue(idNumberColumnOrdinal));
                    if (0 <= rowNameColumnOrdinal && !reader.IsDBNull(rowNameColumnOrdinal)) newObject.RowName = Convert.ToString(reader.GetValue(rowNameColumnOrdinal));
                    if (0 <= rowNameUColumnOrdinal && !reader.IsDBNull(rowNameUColumnOrdinal)) newObject.RowNameU = Convert.ToString(reader.GetValue(rowNameUColumnOrdinal));
                    // Convert.ToByte throws OverflowException for values outside 0 to 255.
                    // Convert.ToInt16 on the next line does the same outside -32768 to 32767.
                    if (0 <= levelColumnOrdinal) newObject.Level = Convert.ToByte(reader.GetValue(levelColumnOrdinal));
                    if (0 <= scopeNumColumnOrdinal) newObject.ScopeNum = Convert.ToInt16(reader.GetValue(scopeNumColumnOrdinal));
                    if (0 <= notesColumnOrdinal && !reader.IsDBNull(notesColumnOrdinal)) newObject.Notes = Convert.ToString(reader.GetValue(notesColumnOrdinal));
                    // A nonzero totalRecordCount on entry means the caller does not want a count,
                    // so reading stops at the last wanted record. A zero means the loop has to run
                    // to the end so that every record gets counted. With length 0 nothing is kept
                    // and this check is never reached, so the reader always runs to the end.
                    if (total == length && 0 != totalRecordCount)
                    {
                        break;
                    }
                }
            }
            // This break is needed so we don't continue to loop through 
            // the rest of the records just to get a total record count.

            totalRecordCount = (totalRecordCount == 0) ? (total + startIndex) : -1;
            // totalRecordCount now holds the number of records read when it came in as zero, or -1
            // otherwise. Example: ten records with startIndex 2 leave total at 8, so the count is
            // 8 + 2 = 10.
            return (ScopeCCMRow[]) arrayList.ToArray(typeof (ScopeCCMRow));
        }

        /// <summary>
        ///     Given a valid <see cref="System.Data.IDbCommand">IDbCommand</see>, this command outputs all
        ///     records in a <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <param name="reader">A DataReader.</param>
        /// <returns>A DataTable.</returns>
        protected DataTable MapRecordsToDataTable(IDbCommand command)
        {
            using (var reader = _db.ExecuteReader(command))
            {
                return MapRecordsToDataTable(reader);
            }
        }

        /// <summary>
        ///     Given a valid <see cref="System.Data.IDataReader">IDataReader</see> representing rows in the ScopeCCM
        ///     table, this command outputs all records to a <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <param name="reader">A <see cref="System.Data.IDataReader">IDataReader</see> to retrieve records from.</param>
        /// <returns>A <see cref="System.Data.DataTable">DataTable</see>.</returns>
        protected DataTable MapRecordsToDataTable(IDataReader reader)
        {
            // tmp starts at 0 here, unlike the -1 in MapRecords(IDataReader). The load therefore
            // reads every record and computes a count, which is then discarded.
            var tmp = 0;

            return MapRecordsToDataTable(reader, 0, int.MaxValue, ref tmp);
        }

        /// <summary>
        ///     Gets a subset of records from the ScopeCCM table into a
        ///     <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <param name="command">A <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to retrieve the records.</param>
        /// <param name="startIndex">The index of the first record to retrieve.</param>
        /// <param name="length">The number of records to retrieve.</param>
        /// <param name="totalRecordCount">Receives the total number of records available.</param>
        /// <returns>A <see cref="System.Data.DataTable">DataTable</see> containing the records.</returns>
        virtual protected DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length,
                                                          ref int totalRecordCount)
        {
            if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex,
                                                                      "StartIndex cannot be less than zero.");
            if (0 > length) throw new ArgumentOutOfRangeException("length", length,
                                                                  "Length cannot be less than zero.");

            var fieldCount = reader.FieldCount;
            var total = -startIndex;
            var table = CreateDataTable();
            iQBDB.MatchColumns(table, reader);

            // BeginLoadData suspends notifications, index upkeep and constraint checks until
            // EndLoadData, which is where a non-null violation would surface.
            table.BeginLoadData();

            // One buffer is reused for every record. LoadDataRow copies the values into a new row,
            // so the next GetValues can overwrite it.
            var fetchValues = new object[fieldCount];

            while (reader.Read())
            {
                total++;

                // See the comments in the other MapRecords for why these conditions are as they are.
                if (total > 0 && total <= length)
                {
                    reader.GetValues(fetchValues);
                    // With acceptChanges true each loaded row is left Unchanged. The table has no
                    // primary key, so LoadDataRow always appends and never merges.
                    table.LoadDataRow(fetchValues, true);
                    if (total == length && 0 != totalRecordCount)
                    {
                        break;
                    }
                }
            }

            // This break is needed so we don't continue to loop through 
            // the rest of the records just to get a total record count.

            totalRecordCount = (totalRecordCount == 0) ? (total + startIndex) : -1;
            table.EndLoadData();
            return table;
        }

        /// <summary>
        ///     Maps a DataRow of values into a <see cref="ScopeCCMRow" />.
        /// </summary>
        /// <param name="row">The row to map.</param>
        /// <returns>A populated instance of <see cref="ScopeCCMRow" />.</returns>
        protected virtual ScopeCCMRow MapRow(DataRow row)
        {
            var mappedObject = new ScopeCCMRow();
            var dataTable = row.Table;

            DataColumn dataColumn;

            dataColumn = dataTable.Columns[IDNumberColumnName];
            // MapRow needs all six columns in the table, because Columns[name] returns null for a
            // missing one and IsNull(null) throws. The casts need the exact types int, string,
            // byte and short used in CreateDataTable, or they throw InvalidCastException. A DBNull
            // value leaves the property at its default.
            if (!row.IsNull(dataColumn)) mappedObject.IDNumber = (int) row[dataColumn];

            dataColumn = dataTable.Columns[RowNameColumnName];
            if (!row.IsNull(dataColumn)) mappedObject.RowName = (string) row[dataColumn];

            dataColumn = dataTable.Columns[RowNameUColumnName];
            if (!row.IsNull(dataColumn)) mappedObject.RowNameU = (string) row[dataColumn];

            dataColumn = dataTable.Columns[LevelColumnName];
            if (!row.IsNull(dataColumn)) mappedObject.Level = (byte) row[dataColumn];

            dataColumn = dataTable.Columns[ScopeNumColumnName];
            if (!row.IsNull(dataColumn)) mappedObject.ScopeNum = (short) row[dataColumn];

            dataColumn = dataTable.Columns[NotesColumnName];
            if (!row.IsNull(dataColumn)) mappedObject.Notes = (string) row[dataColumn];

            return mappedObject;
        }

        #endregion

        #region Table Creation

        /// <summary>
        ///     Creates a new <see cref="System.Data.DataTable">DataTable</see> with the schema of ScopeCCM.
        /// </summary>
        /// <returns>An empty <see cref="System.Data.DataTable">DataTable</see></returns>
        protected virtual DataTable CreateDataTable()
        {
            var tableReturn = new DataTable();
            tableReturn.TableName = "ScopeCCM";

            // IDNumber, Level and ScopeNum refuse nulls. The string columns allow them, which
            // matches the IsDBNull checks in MapRecords.
            var col = tableReturn.Columns.Add(IDNumberColumnName, typeof (int));
            col.AllowDBNull = false;

            col = tableReturn.Columns.Add(RowNameColumnName, typeof (string));
            col.MaxLength = 100;

            col = tableReturn.Columns.Add(RowNameUColumnName, typeof (string));
            col.MaxLength = 100;

            col = tableReturn.Columns.Add(LevelColumnName, typeof (byte));
            col.AllowDBNull = false;

            col = tableReturn.Columns.Add(ScopeNumColumnName, typeof (short));
            col.AllowDBNull = false;

            col = tableReturn.Columns.Add(NotesColumnName, typeof (string));
            col.MaxLength = 255;

            return tableReturn;
        }

        #endregion

        #region Parameter Helper

        /// <summary>
        ///     Adds the parameter to the specified <see cref="System.Data.IDbCommand" />.
        /// </summary>
        /// <param name="cmd">The <c>DbCommand</c> to add the parameter to.</param>
        /// <param name="paramName">Name of the parameter.</param>
        /// <param name="value">Value for the parameter.</param>
        protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
        {
            IDbDataParameter returnParameter;

            // Each case sets the DbType to match its column type in CreateDataTable. A name
            // without a case throws ArgumentException, so a new column needs a case here as well
            // as in the SQL builders.
            switch (paramName)
            {
                case IDNumberColumnName:
                    // The same constant is passed to CreateSqlParameterName when the SQL is built,
                    // so placeholder and parameter come from one name.
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.Int32, value);
                    break;
                case RowNameColumnName:
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case RowNameUColumnName:
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                case LevelColumnName:
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
                    break;
                case ScopeNumColumnName:
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.Int16, value);
                    break;
                case NotesColumnName:
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.String, value);
                    break;
                default:
                    throw new ArgumentException("Unknown parameter name (" + paramName + ").");
            }

            return returnParameter;
        }

        #endregion

        #region Variables

        /// <summary>
        ///     The database instance associated with this object.
        /// </summary>
        private iQBDB _db;

        #endregion
    }
}
