/*
 * Provides data access for the TSTScheme table, whose rows are keyed on TSTID and STT. It builds
 * SQL text, binds typed parameters through the shared iQBDB object, and maps reader rows into
 * TSTSchemeRow arrays or typed DataTables. Every read builds its command with a CreateGetCommand
 * overload, then passes it to MapRecords or MapRecordsToDataTable, which skip startIndex rows and
 * keep up to length rows. Writes go through Insert, Update and the delete methods, and
 * Update(DataTable) replays row states into those same methods. Caller-supplied select, where and
 * order fragments are concatenated into the SQL text as given.
 */
using System;
using System.Collections;
using System.Data;

namespace RallaVel.iQBNet.DataController
{
	public abstract class TSTSchemeCollection_Base
	{

		/// <summary>
		/// These names serve three roles: result column names read by MapRecords and MapRow, base
		/// names for SQL placeholders, and the keys AddParameter switches on to pick a DbType.
		/// </summary>
		public const string TSTIDColumnName = "TSTID";
		public const string STTColumnName = "STT";
		public const string ContentTypeColumnName = "ContentType";
		public const string QTypeColumnName = "QType";
		public const string TypeColumnName = "Type";
		public const string DlevelColumnName = "Dlevel";
		public const string CCMIDColumnName = "CCMID";
	
	
		/// <summary>
		/// Every command built here is created and run through this one object, and subclasses
		/// reach it through Database.
		/// </summary>
		private iQBDB _db;

		public TSTSchemeCollection_Base(iQBDB db)
		{
			_db = db;
		}

		protected iQBDB Database {
			get {
				return _db; 
			}
		}

		public virtual TSTSchemeRow[] GetAll()
		{
			// Reads the whole table; MapRecords(command) passes a count of -1, so no total is
			// computed.
			return MapRecords(CreateGetAllCommand());
		}

		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null, null);
		}
		
		//取得單一筆記錄，請指定SQL條件
		public TSTSchemeRow GetRow(string whereSql) {
			// Asks for startIndex 0 and length 1 with a count of -1, so reading stops after the
			// first row; whereSql goes in verbatim and null comes back when nothing matches.
			int totalCount = -1;

			TSTSchemeRow[] rows = GetAsArray(whereSql, null, 0, 1, ref totalCount);

			return ((rows.Length == 0) ? null : rows[0]);
		}

		public TSTSchemeRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int temp = -1;//用於帶入而已
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref temp);
		}

		/// <summary>
		/// Pass totalRecordCount as 0 to have every remaining row read and the full match count
		/// returned; any other value stops at the page end and sets it to -1.
		/// </summary>
		public virtual TSTSchemeRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public DataTable GetAsDataTable(string whereSql, string orderBySql) {
			int temp = -1;//用於帶入而已
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref temp);
		}

		/// <summary>
		/// Runs the given SQL text as is, not limited to TSTScheme, and fills a DataTable through
		/// iQBDB; GetMaxID relies on it.
		/// </summary>
		public virtual DataTable GetAsDataTable(string stringSql) {
			IDbCommand cmd = _db.CreateCommand(stringSql);
			return _db.CreateDataTable(cmd);
		}
		
		public TSTSchemeRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int temp = -1;//用於帶入而已
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref temp);
		}

		public virtual TSTSchemeRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql) {
			int temp = -1;//用於帶入而已
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref temp);
		}

		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			

			// For example FieldSelect "TSTID, STT", where "Type=1" and order "STT" give SELECT
			// TSTID, STT FROM [TSTScheme] WHERE Type=1 ORDER BY STT; null or empty parts are left
			// out.
			string stringSql = "SELECT * FROM [TSTScheme]";
			if (FieldSelect != null && 0 < FieldSelect.Length)
				stringSql = "SELECT " + FieldSelect + " FROM [TSTScheme]";

			if(whereSql != null && 0 < whereSql.Length)
				stringSql += " WHERE " + whereSql;

			if(orderBySql != null && 0 < orderBySql.Length)
				stringSql += " ORDER BY " + orderBySql;

			return _db.CreateCommand(stringSql);
		}
		
		//取得資料表欄位最大ID
		public virtual int GetMaxID(string _stringID)
		{
			int maxID;
			try
			{
				// _stringID is placed inside Max() verbatim, so it must be a column expression;
				// MAX over no rows yields NULL, which the check below turns into 0.
				string strSql = "SELECT Max(" + _stringID + ") AS MaxID FROM [TSTScheme]";
                System.Data.DataTable dt = this.GetAsDataTable(strSql);
                if (0 < dt.Rows.Count && dt.Rows[0]["MaxID"] != DBNull.Value)
                {
                    maxID = Convert.ToInt32(dt.Rows[0]["MaxID"]);
                }
                else {
                    maxID = 0;
                }
			}
			catch(Exception e)
			{
				// Any failure, including a MaxID value that cannot convert to int, is rethrown as
				// a plain Exception carrying only the original message prefixed with ERR:.
				throw new Exception("ERR:" + e.Message);
			}
			return maxID;
		}

		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			

			// Selects every column so that each ordinal looked up by MapRecords is present.
			string stringSql = "SELECT * FROM [TSTScheme]";

			if(whereSql != null && 0 < whereSql.Length)
				stringSql += " WHERE " + whereSql;

			if(orderBySql != null && 0 < orderBySql.Length)
				stringSql += " ORDER BY " + orderBySql;

			return _db.CreateCommand(stringSql);
		}
		

		public virtual TSTSchemeRow GetByPrimaryKey(int tstid, int stt)
		{
			// Placeholder text comes from CreateSqlParameterName and the values are bound under
			// the same constant names below; if several rows match, only the first is returned.
			string whereSql = ""
				+ "[TSTID]=" + _db.CreateSqlParameterName(TSTIDColumnName)
				+ " AND [STT]=" + _db.CreateSqlParameterName(STTColumnName)
				;

			IDbCommand cmd = CreateGetCommand(whereSql, null);
			
			AddParameter(cmd, TSTIDColumnName, tstid);
			AddParameter(cmd, STTColumnName, stt);

			TSTSchemeRow[] rows = MapRecords(cmd);

			return ((rows.Length == 0) ? null : rows[0]);
		}

		public virtual TSTSchemeRow[] GetByTSTID(int tstid)
		{
			return MapRecords(CreateGetByTSTIDCommand(tstid));
		}

		public virtual DataTable GetByTSTIDAsDataTable(int tstid) {
			return MapRecordsToDataTable(CreateGetByTSTIDCommand(tstid));
		}

		protected virtual IDbCommand CreateGetByTSTIDCommand(int tstid)
		{
			string whereSql = "";
			whereSql += "[TSTID]=" + _db.CreateSqlParameterName(TSTIDColumnName);
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, TSTIDColumnName, tstid);
			return cmd;
		}
	
		
		
		
		public virtual void Insert(TSTSchemeRow value)
		{
			// All seven columns are written, including both key parts, so the caller must set
			// TSTID and STT; nothing here generates them.
			string stringSql = "INSERT INTO [TSTScheme] ([TSTID], [STT], [ContentType], [QType], [Type], [Dlevel], [CCMID]) VALUES ("
				+ _db.CreateSqlParameterName(TSTIDColumnName) + ", "
				+ _db.CreateSqlParameterName(STTColumnName) + ", "
				+ _db.CreateSqlParameterName(ContentTypeColumnName) + ", "
				+ _db.CreateSqlParameterName(QTypeColumnName) + ", "
				+ _db.CreateSqlParameterName(TypeColumnName) + ", "
				+ _db.CreateSqlParameterName(DlevelColumnName) + ", "
				+ _db.CreateSqlParameterName(CCMIDColumnName) + ")"
				;

			IDbCommand cmd = _db.CreateCommand(stringSql);
			AddParameter(cmd, TSTIDColumnName, value.TSTID);
			AddParameter(cmd, STTColumnName, value.STT);
			AddParameter(cmd, ContentTypeColumnName, value.ContentType);
			AddParameter(cmd, QTypeColumnName, value.QType);
			AddParameter(cmd, TypeColumnName, value.Type);
			// Dlevel and CCMID are the nullable columns: their Is...Null flags send DBNull instead
			// of the stored value.
			AddParameter(cmd, DlevelColumnName, value.IsDlevelNull ? DBNull.Value : (object) value.Dlevel);
			AddParameter(cmd, CCMIDColumnName, value.IsCCMIDNull ? DBNull.Value : (object) value.CCMID);

			cmd.ExecuteNonQuery();
		}

		public virtual bool Update(TSTSchemeRow value)
		{
			// Only non-key columns are set; TSTID and STT select the row, so an update never moves
			// a row to another key.
			string stringSql = "UPDATE [TSTScheme] SET "
				+ "[ContentType]=" + _db.CreateSqlParameterName(ContentTypeColumnName) + ", "
				+ "[QType]=" + _db.CreateSqlParameterName(QTypeColumnName) + ", "
				+ "[Type]=" + _db.CreateSqlParameterName(TypeColumnName) + ", "
				+ "[Dlevel]=" + _db.CreateSqlParameterName(DlevelColumnName) + ", "
				+ "[CCMID]=" + _db.CreateSqlParameterName(CCMIDColumnName)
				+ " WHERE "
				+ "[TSTID]=" + _db.CreateSqlParameterName(TSTIDColumnName)
				+ " AND [STT]=" + _db.CreateSqlParameterName(STTColumnName)
				;

			IDbCommand cmd = _db.CreateCommand(stringSql);
			AddParameter(cmd, ContentTypeColumnName, value.ContentType);
			AddParameter(cmd, QTypeColumnName, value.QType);
			AddParameter(cmd, TypeColumnName, value.Type);
			AddParameter(cmd, DlevelColumnName, value.IsDlevelNull ? DBNull.Value : (object) value.Dlevel);
			AddParameter(cmd, CCMIDColumnName, value.IsCCMIDNull ? DBNull.Value : (object) value.CCMID);
			AddParameter(cmd, TSTIDColumnName, value.TSTID);
			AddParameter(cmd, STTColumnName, value.STT);

			// True when at least one row changed; false means no row matched that key.
			return (0 != cmd.ExecuteNonQuery());
		}

		public void Update(DataTable table) {
			Update(table, true);
		}

		/// <summary>
		/// Added rows are inserted, Modified rows updated and Deleted rows removed by key;
		/// Unchanged and Detached rows are skipped. With acceptChanges false every row keeps its
		/// state.
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges) {
			DataRowCollection rows = table.Rows;

			// Walks backwards because AcceptChanges on a Deleted row removes it from Rows, which
			// would shift the indexes of rows not yet visited in a forward walk.
			for(int i = rows.Count - 1; 0 <= i; i--) {
				DataRow row = rows[i];

				switch(row.RowState) {
					case DataRowState.Added:
						Insert(MapRow(row));
						if(acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A Deleted row's current values cannot be read, so RejectChanges restores
						// them to get the key; the finally block marks the row deleted again even
						// if the database delete throws.
						row.RejectChanges();
						try {
							DeleteByPrimaryKey((int) row[TSTIDColumnName], (int) row[STTColumnName]);
						} finally {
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

		public bool Delete(TSTSchemeRow value)
		{
			return DeleteByPrimaryKey(value.TSTID, value.STT);
		}

		public virtual bool DeleteByPrimaryKey(int tstid, int stt)
		{
			string whereSql = ""
				+ "[TSTID]=" + _db.CreateSqlParameterName(TSTIDColumnName)
				+ " AND [STT]=" + _db.CreateSqlParameterName(STTColumnName)
				;

			IDbCommand cmd = CreateDeleteCommand(whereSql);
			
			AddParameter(cmd, TSTIDColumnName, tstid);
			AddParameter(cmd, STTColumnName, stt);

			// True only if at least one row was removed.
			return (0 < cmd.ExecuteNonQuery());
		}

		public int DeleteByTSTID(int tstid)
		{
			// Returns how many rows shared that TSTID, which may be zero.
			return CreateDeleteByTSTIDCommand(tstid).ExecuteNonQuery();
		}
		
		protected virtual IDbCommand CreateDeleteByTSTIDCommand(int tstid)
		{
			string whereSql = "";
			whereSql += "[TSTID]=" + _db.CreateSqlParameterName(TSTIDColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, TSTIDColumnName, tstid);
			return cmd;
		}


		//依SQL條件刪除資料
		public int Delete(string whereSql) {
			// whereSql is appended verbatim; null or empty drops the WHERE clause and removes
			// every row, which is how DeleteAll works. Returns the affected count.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string stringSql = "DELETE FROM [TSTScheme]";
			
			if(whereSql != null && 0 < whereSql.Length)
				stringSql += " WHERE " + whereSql;

			return _db.CreateCommand(stringSql);
		}

		//刪除整個資料表
		public int DeleteAll() {
			return Delete("");
		}

		//取得資料將其轉換為TSTSchemeRow陣列
		protected TSTSchemeRow[] MapRecords(IDbCommand command) {
			using(IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecords(reader);
			}
		}

		//取得資料將其轉換為TSTSchemeRow陣列
		protected TSTSchemeRow[] MapRecords(IDataReader reader) {
			int temp = -1;
			return MapRecords(reader, 0, int.MaxValue, ref temp);
		}

		//依指定範圍取得資料將其轉換為TSTSchemeRow陣列
		protected virtual TSTSchemeRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			// Both bounds are checked before any row is read; a length of 0 yields an empty array.
			if(0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			
			// Rows before the page leave the counter at zero or below. Example: startIndex 2,
			// length 3 over 10 rows gives -1 and 0 (skipped), then 1, 2, 3 (kept); with a count of
			// -1 the loop breaks at 3, with 0 it reads on to 8 and reports 8 + 2 = 10.
			int currentRowIndex = -startIndex;
			
			#region 欄位名稱變數宣告區
			// A negative ordinal makes the mapping below skip that column, so a narrowed select
			// list leaves those properties unset.
			int indexOfTSTID = iQBDB.FindOrdinal(reader, TSTIDColumnName);
			int indexOfSTT = iQBDB.FindOrdinal(reader, STTColumnName);
			int indexOfContentType = iQBDB.FindOrdinal(reader, ContentTypeColumnName);
			int indexOfQType = iQBDB.FindOrdinal(reader, QTypeColumnName);
			int indexOfType = iQBDB.FindOrdinal(reader, TypeColumnName);
			int indexOfDlevel = iQBDB.FindOrdinal(reader, DlevelColumnName);
			int indexOfCCMID = iQBDB.FindOrdinal(reader, CCMIDColumnName);
			#endregion
			
			ArrayList retVal = new ArrayList();
			
			while(reader.Read()) {
				
				currentRowIndex++;

				if(0 < currentRowIndex && currentRowIndex <= length) {
									
					TSTSchemeRow newRow = new TSTSchemeRow();
					retVal.Add(newRow);
					
					// These five columns are converted without a DBNull check, so wherever present
					// they must be non-null; only Dlevel and CCMID are tested with IsDBNull.
					if (0 <= indexOfTSTID) newRow.TSTID = Convert.ToInt32( reader.GetValue(indexOfTSTID) );
					if (0 <= indexOfSTT) newRow.STT = Convert.ToInt32( reader.GetValue(indexOfSTT) );
					if (0 <= indexOfContentType) newRow.ContentType = Convert.ToByte( reader.GetValue(indexOfContentType) );
					if (0 <= indexOfQType) newRow.QType = Convert.ToByte( reader.GetValue(indexOfQType) );
					if (0 <= indexOfType) newRow.Type = Convert.ToByte( reader.GetValue(indexOfType) );
					
					if(0 <= indexOfDlevel && !reader.IsDBNull(indexOfDlevel)) newRow.Dlevel = Convert.ToByte( reader.GetValue(indexOfDlevel) );
					
					if(0 <= indexOfCCMID && !reader.IsDBNull(indexOfCCMID)) newRow.CCMID = Convert.ToInt32( reader.GetValue(indexOfCCMID) );
					
										
					// A non-zero count means the caller wants no total, so reading stops at the
					// last row of the page.
					if(currentRowIndex == length && 0 != totalRecordCount) {
						break;
					}
				}
			}
			
			// A caller that passed 0 gets the number of rows read, with the page offset added
			// back; any other value becomes -1.
			totalRecordCount = (totalRecordCount == 0 ? currentRowIndex + startIndex : -1);
			
			return (TSTSchemeRow[]) retVal.ToArray(typeof(TSTSchemeRow));
		}


		//取得資料將其轉換為DataTable
		protected DataTable MapRecordsToDataTable(IDbCommand command) {
			using(IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecordsToDataTable(reader);
			}
		}

		//取得資料將其轉換為DataTable
		protected DataTable MapRecordsToDataTable(IDataReader reader) {
			// Unlike MapRecords(reader), this passes 0, so every row is read to compute a total
			// that is then discarded.
			int temp = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref temp);
		}

		//依指定範圍取得資料將其轉換為DataTable
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			if(0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if(0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			
			int fieldCount = reader.FieldCount;
			int currentRowIndex = -startIndex;
			DataTable retVal = CreateDataTable();
			iQBDB.MatchColumns(retVal, reader);
			// BeginLoadData suspends notifications, index upkeep and constraints while loading;
			// EndLoadData restores them and can throw if a loaded row breaks a constraint, such as
			// a null in a non-null column.
			retVal.BeginLoadData();
			// One buffer sized to the reader's field count is reused for every row, and
			// LoadDataRow with true leaves each row Unchanged so that a later Update(table) acts
			// only on edits made afterwards.
			object[] values = new object[fieldCount];
			
			while(reader.Read()) {
				currentRowIndex++;
				if(0 < currentRowIndex && currentRowIndex <= length) {
					reader.GetValues(values);
					retVal.LoadDataRow(values, true);
					if(currentRowIndex == length && 0 != totalRecordCount) {
						break;
					}
				}
			}
			
			totalRecordCount = (totalRecordCount == 0 ? currentRowIndex + startIndex : -1);
			
			retVal.EndLoadData();
			return retVal;
		}

		//將DataRow轉換為TSTSchemeRow
		protected virtual TSTSchemeRow MapRow(DataRow row) {
			// Casts directly rather than converting, so each column must hold exactly the int or
			// byte type set by CreateDataTable; a null value leaves that property unset.
			TSTSchemeRow rowValue = new TSTSchemeRow();
			DataTable dataTable = row.Table;
			DataColumn column;
			
			column = dataTable.Columns[TSTIDColumnName];
			if(!row.IsNull(column)) rowValue.TSTID = (int) row[column];
			
			column = dataTable.Columns[STTColumnName];
			if(!row.IsNull(column)) rowValue.STT = (int) row[column];
			
			column = dataTable.Columns[ContentTypeColumnName];
			if(!row.IsNull(column)) rowValue.ContentType = (byte) row[column];
			
			column = dataTable.Columns[QTypeColumnName];
			if(!row.IsNull(column)) rowValue.QType = (byte) row[column];
			
			column = dataTable.Columns[TypeColumnName];
			if(!row.IsNull(column)) rowValue.Type = (byte) row[column];
			
			column = dataTable.Columns[DlevelColumnName];
			if(!row.IsNull(column)) rowValue.Dlevel = (byte) row[column];
			
			column = dataTable.Columns[CCMIDColumnName];
			if(!row.IsNull(column)) rowValue.CCMID = (int) row[column];
			
			return rowValue;
		}

		//建立一個DataTable for 此Table
		protected virtual DataTable CreateDataTable() {
			// Key columns and the three byte columns reject nulls, while Dlevel and CCMID accept
			// them, matching the nullable handling in Insert, Update and MapRecords.
			DataTable retVal = new DataTable();
			
			retVal.TableName = "TSTScheme";
			
			DataColumn column;
			
			column = retVal.Columns.Add(TSTIDColumnName, typeof(int));
				column.AllowDBNull = false;
			column = retVal.Columns.Add(STTColumnName, typeof(int));
				column.AllowDBNull = false;
			column = retVal.Columns.Add(ContentTypeColumnName, typeof(byte));
				column.AllowDBNull = false;
			column = retVal.Columns.Add(QTypeColumnName, typeof(byte));
				column.AllowDBNull = false;
			column = retVal.Columns.Add(TypeColumnName, typeof(byte));
				column.AllowDBNull = false;
			column = retVal.Columns.Add(DlevelColumnName, typeof(byte));
			column = retVal.Columns.Add(CCMIDColumnName, typeof(int));
			return retVal;
		}
		
		//自動產生IDal參數
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value) {
			// Each constant maps to its column's DbType: Int32 for TSTID, STT and CCMID, and Byte
			// for the rest. Any other name throws, so a new column needs a case here.
			switch(paramName) {
				case TSTIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case STTColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				case ContentTypeColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Byte, value);
				case QTypeColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Byte, value);
				case TypeColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Byte, value);
				case DlevelColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Byte, value);
				case CCMIDColumnName:
					return _db.AddParameter(cmd, paramName, DbType.Int32, value);
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
		}
		
	}
}
