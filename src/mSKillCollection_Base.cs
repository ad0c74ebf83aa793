#region

using System;
using System.Collections;
using System.Data;

#endregion

namespace RallaVel.iQBNet.DataController
{
    /// <summary>
    ///     The base collection class for mSKill.
    /// </summary>
    /// <remarks>
    ///     The purpose of this class is to encapsulate all common functionality of the mSKill collection.  This wil
    ///     ensure consistent behavior across all the collection methods.
    /// </remarks>
    public abstract class mSKillCollection_Base
    {
        #region Constants

        /// <summary>
        ///     Name of the SkillID column
        /// </summary>
        public const string SkillIDColumnName = "SkillID";

        /// <summary>
        ///     Name of the KNID column
        /// </summary>
        public const string KNIDColumnName = "KNID";

        #endregion

        #region Constructor

        /// <summary>
        ///     Creates an instance of this class.
        /// </summary>
        /// <param name="db">The database that this object is associated with.</param>
        /// <remarks>
        ///     One usually does not call this constructor directly.  Instead, use the
        ///     <see cref="DataController.mSKill">mSKill</see> class's Collection property to get an instance
        ///     of this collection object.
        /// </remarks>
        public mSKillCollection_Base(iQBDB db)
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
        ///     Gets all records from the mSKill table as an array.
        /// </summary>
        /// <returns>An array of mSKillRow records.</returns>
        public virtual mSKillRow[] GetAll()
        {
            return MapRecords(CreateGetAllCommand());
        }

        /// <summary>
        ///     Gets all records from the mSKill table as a <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <returns>A <see cref="System.Data.DataTable">DataTable</see> containing the results.</returns>
        public virtual DataTable GetAllAsDataTable()
        {
            return MapRecordsToDataTable(CreateGetAllCommand());
        }

        /// <summary>
        ///     Builds up an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to get all records from
        ///     the mSKill table.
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
        ///     Retrieves a single row of data from the mSKill table.
        /// </summary>
        /// <param name="whereSql">
        ///     An expression formatted for SQL's WHERE clause specifying the <b>WHERE</b> part of the SQL
        ///     that gets executed.
        /// </param>
        /// <returns>
        ///     An instance of <see cref="mSKillRow" />.  If no items are found, <b>null</b> is returned.
        /// </returns>
        public mSKillRow GetRow(string whereSql)
        {
            var tmp = -1;

            // Length 1 with a count of -1 stops reading after the first match. whereSql goes into
            // the SQL text as given.
            var returnArray = GetAsArray(whereSql, null, 0, 1, ref tmp);
            return (returnArray.Length == 0) ? null : returnArray[0];
        }

        #endregion

        #region GetRecords returning mSKill[]

        /// <summary>
        ///     Retrieves multiple records as an array
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>An array of mSKill records.</returns>
        public mSKillRow[] GetAsArray(string whereSql, string orderBySql)
        {
            var tmp = -1;

            return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref tmp);
        }

        /// <summary>
        ///     Retrieves a subset of records from the mSKill table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <param name="startIndex">The index of the first record to retrieve.</param>
        /// <param name="length">The number of records to retrieve.</param>
        /// <param name="totalRecordCount">Receives the total number of records available.</param>
        /// <returns>An array of mSKill records.</returns>
        /// <remarks>
        ///     This method executes <c>CreateGetCommand</c> to create an <c>IDbCommand</c> object then
        ///     calls the other overload of <c>GetAsArray</c> that accepts an <c>IDbCommand</c>.  This
        ///     approach is useful when a derived, data-source specific class wants to customize the
        ///     query.  It can do so by deriving from this class, overriding <c>CreateGetCommand</c>,
        ///     and then call this method here.
        /// </remarks>
        public virtual mSKillRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length,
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

        #region GetRecords returning mSKill[] - from select field and where expr

        public mSKillRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
        {
            var tmp = -1;
            return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref tmp);
        }

        public virtual mSKillRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex,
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
        ///     Retrieves a subset of records from the mSKill table as a DataTable.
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
        ///     the mSKill table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>A <see cref="System.Data.IDbCommand">IDbCommand</see>.</returns>
        protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
        {
            var selectSql = "SELECT * FROM [mSKill]";

            // A null or empty FieldSelect keeps SELECT *. FieldSelect, whereSql and orderBySql are
            // joined into the SQL text unchanged, so each must already be a valid SQL fragment.
            if (FieldSelect != null && FieldSelect.Length > 0)
                selectSql = "SELECT " + FieldSelect + " FROM [mSKill]";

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
                // expression valid inside MAX(). The query covers the whole table.
                string StrSQL = "SELECT Max(" + _stringID + ") AS MaxID FROM [mSKill]";
                var dataTable = GetAsDataTable(StrSQL);
                var MaxID = 0;
                // MAX over an empty table returns one row holding NULL, which arrives as DBNull,
                // so the method returns 0 in that case.
                if (dataTable.Rows.Count >= 1 && dataTable.Rows[0]["MaxID"] != DBNull.Value)
                {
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
        ///     Retrieves a subset of records from the mSKill table as a DataTable.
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
        ///     the mSKill table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's WHERE clause.</param>
        /// <param name="orderBySql">An expression formatted for SQL's ORDER BY clause.</param>
        /// <returns>A <see cref="System.Data.IDbCommand">IDbCommand</see>.</returns>
        protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
        {
            var selectSql = "SELECT * FROM [mSKill]";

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
        ///     Retrieves a single record from the mSKill table by its primary key.
        /// </summary>
        /// <returns>
        ///     An instance of <see cref="mSKillRow" />, or <b>null</b> if the record is not found.
        /// </returns>
        public virtual mSKillRow GetByPrimaryKey(int skillID, int knid)
        {
            // The key is the pair SkillID and KNID, so both conditions are joined with AND. Each
            // value is passed as a parameter.
            var whereSql =
                String.Concat(
                    "[SkillID]=", _db.CreateSqlParameterName(SkillIDColumnName),
                    " AND [KNID]=", _db.CreateSqlParameterName(KNIDColumnName)
                    );
            var cmd = CreateGetCommand(whereSql, null);

            AddParameter(cmd, SkillIDColumnName, skillID);
            AddParameter(cmd, KNIDColumnName, knid);

            // MapRecords reads every matching row, and only the first is returned. The result is
            // null when nothing matches.
            var rows = MapRecords(cmd);
            return rows.Length == 0 ? null : rows[0];
        }

        #endregion

        #region GetBySkillID

        /// <summary>
        ///     Gets all records from the mSKill table as an array.
        /// </summary>
        /// <returns>An array of mSKillRow records.</returns>
        public virtual mSKillRow[] GetBySkillID(int skillID)
        {
            return MapRecords(CreateGetBySkillIDCommand(skillID));
        }

        /// <summary>
        ///     Gets all records from the mSKill table as a <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <returns>A <see cref="System.Data.DataTable">DataTable</see> containing the results.</returns>
        public virtual DataTable GetBySkillIDAsDataTable(int skillID)
        {
            return MapRecordsToDataTable(CreateGetBySkillIDCommand(skillID));
        }

        /// <summary>
        ///     Builds up an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to get all records from
        ///     the mSKill table.
        /// </summary>
        /// <returns>A <see cref="System.Data.IDbCommand">IDbCommand</see>.</returns>
        protected virtual IDbCommand CreateGetBySkillIDCommand(int skillID)
        {
            var whereSql = "";
            // Only SkillID is matched, so every row with that SkillID is returned, whatever its
            // KNID.
            whereSql += "[SkillID]=" + _db.CreateSqlParameterName(SkillIDColumnName);

            var cmd = CreateGetCommand(whereSql, null);

            AddParameter(cmd, SkillIDColumnName, skillID);

            return cmd;
        }

        #endregion

        #region GetByKNID

        /// <summary>
        ///     Gets all records from the mSKill table as an array.
        /// </summary>
        /// <returns>An array of mSKillRow records.</returns>
        public virtual mSKillRow[] GetByKNID(int knid)
        {
            return MapRecords(CreateGetByKNIDCommand(knid));
        }

        /// <summary>
        ///     Gets all records from the mSKill table as a <see cref="System.Data.DataTable">DataTable</see>.
        /// </summary>
        /// <returns>A <see cref="System.Data.DataTable">DataTable</see> containing the results.</returns>
        public virtual DataTable GetByKNIDAsDataTable(int knid)
        {
            return MapRecordsToDataTable(CreateGetByKNIDCommand(knid));
        }

        /// <summary>
        ///     Builds up an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to get all records from
        ///     the mSKill table.
        /// </summary>
        /// <returns>A <see cref="System.Data.IDbCommand">IDbCommand</see>.</returns>
        protected virtual IDbCommand CreateGetByKNIDCommand(int knid)
        {
            var whereSql = "";
            // Only KNID is matched, so every row with that KNID is returned, whatever its SkillID.
            whereSql += "[KNID]=" + _db.CreateSqlParameterName(KNIDColumnName);

            var cmd = CreateGetCommand(whereSql, null);

            AddParameter(cmd, KNIDColumnName, knid);

            return cmd;
        }

        #endregion

        #region Inserts

        /// <summary>
        ///     Saves a record to the mSKill table.
        /// </summary>
        public virtual void Insert(mSKillRow value)
        {
            // Both key columns are supplied by the caller. A pair that already exists is left for
            // the database to reject or accept.
            var insertSql = String.Concat(
                "INSERT INTO [mSKill] (", "[SkillID], [KNID]",
                ")"
                , " VALUES ("
                , _db.CreateSqlParameterName(SkillIDColumnName), ", "
                , _db.CreateSqlParameterName(KNIDColumnName)
                , ")"
                );

            var cmd = _db.CreateCommand(insertSql);

            // These calls follow the placeholder order in insertSql. A provider that binds
            // parameters by position needs that order kept.
            AddParameter(cmd, SkillIDColumnName, value.SkillID);
            AddParameter(cmd, KNIDColumnName, value.KNID);

            cmd.ExecuteNonQuery();
        }

        #endregion

        #region Delete

        /// <summary>
        ///     Deletes the mSKill record.
        /// </summary>
        /// <returns> </returns>
        public bool Delete(mSKillRow value)
        {
            return DeleteByPrimaryKey(value.SkillID, value.KNID);
        }

        /// <summary>
        ///     Deletes the mSKill table record that matches the specified primary key.
        /// </summary>
        public virtual bool DeleteByPrimaryKey(int skillID, int knid)
        {
            var whereSql =
                String.Concat(
                    "[SkillID]=", _db.CreateSqlParameterName(SkillIDColumnName),
                    " AND [KNID]=", _db.CreateSqlParameterName(KNIDColumnName)
                    );
            var cmd = CreateDeleteCommand(whereSql);

            AddParameter(cmd, SkillIDColumnName, skillID);
            AddParameter(cmd, KNIDColumnName, knid);

            // The result is true when at least one row was deleted.
            return (0 < cmd.ExecuteNonQuery());
        }

        /// <summary>
        ///     Deletes records from the mSKill_ table given condition.
        /// </summary>
        /// <returns>The number of records deleted.</returns>
        public int DeleteBySkillID(int skillID)
        {
            // The result is the number of rows deleted for this SkillID, which may be more than
            // one.
            return CreateDeleteBySkillIDCommand(skillID).ExecuteNonQuery();
        }

        /// <summary>
        ///     Creates an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be used to delete records from the
        ///     mSKill table.
        /// </summary>
        /// <returns>
        ///     A <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to delete records.
        /// </returns>
        protected virtual IDbCommand CreateDeleteBySkillIDCommand(int skillID)
        {
            var whereSql = "";
            whereSql += "[SkillID]=" + _db.CreateSqlParameterName(SkillIDColumnName);

            var cmd = CreateDeleteCommand(whereSql);

            AddParameter(cmd, SkillIDColumnName, skillID);

            return cmd;
        }

        /// <summary>
        ///     Deletes records from the mSKill_ table given condition.
        /// </summary>
        /// <returns>The number of records deleted.</returns>
        public int DeleteByKNID(int knid)
        {
            // The result is the number of rows deleted for this KNID, which may be more than one.
            return CreateDeleteByKNIDCommand(knid).ExecuteNonQuery();
        }

        /// <summary>
        ///     Creates an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be used to delete records from the
        ///     mSKill table.
        /// </summary>
        /// <returns>
        ///     A <see cref="System.Data.IDbCommand">IDbCommand</see> that can be executed to delete records.
        /// </returns>
        protected virtual IDbCommand CreateDeleteByKNIDCommand(int knid)
        {
            var whereSql = "";
            whereSql += "[KNID]=" + _db.CreateSqlParameterName(KNIDColumnName);

            var cmd = CreateDeleteCommand(whereSql);

            AddParameter(cmd, KNIDColumnName, knid);

            return cmd;
        }

        /// <summary>
        ///     Deletes multiple records from the mSKill table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's <b>WHERE</b> clause.</param>
        public int Delete(string whereSql)
        {
            return CreateDeleteCommand(whereSql).ExecuteNonQuery();
        }

        /// <summary>
        ///     Creates an <see cref="System.Data.IDbCommand">IDbCommand</see> that can be used to delete records from the
        ///     mSKill table.
        /// </summary>
        /// <param name="whereSql">An expression formatted for SQL's <b>WHERE</b> clause.</param>
        protected virtual IDbCommand CreateDeleteCommand(string whereSql)
        {
            var deleteSql = "DELETE FROM [mSKill]";

            // A null or empty whereSql sends DELETE with no WHERE, which removes every row.
            // DeleteAll relies on this.
            if (whereSql != null && whereSql.Length > 0)
                deleteSql += " WHERE " + whereSql;

            return _db.CreateCommand(deleteSql);
        }

        /// <summary>
        ///     Deletes all records from the mSKill table.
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
        protected mSKillRow[] MapRecords(IDbCommand command)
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
        protected mSKillRow[] MapRecords(IDataReader reader)
        {
            var tmp = -1;
            return MapRecords(reader, 0, int.MaxValue, ref tmp);
        }

        /// <summary>
        ///     Maps a subset of records from the mSKill table into an array.
        /// </summary>
        /// <param name="command">An IDbCommand that can be executed to retrieve records.</param>
        /// <param name="startIndex">The index of the first record to retrieve.</param>
        /// <param name="length">The number of records to retrieve.</param>
        /// <param name="totalRecordCount">Receives the total number of records available.</param>
        /// <returns>An array of <see cref="mSKillRow" />.</returns>
        protected virtual mSKillRow[] MapRecords(IDataReader reader, int startIndex, int length,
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
            var skillIDColumnOrdinal = iQBDB.FindOrdinal(reader, SkillIDColumnName);
            var kNIDColumnOrdinal = iQBDB.FindOrdinal(reader, KNIDColumnName);

            var arrayList = new ArrayList();

            // Paging counter. total starts at minus startIndex and goes up once per record read,
            // so a record is kept only while total is between 1 and length. Example: with
            // startIndex 1 and length 2, record 0 gives total 0 and is skipped, and records 1 and
            // 2 give total 1 and 2 and are kept.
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
                    var newObject = new mSKillRow();

                    // The row is added before its fields are set. The list holds the reference, so
                    // the assignments below still reach the returned array.
                    arrayList.Add(newObject);

                    // Both key columns are read without an IsDBNull check, in line with their
                    // non-null columns in CreateDataTable. A DBNull makes Convert.ToInt32 throw
                    // InvalidCastException.
                    if (0 <= skillIDColumnOrdinal) newObject.SkillID = Convert.ToInt32(reader.GetValue(skillIDColumnOrdinal));
                    if (0 <= kNIDColumnOrdinal) newObject.KNID = Convert.ToInt32(reader.GetValue(kNIDColumnOrdinal));
					// A nonzero totalRecordCount on entry means the caller does not want a count,
					// so reading stops at the last wanted record. A zero means the loop runs to
					// the end so every record is counted. With length 0 nothing is kept and the
					// reader always runs to the end.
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
			// otherwise. Example: five records with startIndex 1 leave total at 4, so the count is
			// 4 + 1 = 5.
			return (mSKillRow[]) arrayList.ToArray(typeof (mSKillRow));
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
		///     Given a valid <see cref="System.Data.IDataReader">IDataReader</see> representing rows in the mSKill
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
        ///     Gets a subset of records from the mSKill table into a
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
		///     Maps a DataRow of values into a <see cref="mSKillRow" />.
		/// </summary>
		/// <param name="row">The row to map.</param>
		/// <returns>A populated instance of <see cref="mSKillRow" />.</returns>
		protected virtual mSKillRow MapRow(DataRow row)
		{
			var mappedObject = new mSKillRow();
			var dataTable = row.Table;

			DataColumn dataColumn;

			dataColumn = dataTable.Columns[SkillIDColumnName];
			// MapRow needs both columns in the table, because Columns[name] returns null for a
			// missing one and IsNull(null) throws. The casts need exact int values, or they throw
			// InvalidCastException.
			if (!row.IsNull(dataColumn)) mappedObject.SkillID = (int) row[dataColumn];

            dataColumn = dataTable.Columns[KNIDColumnName];
            if (!row.IsNull(dataColumn)) mappedObject.KNID = (int) row[dataColumn];

            return mappedObject;
        }

        #endregion

        #region Table Creation

        /// <summary>
        ///     Creates a new <see cref="System.Data.DataTable">DataTable</see> with the schema of mSKill.
        /// </summary>
        /// <returns>An empty <see cref="System.Data.DataTable">DataTable</see></returns>
        protected virtual DataTable CreateDataTable()
        {
            var tableReturn = new DataTable();
            tableReturn.TableName = "mSKill";

            // Both key columns refuse nulls, which matches the unchecked reads in MapRecords.
            var col = tableReturn.Columns.Add(SkillIDColumnName, typeof (int));
            col.AllowDBNull = false;

            col = tableReturn.Columns.Add(KNIDColumnName, typeof (int));
            col.AllowDBNull = false;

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

            // Both key columns are sent as Int32. A name without a case throws ArgumentException,
            // so a new column needs a case here as well as in the SQL builders.
            switch (paramName)
            {
                case SkillIDColumnName:
                    // The same constant is passed to CreateSqlParameterName when the SQL is built,
                    // so placeholder and parameter come from one name.
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.Int32, value);
                    break;
                case KNIDColumnName:
                    returnParameter = _db.AddParameter(cmd, paramName, DbType.Int32, value);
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
