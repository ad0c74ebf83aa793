using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Collections;

namespace RallaVel.iQBNet.DataController
{
	public abstract class mSKillNameCollection_Base 
{
		// Constant for each column name in the mSKillName table
		public const string KNIDColumnName = "KNID";
		public const string KNNameColumnName = "KNName";
		public const string NotesColumnName = "Notes";

		private iQBDB _db;
		public mSKillNameCollection_Base(iQBDB db)  
{
			_db = db;
		}

		protected iQBDB Database 
		{
			get 
{
				return _db;
			}
		}

		#region GetAll methods
        /// <summary>
        /// Executes a query to get all the data in the mSKillName table.
        /// </summary>
        /// The array of mSKillNameRow objects to load the data in.
        /// <returns>
        /// The array of mSKillNameRow.
        /// </returns>
        public virtual mSKillNameRow[] GetAll() 
		{
			return MapRecords(CreateGetAllCommand());
		}

        /// <summary>
        /// Executes a query to get all the data in the mSKillName table; it returns a DataTable object.
        /// </summary>
        /// <returns>
        /// The object representing the loaded DataTable.
        /// </returns>
		public virtual DataTable GetAllAsDataTable() 
        {
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

        /// <summary>
        /// Creates an IDbCommand to get all the data in the mSKillName table.
        /// </summary>
        /// <returns>
        /// The object representing the loaded IDbCommand.
        /// </returns>
		protected virtual IDbCommand CreateGetAllCommand() 
        {
			return CreateGetCommand(null, null);
		}
		#endregion GetAll methods

        #region GetRow method
        public mSKillNameRow GetRow(string whereSql)
        {
            int totalRecordCount = -1;
            mSKillNameRow [] theRows = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
            return (theRows.Length == 0) ? null : theRows[0];
        }
        #endregion

        #region GetAsArray methods
        public mSKillNameRow[] GetAsArray(string whereSql, string orderBySql)
        {
			int totalRecordCount = -1;
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		public virtual mSKillNameRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) 
        {
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) 
            {
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}
		#endregion GetAsArray methods

		#region GetAsDataTable methods

		public DataTable GetAsDataTable(string whereSql, string orderBySql) 
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

        public virtual DataTable GetAsDataTable(string stringSql)
        {
            IDbCommand cmd = _db.CreateCommand(stringSql);
            return _db.CreateDataTable(cmd);
        }

        public mSKillNameRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

        public virtual mSKillNameRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using (IDataReader reader = _db.ExecuteReader(
                CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecords(reader, startIndex, length, ref totalRecordCount);
            }
        }

        public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
        {
            int totalRecordCount = -1;
            return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
        }

        public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
        {
            using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
            {
                return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
            }
        }

        protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
        {
            string sql = "SELECT * FROM [mSKillName]";
            if (null != FieldSelect && 0 < FieldSelect.Length)
                sql = "SELECT " +FieldSelect+ " FROM [mSKillName]";
            if (null != whereSql && 0 < whereSql.Length)
                sql += " WHERE " + whereSql;
            if (null != orderBySql && 0 < orderBySql.Length)
                sql += " ORDER BY " + orderBySql;

            return _db.CreateCommand(sql);
        }
        public virtual int GetMaxID(string _stringID)
        {
            try
            {
                string columnSql = "[" + _stringID.Trim('[', ']').Replace("]", "]]") + "]";
                string sqlString = "SELECT Max(" + columnSql + ") AS MaxID FROM [mSKillName]";
                DataTable rsResult = this.GetAsDataTable(sqlString);

                int MaxID = 0;

                if (!(rsResult.Rows.Count < 1) && rsResult.Rows[0]["MaxID"] != DBNull.Value) {
                    MaxID = Convert.ToInt32(rsResult.Rows[0]["MaxID"]);
                }
                return MaxID;
            }
            catch (Exception ex)
            {
                throw new Exception("ERR:" + ex.Message);
            }
        }
        public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) 
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))  
{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql) 
        {
			string sql = "SELECT * FROM [mSKillName]";
			if (null != whereSql && 0 < whereSql.Length) 
				sql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length) 
				sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}
		#endregion GetAsDataTable methods

		#region GetByPrimaryKey
        /// <summary>
        /// Loads a mSKillNameRow from the mSkillName
        /// using it's primary key.
        /// </summary>
        /// The row object to be read.
        public virtual mSKillNameRow GetByPrimaryKey(Int32 knid) 
		{
			string whereSql = "[KNID]=" + _db.CreateSqlParameterName(KNIDColumnName);
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, KNIDColumnName, knid);
			mSKillNameRow[] rows = MapRecords(cmd);
			return (rows.Length == 0) ? null : rows[0];
		}

		#endregion GetByPrimaryKey

		#region Insert methods

        /// <summary>
        /// Inserts a row in the mSKillName as long as the row doesn't violate any primary key 
        /// or unique constraints.
        /// </summary>
        /// <remarks>
        /// KNID is IDENTITY column and cannot be manually updated.
        /// </remarks>
        public virtual void Insert(mSKillNameRow value)  
{
            string sql = @"INSERT INTO [mSKillName] ([KNName], [Notes]) VALUES (" + this._db.CreateSqlParameterName(KNNameColumnName) + ", " + this._db.CreateSqlParameterName(NotesColumnName) + ")";            
			IDbCommand cmd = this._db.CreateCommand(sql);
            this.AddParameter(cmd, KNNameColumnName, value.KNName);
            this.AddParameter(cmd, NotesColumnName, value.Notes);
            cmd.ExecuteNonQuery();
		}
		#endregion Insert methods

		#region Update methods

        /// <summary>
        /// Updates the row in mSKillName that has the same primary key
        /// as the passed in row.
        /// </summary>
        /// The row containing the data to be updated.
        /// <returns>
        /// Whether there was a row to be updated.
        /// </returns>
        public virtual bool Update(mSKillNameRow value)  
{
            string sql = @"UPDATE [mSKillName] SET [KNName]=" + this._db.CreateSqlParameterName(KNNameColumnName) + ", [Notes]=" + this._db.CreateSqlParameterName(NotesColumnName) + " WHERE [KNID]=" + this._db.CreateSqlParameterName(KNIDColumnName) + "";
		    IDbCommand cmd = this._db.CreateCommand(sql);
            this.AddParameter(cmd, KNNameColumnName, value.KNName);
            this.AddParameter(cmd, NotesColumnName, value.Notes);
            this.AddParameter(cmd, KNIDColumnName, value.KNID);
            return (0 != cmd.ExecuteNonQuery());
		}

        /// <summary>
        /// Updates the mSKillName based on the contents of the passed in table.
        /// </summary>
        /// <remarks>
        /// The DataRowState of each row determines what SQL command gets executed.
        /// </remarks>
        /// <param name="table">The updated data.</param>
        public void Update(DataTable table)
        {
            Update(table, true);
        }
        /// <summary>
        /// Updates the mSKillName based on the contents of the passed in table; the
        /// caller can specify if the changes should be accepted upon success.
        /// </summary>
        /// <remarks>
        /// The DataRowState of each row determines what SQL command gets executed.
        /// </remarks>
        /// <param name="table">The updated data.</param>
        /// <param name="acceptChanges">Whether or not to accept the changes upon success.</param>
        public virtual void Update(DataTable table, bool acceptChanges)  
{
            DataRowCollection rows = table.Rows;
            for(int index = rows.Count - 1;0 <= index;index--)  
{
				DataRow row = rows[index];
				switch(row.RowState)  
{
					case DataRowState.Added:
                        Insert(MapRow(row));
                        if(acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
                        // oh - can't get the deleted values from the data table...
                        row.RejectChanges();
                        try  
{
                            DeleteByPrimaryKey((Int32) row[KNIDColumnName]);
						}
						finally  
{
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
		#endregion Update methods

		#region Delete methods

        /// <summary>
        /// Deletes a row from the mSKillName by testing for equality
        /// with the passed in row; the comparison is made using the primary
        /// key columns from the passed in row.
        /// </summary>
        /// The row object to be deleted based on it's primary key.
        /// <returns>
        /// Whether a row was deleted in the mSKillName.
        /// </returns>
        public bool Delete(mSKillNameRow value) 
		{
			return DeleteByPrimaryKey(value.KNID);
		}

        public virtual bool DeleteByPrimaryKey(Int32 knid) 
		{
			string whereSql = "[KNID]=" + _db.CreateSqlParameterName(KNIDColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, KNIDColumnName, knid);
			return (0 < cmd.ExecuteNonQuery());
		}

        /// <summary>
        /// Deletes the rows from mSKillName that match the where clause.
        /// </summary>
        public int Delete(string whereSql) 
		{
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteCommand(string whereSql) 
        {
			string sql = "DELETE FROM [mSKillName]";
			if (null != whereSql && 0 < whereSql.Length) 
				sql += " WHERE " + whereSql;
			return _db.CreateCommand(sql);
		}

        /// <summary>
        /// Deletes all the rows from mSKillName
        /// </summary>
		public int DeleteAll()  
{
			return Delete("");
		}
		#endregion Delete methods

		#region Mapping methods

        /// <summary>
        /// Maps all rows from the passed in command object into an 
        /// array of mSKillNameRow objects.
        /// </summary>
        /// <param name="command">Instance of IDbCommand that is used to execute a SQL statement.</param>
        /// <returns>Array of mSKillNameRow objects</returns>
        protected mSKillNameRow[] MapRecords(IDbCommand command) 
		{
			using(IDataReader reader = _db.ExecuteReader(command)) 
            {
				return MapRecords(reader);
			}
		}
        /// <summary>
        /// Maps the row from the DataReader
        /// to an array of mSKillNameRow object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// <returns>
        /// The mSKillNameRow[] array.
        /// </returns>
        protected mSKillNameRow[] MapRecords(IDataReader reader) 
		{
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}
        /// <summary>
        /// Maps the row from the range specified in the DataReader 
        /// to an array of mSKillNameRow object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// The starting row to get from the recordset.
        /// The number of rows to get from the recordset.
        /// The total number of rows affected by the SQL command.
        /// <returns>
        /// The mSKillNameRow[] array.
        /// </returns>
        protected virtual mSKillNameRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount) 
		{
			if (0 > startIndex)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			int KNIDColumnIndex = iQBDB.FindOrdinal(reader, KNIDColumnName);
			int KNNameColumnIndex = iQBDB.FindOrdinal(reader, KNNameColumnName);
			int NotesColumnIndex = iQBDB.FindOrdinal(reader, NotesColumnName);
			ArrayList resultKeys = new ArrayList();
			int rowIndex = -startIndex;
			while(reader.Read()) {
				rowIndex++; // rowIndex >= 0
				if ((0 < rowIndex) && (rowIndex <= length)) {
					mSKillNameRow newObject = new mSKillNameRow();
					resultKeys.Add(newObject);
					if (0 <= KNIDColumnIndex) newObject.KNID = Convert.ToInt32(reader.GetValue(KNIDColumnIndex));
					if (0 <= KNNameColumnIndex && !reader.IsDBNull(KNNameColumnIndex))
						newObject.KNName = Convert.ToString(reader.GetValue(KNNameColumnIndex));
					if (0 <= NotesColumnIndex && !reader.IsDBNull(NotesColumnIndex))
						newObject.Notes = Convert.ToString(reader.GetValue(NotesColumnIndex));
					if ((rowIndex == length) && (0 != totalRecordCount)) {
						break;
					}
				}
			}
			totalRecordCount = ((0 == totalRecordCount) ? rowIndex + startIndex : -1);
			return ((mSKillNameRow[])(resultKeys.ToArray(typeof(mSKillNameRow))));
		}
        /// <summary>
        /// Maps all rows from the passed in command object into a
        /// DataTable object.
        /// </summary>
        /// <param name="command">Instance of IDbCommand that is used to execute a SQL statement.</param>
        /// <returns>The DataTable object containing the mapped data.</returns>
        protected DataTable MapRecordsToDataTable(IDbCommand command)
        {
            using (IDataReader reader = _db.ExecuteReader(command))
            {
                return MapRecordsToDataTable(reader);
            }
        }
        /// <summary>
        /// Maps the row from the DataReader
        /// to a DataTable object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// <returns>
        /// The DataTable object.
        /// </returns>
        protected DataTable MapRecordsToDataTable(IDataReader reader)
        {
            int totalRecordCount = 0;
            return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
        }
        /// <summary>
        /// Maps a row from the range specified in the DataReader 
        /// to a DataTable object.
        /// </summary>
        /// The IDataReader representing the recordset.
        /// The starting row to get from the recordset.
        /// The number of rows to get from the recordset.
        /// The total number of rows affected by the SQL command.
        /// <returns>
        /// The DataTable object.
        /// </returns>
        protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
        {
            if (0 > startIndex)
                throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
            if (0 > length)
                throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
            int fieldCount = reader.FieldCount;
            int rowIndex = -startIndex;
            DataTable resultTable = CreateDataTable();
            iQBDB.MatchColumns(resultTable, reader);
            resultTable.BeginLoadData();
            object[] rowValues = new object[fieldCount];
            while (reader.Read())
            {
                rowIndex++; // rowIndex >= 0
                if ((0 < rowIndex) && (rowIndex <= length))
                {
                    reader.GetValues(rowValues);
                    resultTable.LoadDataRow(rowValues, true);
                    if ((rowIndex == length) && (0 != totalRecordCount))
                    {
                        break;
                    }
                }
            }
            totalRecordCount = ((0 == totalRecordCount) ? rowIndex + startIndex : -1);
            resultTable.EndLoadData();
            return resultTable;
        }
		protected virtual mSKillNameRow MapRow(DataRow row) 
		{
			mSKillNameRow mappedObject = new mSKillNameRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;
			dataColumn = dataTable.Columns[KNIDColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.KNID = (int)row[dataColumn];
			dataColumn = dataTable.Columns[KNNameColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.KNName = (string)row[dataColumn];
			dataColumn = dataTable.Columns[NotesColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.Notes = (string)row[dataColumn];
			return mappedObject;
		}
		#endregion Mapping methods

		#region Table creation methods

		protected virtual DataTable CreateDataTable() 
		{
			DataTable newTable = new DataTable();

			newTable.TableName = "mSKillName";
			DataColumn dataColumn;
			dataColumn = newTable.Columns.Add(KNIDColumnName, typeof(Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = newTable.Columns.Add(KNNameColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			dataColumn = newTable.Columns.Add(NotesColumnName, typeof(string));
			dataColumn.MaxLength = 255;


			return newTable;
		}
		#endregion Table creation methods

		#region AddParameter methods

		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value) 
		{
			switch(paramName) 
			{
				case KNIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case KNNameColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				case NotesColumnName:
					return _db.AddParameter(cmd, paramName, DbType.String, value);
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}
		#endregion AddParameter methods
}
} // namespace

namespace RallaVel.iQBNet.DataController
{
	public class mSKillNameCollection : mSKillNameCollection_Base
{
		internal mSKillNameCollection(iQBDB db) : base(db)
{
		}
	}
}
