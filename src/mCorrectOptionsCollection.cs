/*
 * Maps the mCorrectOptions table (CorrectID, QID, CAOption) to mCorrectOptionsRow arrays or
 * DataTables and back. Queries build SELECT text from optional select-list, WHERE and ORDER BY
 * fragments, read through the shared iQBDB, and page with startIndex and length. Key and QID
 * lookups, inserts, updates and deletes use "?" placeholders and add parameters in SQL order,
 * since OleDb binds them by position. Update(DataTable) replays each row's pending state as a
 * single statement. Every command comes from the database object, so it joins that object's
 * current transaction.
 */
using System;
using System.Data;

namespace RallaVel.iQBNet.DataController
{
	#region  mCorrectOptionsCollection_Base
	public abstract class mCorrectOptionsCollection_Base
	{
		/// <summary>
		/// These names serve as column names, parameter names and the switch keys in AddParameter,
		/// so they must match the table exactly.
		/// </summary>
		public const string CorrectIDColumnName = "CorrectID";
		public const string QIDColumnName = "QID";
		public const string CAOptionColumnName = "CAOption";

		private iQBDB _db;

		public mCorrectOptionsCollection_Base(iQBDB db)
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

		public virtual mCorrectOptionsRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		public virtual System.Data.DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null,null);
		}

		public mCorrectOptionsRow GetRow(string whereSql)
		{
			int totalRecordCount = -1;
			// Asks for one record with no count (total -1), so mapping stops after the first row;
			// with no ORDER BY, which row comes first is up to the database.
			mCorrectOptionsRow[] recordCollection = GetAsArray(whereSql,
				null, 0, 1, ref totalRecordCount);
			if (0 == recordCollection.Length) return null;
			return recordCollection[0];
		}

		public mCorrectOptionsRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		public virtual mCorrectOptionsRow[] GetAsArray(string whereSql, string orderBySql, 
			int startIndex, int length, ref int totalRecordCount)
		{
			// The using block disposes the reader once mapping has finished, even if mapping
			// throws.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql,orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public System.Data.DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

        public virtual System.Data.DataTable GetAsDataTable(string stringSql)
        {
            // Runs caller-supplied SQL through the OleDb adapter, bypassing column mapping and
            // paging; GetMaxID uses it.
            IDbCommand myCommand = _db.CreateCommand(stringSql);
            DataTable result = _db.CreateDataTable(myCommand);
            return result;
        }

		public mCorrectOptionsRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		public virtual mCorrectOptionsRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, 
			int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public System.Data.DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}

		public virtual System.Data.DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, 
			int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual System.Data.IDbCommand CreateGetCommand(string FieldSelect,string whereSql, string orderBySql)
		{
			string sql = "SELECT * FROM [mCorrectOptions]";
            if (FieldSelect != null && 0 < FieldSelect.Length)
                sql = "SELECT "+FieldSelect+" FROM [mCorrectOptions]";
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
                int maxid;
                // _stringID is written into the SQL verbatim as the column to aggregate.
                string stringSql = "SELECT Max(" + _stringID + ") AS MaxID FROM [mCorrectOptions]";
                DataTable dbTable = GetAsDataTable(stringSql);
                maxid = 0;
                // An empty table makes MAX return NULL, which gives 0; with IDs 3 and 7 the result
                // is 7.
                if (dbTable.Rows.Count >= 1 && dbTable.Rows[0]["MaxID"] != DBNull.Value)
                    maxid = Convert.ToInt32(dbTable.Rows[0]["MaxID"]);
                return maxid;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message has "ERR:" before the
                // original text; the original exception type is not kept.
                throw new Exception("ERR:" + ex.Message);
            }

        }

		public virtual System.Data.DataTable GetAsDataTable(string whereSql, string orderBySql, 
			int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql,orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual System.Data.IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string sql = "SELECT * FROM [mCorrectOptions]";
			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;

			return _db.CreateCommand(sql);
		}

		public virtual mCorrectOptionsRow GetByPrimaryKey(int correctID)
		{
			// Constructs the WHERE clause.
			string whereSql;
			whereSql = "[CorrectID]=" + _db.CreateSqlParameterName(CorrectIDColumnName);

			IDbCommand cmd = CreateGetCommand(whereSql, null);
			// A single parameter, so position and placeholder line up trivially.
			AddParameter(cmd, CorrectIDColumnName, correctID);

			mCorrectOptionsRow[] recordCollection = MapRecords(cmd);
			if (0 == recordCollection.Length) return null;
			return recordCollection[0];
		}

		public virtual mCorrectOptionsRow[] GetByQID(int qid)
		{
			return MapRecords(CreateGetByQIDCommand(qid));
		}

		public virtual System.Data.DataTable GetByQIDAsDataTable(int qid)
		{
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid));
		}

		protected virtual System.Data.IDbCommand CreateGetByQIDCommand(int qid)
		{
			string whereSql = "";
			// Constructs the WHERE clause.
			whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);

			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, QIDColumnName, qid);
			return cmd;
		}

        // ---------------------------------------------------------------------------
        // Insert

		public virtual void Insert(mCorrectOptionsRow value)
		{
			// CorrectID is not written, so value.CorrectID is ignored and the stored row gets
			// whatever key the database assigns.
			string sqlStatement = "INSERT INTO [mCorrectOptions] ([QID], [CAOption]) VALUES (" 
				+ _db.CreateSqlParameterName(QIDColumnName) + ", " 
				+ _db.CreateSqlParameterName(CAOptionColumnName) + ")";

			IDbCommand cmd = _db.CreateCommand(sqlStatement);

			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, CAOptionColumnName, value.CAOption);

			cmd.ExecuteNonQuery();
		}
        // ---------------------------------------------------------------------------

		// -------------------------------------------------------------------------
		public virtual bool Update(mCorrectOptionsRow value)
		{
			string sqlStatement = "UPDATE [mCorrectOptions] SET [QID]=" + _db.CreateSqlParameterName(QIDColumnName) + ", [CAOption]=" + _db.CreateSqlParameterName(CAOptionColumnName) + " WHERE [CorrectID]=" + _db.CreateSqlParameterName(CorrectIDColumnName);

			IDbCommand cmd = _db.CreateCommand(sqlStatement);

			// Added in placeholder order: QID, CAOption, then the WHERE key CorrectID.
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, CAOptionColumnName, value.CAOption);
			AddParameter(cmd, CorrectIDColumnName, value.CorrectID);

			// True when at least one row was changed; false when no row has that CorrectID.
			return (0 != cmd.ExecuteNonQuery());
		}
		// -------------------------------------------------------------------------

		// -------------------------------------------------------------------------
		public void Update(System.Data.DataTable table)
		{
			Update(table, true);
		}

		public virtual void Update(System.Data.DataTable table, bool acceptChanges)
		{
			System.Data.DataRowCollection rows = table.Rows;
			// Walks backwards because AcceptChanges on a deleted row removes it from the
			// collection, which would shift the indexes still to be visited.
			for (int index = rows.Count-1; 0 <= index; index--)
			{
				System.Data.DataRow row = rows[index];
				switch (row.RowState)
				{
					case DataRowState.Added:
						// The key the database assigns is not copied back into the DataRow.
						Insert(MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// Reading current values of a Deleted DataRow throws, so the row is
						// restored first to read its CorrectID; the finally block marks it deleted
						// again even if the database delete throws.
						row.RejectChanges();
						try
						{
							DeleteByPrimaryKey((int)row[CorrectIDColumnName]);
                        }
                        finally
                        {
                            row.Delete();
                        }
                        // For a deleted row, AcceptChanges removes it from the table.
                        if (acceptChanges) row.AcceptChanges();
                        break;
                    case DataRowState.Modified:
                        Update(MapRow(row));
                        if (acceptChanges) row.AcceptChanges();
                        break;
                }
            }
        }
        // -------------------------------------------------------------------------

        // -------------------------------------------------------------------------
        public bool Delete(mCorrectOptionsRow value)
        {
            return DeleteByPrimaryKey(value.CorrectID);
        }

        public virtual bool DeleteByPrimaryKey(int correctID)
        {
            // Constructs the WHERE clause.
            string whereSql;
            whereSql = "[CorrectID]=" + _db.CreateSqlParameterName(CorrectIDColumnName);

            IDbCommand cmd = CreateDeleteCommand(whereSql);
            AddParameter(cmd, CorrectIDColumnName, correctID);

            // True when any row matched the key.
            return (0 < cmd.ExecuteNonQuery());
        }

        public int DeleteByQID(int qid)
        {
            // Returns how many rows with that QID were removed, 0 if none.
            return CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
        }

		protected virtual System.Data.IDbCommand CreateDeleteByQIDCommand(int qid)
		{
			string whereSql = "";
			// Constructs the WHERE clause.
			whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);

			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, QIDColumnName, qid);
			return cmd;
		}

		public int Delete(string whereSql)
		{
			// whereSql is used verbatim; null or empty means no WHERE, so every row is deleted,
			// which is how DeleteAll works.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		protected virtual System.Data.IDbCommand CreateDeleteCommand(string whereSql)
		{
			string sql = "DELETE FROM [mCorrectOptions]";
			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;

			return _db.CreateCommand(sql);
		}

		public int DeleteAll()
		{
			return Delete("");
		}

		// ----------------------------------------------------------------------------------------------
		// Mapping Functions

		protected mCorrectOptionsRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}

		protected mCorrectOptionsRow[] MapRecords(IDataReader reader)
		{
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		protected virtual mCorrectOptionsRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			// Paging rule: count starts at -startIndex and rises once per row read, so rows are
			// kept while count is 1 through length. Example: startIndex 2, length 3 keeps the 3rd
			// to 5th rows.
			if (startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// A column missing from a custom select list gives -1, and the matching property is
			// then left unset.
			int indexCorrectID = iQBDB.FindOrdinal(reader, CorrectIDColumnName);
			int indexQID = iQBDB.FindOrdinal(reader, QIDColumnName);
			int indexCAOption = iQBDB.FindOrdinal(reader, CAOptionColumnName);
			System.Collections.ArrayList recordList = new System.Collections.ArrayList();
			// Skip unused records.
			int count = -startIndex;
			while (reader.Read())
			{
				count++;
				if (0 < count && count <= length)
				{
					mCorrectOptionsRow record = new mCorrectOptionsRow();
					recordList.Add(record);
					
					// CorrectID and QID are converted without a null check; Convert.ToInt32 throws
					// on DBNull.
					if (0 <= indexCorrectID) record.CorrectID = Convert.ToInt32(reader.GetValue(indexCorrectID));
					if (0 <= indexQID) record.QID = Convert.ToInt32(reader.GetValue(indexQID));
					// A null CAOption leaves the property at its default.
					if (0 <= indexCAOption && !reader.IsDBNull(indexCAOption))
					record.CAOption = Convert.ToString(reader.GetValue(indexCAOption));

					// If no totalRecordCount requested, we can break once we've reached the 
					// last. Otherwise, we must continue the loop so we can count the records.
					if (count == length && 0 != totalRecordCount) 
					{ 
						break;
					}
				}
			}
			// With 10 rows, startIndex 2, length 3 and a count requested, count ends at 8, so the
			// total is 10; without a request it becomes -1.
			totalRecordCount = (0 == totalRecordCount) ? count+startIndex : -1;
			return (mCorrectOptionsRow[])recordList.ToArray(typeof(mCorrectOptionsRow));
		}

		protected System.Data.DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}
		}

		protected System.Data.DataTable MapRecordsToDataTable(IDataReader reader)
		{
			int count = 0;
			// Passes 0, so a total is counted, though with length int.MaxValue the loop reads
			// every row either way.
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref count);
		}

		protected virtual System.Data.DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			int fieldCount = reader.FieldCount;
			// Skip unused records.
			int count = -startIndex;
			System.Data.DataTable table = CreateDataTable();
			// Reorders and trims the typed columns to the reader's fields so the value array below
			// loads by position.
			iQBDB.MatchColumns(table, reader);
			// Notifications and constraint checks are suspended during loading; EndLoadData
			// restores them.
			table.BeginLoadData();
			object[] values = new object[fieldCount];
			while (reader.Read())
			{
				count++;
				if (0 < count && count <= length)
				{
					// Loads object array with column values.
					reader.GetValues(values);
					// true accepts each row, so loaded rows are Unchanged and Update(DataTable)
					// ignores them unless edited.
					table.LoadDataRow(values, true);
					// If no totalRecordCount requested, we can break once we've reached the 
					// last. Otherwise, we must continue the loop so we can count the records.
					if (count == length && 0 != totalRecordCount) 
					{ 
						break;
					}
				}
			}
			totalRecordCount = (0 == totalRecordCount) ? count+startIndex : -1;
			table.EndLoadData();
			return table;
		}

		/// <summary>
		/// Direct casts need Int32 and String columns named as in CreateDataTable; null cells leave
		/// the property at its default.
		/// </summary>
		protected virtual mCorrectOptionsRow MapRow(DataRow row)
		{
			mCorrectOptionsRow mappedObject = new mCorrectOptionsRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;

			// CorrectID
			dataColumn = dataTable.Columns[CorrectIDColumnName];
			if(!row.IsNull(dataColumn)) 
				mappedObject.CorrectID = (System.Int32)row[dataColumn];

			// QID
			dataColumn = dataTable.Columns[QIDColumnName];
			if(!row.IsNull(dataColumn)) 
				mappedObject.QID = (System.Int32)row[dataColumn];

			// CAOption
			dataColumn = dataTable.Columns[CAOptionColumnName];
			if(!row.IsNull(dataColumn)) 
				mappedObject.CAOption = (System.String)row[dataColumn];

			return mappedObject;
		}

		/// <summary>
		/// Builds the expected schema: CorrectID and QID reject nulls, while CAOption allows them.
		/// </summary>
		protected virtual System.Data.DataTable CreateDataTable()
		{
			System.Data.DataTable table = new System.Data.DataTable();
			table.TableName = "mCorrectOptions";
			System.Data.DataColumn column;

			// CorrectID
			column = table.Columns.Add(CorrectIDColumnName, typeof(System.Int32));
			column.AllowDBNull = false;

			// QID
			column = table.Columns.Add(QIDColumnName, typeof(System.Int32));
			column.AllowDBNull = false;

			// CAOption
			column = table.Columns.Add(CAOptionColumnName, typeof(System.String));

			return table;
		}
		// ----------------------------------------------------------------------------------------------
		protected virtual System.Data.IDbDataParameter AddParameter(System.Data.IDbCommand cmd, string paramName, object value)
		{
			System.Data.IDbDataParameter param;

			// Each known name gets its DbType; any other name throws ArgumentException before a
			// parameter is added.
			switch (paramName)
			{
				case CorrectIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32,value);
					break;
				case QIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32,value);
					break;
				case CAOptionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String,value);
					break;
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
			return param;
		}
		// ----------------------------------------------------------------------------------------------
	}
	#endregion

	#region  mCorrectOptionsCollection
	public class mCorrectOptionsCollection : mCorrectOptionsCollection_Base
	{
		/// <summary>
		/// The constructor is internal, so outside code reaches instances through the database's
		/// mCorrectOptionsCollection property.
		/// </summary>
		internal mCorrectOptionsCollection(iQBDB db) : base(db) {}
	}
	#endregion
}
