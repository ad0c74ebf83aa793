/*
 * Reads and writes rows of the [ScopeName] table through an iQBDB instance, converting between
 * data readers, ScopeNameRow objects and DataTables. Most queries are built by a CreateGetCommand
 * overload from optional select, where and order-by fragments, run into a reader, and handed to
 * MapRecords or MapRecordsToDataTable. Those two skip startIndex rows, keep up to length rows and
 * optionally report the total row count. Writes bind parameters named after the column constants
 * and typed by AddParameter. Update(DataTable) replays a table's pending row states as Insert,
 * DeleteByPrimaryKey or Update calls.
 */
using System;
using System.Data;
namespace RallaVel.iQBNet.DataController
{
	public abstract class ScopeNameCollection_Base
	{
		/// <summary>
		/// These names serve as SQL column names, parameter names and DataTable column names alike;
		/// AddParameter switches on them, so any parameter name outside this set is rejected.
		/// </summary>
		public const string IDNameColumnName = "IDName";
		public const string ScopeNameColumnName = "ScopeName";
		public const string ScopeNameUColumnName = "ScopeNameU";
		public const string LevelColumnName = "Level";
		public const string NotesColumnName = "Notes";

		/// <summary>
		/// Every command in this class is created and run through this instance, and each reader it
		/// opens is disposed by a using block here.
		/// </summary>
		private iQBDB _db;

		public ScopeNameCollection_Base(iQBDB db)
		{
			_db = db;
		}

		protected iQBDB Database { get { return _db; } }


		public virtual ScopeNameRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}
		/// <summary>
		/// Overridable hook for GetAll and GetAllAsDataTable; by default it yields "SELECT * FROM
		/// [ScopeName]" with no filter or order.
		/// </summary>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null, null);
		}


		/// <summary>
		/// Asks for one row starting at index 0 with count -1, so reading stops after the first
		/// match; null means nothing matched.
		/// </summary>
		public ScopeNameRow GetRow(string whereSql)
		{
			int count = -1;
			ScopeNameRow[] table = GetAsArray(whereSql, null, 0, 1, ref count);
			return (table.Length == 0) ? null : table[0];
		}

		public ScopeNameRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int count = -1;
			return GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref count);
		}

		/// <summary>
		/// whereSql and orderBySql are pasted into the command text as given, not parameterised.
		/// totalRecordCount selects the counting mode described at MapRecords.
		/// </summary>
		public virtual ScopeNameRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int count = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref count);
		}
		// 用任意sql语句直接查询
		// 注意:直接查询使用的select语句要使用[]引起*,例如select [col1],[col2] from [Tablle]
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			System.Data.IDbCommand cmd1;
			cmd1 = _db.CreateCommand(stringSql);
			return _db.CreateDataTable(cmd1);
		}

		public ScopeNameRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int count = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref count);
		}
		/// <summary>
		/// Same paging as the two-fragment overload, but selectSql chooses the columns; properties
		/// whose columns are not selected keep their default values.
		/// </summary>
		public virtual ScopeNameRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int count = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref count);
		}

		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		/// <summary>
		/// Empty or null fragments are dropped. For example, ("[IDName]", "[Level]=1",
		/// "[ScopeName]") gives "SELECT [IDName] FROM [ScopeName] WHERE [Level]=1 ORDER BY
		/// [ScopeName]".
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			string commandText = "SELECT * FROM [ScopeName]";
			if (FieldSelect != null && FieldSelect.Length > 0)
				commandText = "SELECT " + FieldSelect + " FROM [ScopeName]";
			if (whereSql != null && 0 < whereSql.Length)
				commandText += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length)
				commandText += " ORDER BY " + orderBySql;

			return _db.CreateCommand(commandText);
		}

		/// <summary>
		/// The column name is inserted into the SQL text as given. The result comes back through
		/// the raw-SQL GetAsDataTable and is read from the MaxID alias.
		/// </summary>
		public virtual int GetMaxID(string	_stringID)
		{
			try
			{
                int id;
                String vSql = "SELECT Max(" + _stringID + ") AS MaxID FROM [ScopeName]";
                DataTable dt = GetAsDataTable(vSql);
				id = 0;
                // An empty table makes Max return NULL, and a missing row is also possible, so
                // both cases return 0 instead of failing on conversion.
                if (!(dt.Rows.Count < 1) && !Convert.IsDBNull(dt.Rows[0]["MaxID"]))
                {
                    id = Convert.ToInt32(dt.Rows[0]["MaxID"]);
                }
                return id;
			}
			catch(Exception e)
			{
				// Any failure is rethrown as a plain Exception whose message is "ERR:" plus the
				// original message; the original exception type is not kept.
				throw new Exception("ERR:" +e.Message );
			}
		}

		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string commandText = "SELECT * FROM [ScopeName]";
			if (whereSql != null && 0 < whereSql.Length)
				commandText += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length)
				commandText += " ORDER BY " + orderBySql;

			return _db.CreateCommand(commandText);
		}

		/// <summary>
		/// The placeholder text comes from CreateSqlParameterName, and AddParameter must be given
		/// the same column name so the bound value matches it.
		/// </summary>
		public virtual ScopeNameRow GetByPrimaryKey(int iDName)
		{
			string whereSql = "[IDName]=" + _db.CreateSqlParameterName(IDNameColumnName);
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, IDNameColumnName, iDName);
			ScopeNameRow[] table = MapRecords(cmd);
			return (table.Length == 0) ? null : table[0];
		}

		/// <summary>
		/// IDName is not in the column list, so the row's IDName is never written and is not read
		/// back after the insert. Parameters are added in placeholder order, which matters for
		/// providers that bind by position.
		/// </summary>
		public virtual void Insert(ScopeNameRow value)
		{
			string commandText = "INSERT INTO [ScopeName] ([ScopeName], [ScopeNameU], [Level], [Notes]) VALUES (" +  _db.CreateSqlParameterName(ScopeNameColumnName) + ", "+ _db.CreateSqlParameterName(ScopeNameUColumnName) + ", "+ _db.CreateSqlParameterName(LevelColumnName) + ", "+ _db.CreateSqlParameterName(NotesColumnName) + ")";
			IDbCommand cmd = _db.CreateCommand(commandText);
			AddParameter(cmd, ScopeNameColumnName, value.ScopeName);
			AddParameter(cmd, ScopeNameUColumnName, value.ScopeNameU);
			AddParameter(cmd, LevelColumnName, value.Level);
			AddParameter(cmd, NotesColumnName, value.Notes);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Every non-key column is overwritten from value, matched on IDName. The result is true
		/// when at least one row was affected.
		/// </summary>
		public virtual bool Update(ScopeNameRow value)
		{
			string commandText = "UPDATE [ScopeName] SET [ScopeName]=" + _db.CreateSqlParameterName(ScopeNameColumnName) +", [ScopeNameU]=" + _db.CreateSqlParameterName(ScopeNameUColumnName) +", [Level]=" + _db.CreateSqlParameterName(LevelColumnName) +", [Notes]=" + _db.CreateSqlParameterName(NotesColumnName) + " WHERE [IDName]=" + _db.CreateSqlParameterName(IDNameColumnName) + "";
			IDbCommand cmd = _db.CreateCommand(commandText);
			AddParameter(cmd, ScopeNameColumnName, value.ScopeName);
			AddParameter(cmd, ScopeNameUColumnName, value.ScopeNameU);
			AddParameter(cmd, LevelColumnName, value.Level);
			AddParameter(cmd, NotesColumnName, value.Notes);
			AddParameter(cmd, IDNameColumnName, value.IDName);
			return (0 != cmd.ExecuteNonQuery());
		}

		public void Update(DataTable table)
		{
			Update(table, true);
		}
		/// <summary>
		/// Only rows that are Added, Deleted or Modified are written; Unchanged rows are skipped.
		/// When acceptChanges is false, rows keep their state and would be written again on the
		/// next call.
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// The loop walks backwards because AcceptChanges on a Deleted row removes it from the
			// collection; going forwards would skip the row that shifts into its index.
			for (int i = rows.Count - 1; 0 <= i; i--)
			{
				DataRow row = rows[i];
				switch (row.RowState)
				{
					case DataRowState.Added:
						Insert(MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A Deleted row's current values cannot be read, so the row is restored
						// briefly to get its IDName. The finally block marks it deleted again even
						// if the database delete throws.
						row.RejectChanges();
						try
						{
							DeleteByPrimaryKey((int)row[IDNameColumnName]);
						}
						finally
						{
							row.Delete();
						}
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Modified:
						Update(MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
				}
			}
		}


		public bool Delete(ScopeNameRow value)
		{
			return DeleteByPrimaryKey(value.IDName);
		}

		/// <summary>
		/// Returns false when no row had that IDName.
		/// </summary>
		public virtual bool DeleteByPrimaryKey(int iDName)
		{
			string whereSql = "[IDName]=" + _db.CreateSqlParameterName(IDNameColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, IDNameColumnName, iDName);
			return (0 < cmd.ExecuteNonQuery());
		}

		public int Delete(string whereSql)
		{
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string commandText = "DELETE FROM [ScopeName]";
			if (whereSql != null && 0 < whereSql.Length) commandText += " WHERE " + whereSql;

			return _db.CreateCommand(commandText);
		}
		/// <summary>
		/// An empty where fragment means no WHERE clause, so every row of [ScopeName] is deleted;
		/// the return value is the provider's affected-row count.
		/// </summary>
		public int DeleteAll()
		{
			return Delete("");
		}
		protected ScopeNameRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}

		protected ScopeNameRow[] MapRecords(IDataReader reader)
		{
			int count = -1;
			return MapRecords(reader, 0, Int32.MaxValue, ref count);
		}
		/// <summary>
		/// A negative ordinal from FindOrdinal means the reader lacks that column, and the matching
		/// property is left at its default. totalRecordCount is both input and output: pass 0 to
		/// read to the end and get the full count, or any other value to stop once the page is full
		/// and get -1 back.
		/// </summary>
		protected virtual ScopeNameRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			int IDNameColumn = iQBDB.FindOrdinal(reader, IDNameColumnName);
			int ScopeNameColumn = iQBDB.FindOrdinal(reader, ScopeNameColumnName);
			int ScopeNameUColumn = iQBDB.FindOrdinal(reader, ScopeNameUColumnName);
			int LevelColumn = iQBDB.FindOrdinal(reader, LevelColumnName);
			int NotesColumn = iQBDB.FindOrdinal(reader, NotesColumnName);
			System.Collections.ArrayList recordList = new System.Collections.ArrayList();

			// Worked example: startIndex 10, length 5, 23 rows, count 0. The index starts at -10
			// and reaches 1..5 on rows 11..15, which are kept. It ends at 13, so the total is
			// 13+10=23. With count -1, reading stops at index 5 instead. A length of 0 keeps
			// nothing but still reads every row.
			int currentRecordIndex = -startIndex;
			while (reader.Read())
			{
				currentRecordIndex++;
				if (0 < currentRecordIndex && currentRecordIndex <= length)
				{
					ScopeNameRow record = new ScopeNameRow();
					recordList.Add(record);

					// IDName and Level are converted without a DBNull check, matching their
					// non-null columns in CreateDataTable; the string columns stay null when the
					// database value is NULL.
					if (0 <= IDNameColumn) record.IDName = Convert.ToInt32(reader.GetValue(IDNameColumn));
					if (0 <= ScopeNameColumn && !reader.IsDBNull(ScopeNameColumn)) record.ScopeName = Convert.ToString(reader.GetValue(ScopeNameColumn));
					if (0 <= ScopeNameUColumn && !reader.IsDBNull(ScopeNameUColumn)) record.ScopeNameU = Convert.ToString(reader.GetValue(ScopeNameUColumn));
					if (0 <= LevelColumn) record.Level = Convert.ToByte(reader.GetValue(LevelColumn));
					if (0 <= NotesColumn && !reader.IsDBNull(NotesColumn)) record.Notes = Convert.ToString(reader.GetValue(NotesColumn));

					if (currentRecordIndex == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}
			totalRecordCount = (totalRecordCount == 0) ? currentRecordIndex + startIndex : -1;
			return (ScopeNameRow[])recordList.ToArray(typeof(ScopeNameRow));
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
			int count = 0;
			// Unlike MapRecords(IDataReader), this passes 0, so the reader is always read to the
			// end and counted.
			return MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref count);
		}
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// Values are copied by position, once MatchColumns has put the table's columns in the
			// reader's order.
			int FieldCount = reader.FieldCount;
			int currentRecordIndex = -startIndex;
			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// Between BeginLoadData and EndLoadData, notifications, index upkeep and constraint
			// checks are suspended, so a constraint violation surfaces at EndLoadData.
			table.BeginLoadData();
			object[] values = new object[FieldCount];
			while (reader.Read())
			{
				currentRecordIndex++;
				if (0 < currentRecordIndex && currentRecordIndex <= length)
				{
					reader.GetValues(values);
                    // The values array is reused for every row. Passing true accepts each loaded
                    // row, so it starts Unchanged and Update(DataTable) ignores it until edited.
                    table.LoadDataRow(values, true);

					if (currentRecordIndex == length && 0 != totalRecordCount)
					{
						break;
					}
				}
			}
			totalRecordCount = (totalRecordCount == 0) ? currentRecordIndex + startIndex : -1;
			table.EndLoadData();
			return table;
		}
		/// <summary>
		/// Values are cast directly, so each column must hold exactly int, string or byte as in
		/// CreateDataTable. It reads current values, which is why a Deleted row has to be restored
		/// before mapping.
		/// </summary>
		protected virtual ScopeNameRow MapRow(DataRow row)
		{
			ScopeNameRow mappedObject = new ScopeNameRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;
			dataColumn = dataTable.Columns[IDNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.IDName = (int)row[dataColumn];
			dataColumn = dataTable.Columns[ScopeNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ScopeName = (string)row[dataColumn];
			dataColumn = dataTable.Columns[ScopeNameUColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ScopeNameU = (string)row[dataColumn];
			dataColumn = dataTable.Columns[LevelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Level = (byte)row[dataColumn];
			dataColumn = dataTable.Columns[NotesColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Notes = (string)row[dataColumn];
			return mappedObject;
		}

		/// <summary>
		/// This schema is what MatchColumns reorders. IDName and Level reject nulls; the three
		/// string columns have maximum lengths of 100, 100 and 255.
		/// </summary>
		protected virtual DataTable CreateDataTable()
		{
			DataTable table = new DataTable();
			table.TableName = ScopeNameColumnName;
			DataColumn column;
			column = table.Columns.Add(IDNameColumnName, typeof(int));
			column.AllowDBNull = false;
			column = table.Columns.Add(ScopeNameColumnName, typeof(string));
			column.MaxLength = 100;
			column = table.Columns.Add(ScopeNameUColumnName, typeof(string));
			column.MaxLength = 100;
			column = table.Columns.Add(LevelColumnName, typeof(byte));
			column.AllowDBNull = false;
			column = table.Columns.Add(NotesColumnName, typeof(string));
			column.MaxLength = 255;

			return table;
		}

		/// <summary>
		/// Each known column name maps to a fixed DbType, with Level sent as Byte and IDName as
		/// Int32. Any other name throws an ArgumentException.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			switch (paramName)
			{
				case IDNameColumnName: return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case ScopeNameColumnName: return _db.AddParameter(cmd, paramName, DbType.String, value);
				case ScopeNameUColumnName: return _db.AddParameter(cmd, paramName, DbType.String, value);
				case LevelColumnName: return _db.AddParameter(cmd, paramName, DbType.Byte, value);
				case NotesColumnName: return _db.AddParameter(cmd, paramName, DbType.String, value);
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}
	}
}
