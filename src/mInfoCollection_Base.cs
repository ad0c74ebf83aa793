using System;
using System.Data;
using System.Collections;

namespace RallaVel.iQBNet.DataController 
{
	
	/// <summary>
	/// Data access for the [mInfo] table. Each column name constant is also used as the parameter
	/// name for that column, so AddParameter and the SQL builders rely on the two staying the same.
	/// </summary>
	public abstract class mInfoCollection_Base
	{
		
		public const string QBIDColumnName = "QBID";
		public const string QBNameColumnName = "QBName";
		public const string PackageNameColumnName = "PackageName";
		public const string BVersionColumnName = "BVersion";
		public const string TVersionColumnName = "TVersion";
		public const string QVersionColumnName = "QVersion";
		public const string DataBuilDateColumnName = "DataBuilDate";
		public const string SubjectColumnName = "Subject";
		public const string ScopeLevelColumnName = "ScopeLevel";
		public const string MathPluginColumnName = "MathPlugin";
		public const string CharsetColumnName = "Charset";
		public const string FontNameColumnName = "FontName";
		public const string DescriptionColumnName = "Description";
		
		/// <summary>
		/// Every command, reader and parameter is created through this instance. This class never
		/// opens or closes the connection itself.
		/// </summary>
		private iQBDB _db;
		
		public mInfoCollection_Base( iQBDB db )
		{
			_db = db;
		}
		
		protected iQBDB Database
		{
			get {return _db;}
		}
	
		// Generic Select Methods

		/// <summary>
		/// Gets all the records in the database for this type, ordered by the table's clustered index (which is typically the table's primary key).
		/// </summary>
		// Select all.
		public virtual mInfoRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		/// Gets all the records in the database for this type, ordered by the table's clustered index (which is typically the table's primary key), and returns them in a DataTable.
		/// </summary>
		// Select all and return results in a DataTable.
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		/// <summary>
		/// Creates the db command for returning all records.
		/// </summary>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null,null);
		}
		
		//--------------------------------------------------------------------

		/// <summary>
		/// Gets the row of data from the database using the specified WHERE expression.
		/// </summary>
		// Select by WHERE.
		public mInfoRow GetRow( string whereSql )
		{
			// Passing -1 means no total count is wanted, so the mapper stops reading after the
			// first row. With length 1, at most one row is ever built.
			int dummy = -1;
			mInfoRow[] rows = GetAsArray(whereSql, null, 0, 1, ref dummy);
			// When nothing matches, the result is null, not an empty row.
			return (rows.Length == 0) ? null : rows[0];
		}

		/// <summary>
		/// Gets an array of records from the database using the specified WHERE expression ordered by the specified ORDER BY SQL expression.
		/// </summary>
		// Select by WHERE with ORDER BY.
		public mInfoRow[] GetAsArray( string whereSql, string orderBySql )
		{
			int dummy = -1;
			// Zero start and int.MaxValue length return every matching row, and the count stays
			// -1.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref dummy);
		}

		/// <summary>
		/// Gets an array of records from the database, using the specified WHERE and ORDER BY SQL expression, starting with the given record index of the result set and containing up to the specified length of records.
		/// </summary>
		// Select by WHERE with ORDER BY with start index & length.
		public virtual mInfoRow[] GetAsArray( string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount )
		{
			// The reader is disposed here even when mapping throws, for example on a missing
			// column.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets records from the database using the specified WHERE and ORDER BY SQL expressions, and returns them in a DataTable.
		/// </summary>
		// Select by WHERE with ORDER BY getting results in DataTable.
		public DataTable GetAsDataTable( string whereSql, string orderBySql )
		{
			int dummy = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref dummy);
		}

		/// <summary>
		/// Gets records from the database using the specified SQL statement, and returns them in a DataTable.
		/// </summary>
		// Select by SQL statement getting results in DataTable.
		public virtual System.Data.DataTable GetAsDataTable(string stringSql )
		{
			// The statement is run exactly as given, with no table name or clauses added.
			System.Data.IDbCommand cmd = _db.CreateCommand(stringSql);
			return _db.CreateDataTable(cmd);
		}
		
		//--------------------------------------------------------------------
		/// <summary>
		/// Gets an array of records from the database using the specified Select SQL expression.
		/// </summary>
		// Select by a SELECT field with Where and ORDER BY.
		public mInfoRow[] GetAsArray( string selectSql, string whereSql, string orderBySql )
		{
			int dummy = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref dummy);
		}
		/// <summary>
		/// Gets an array of records from the database, using the specified WHERE and ORDER BY SQL expression, starting with the given record index of the result set and containing up to the specified length of records.
		/// </summary>
		// Select by Select xxx,xxx etc. with WHERE with ORDER BY with start index & length.
		public virtual mInfoRow[] GetAsArray( string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount )
		{
			// MapRecords looks up the thirteen columns by name; those that selectSql leaves out
			// keep their defaults.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets records from the database using the specified Select SQL expressions, and returns them in a DataTable.
		/// </summary>
		// Select by a SELECT field with Where and ORDER BY with results in DataTable
		public DataTable GetAsDataTable( string selectSql, string whereSql, string orderBySql )
		{
			int dummy = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref dummy);
		}

		/// <summary>
		/// Gets records from the database starting with the given record index of the result set and containing up to the specified length of records, and returns them in a DataTable.
		/// </summary>
		// Select by a SELECT field with Where and ORDER BY with start index & length an results in DataTable.
		public virtual DataTable GetAsDataTable( string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount )
		{
			// Unlike the array overload, this one copies whatever columns the select returns into
			// a table that already holds the full mInfo column set.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		
		
		/// <summary>
		/// Creates an IDbCommand object ready to execute a query on the database using the specified WHERE and ORDER BY SQL expression.
		/// </summary>
		// Generic Get
		protected virtual IDbCommand CreateGetCommand(string FieldSelect ,string whereSql, string orderBySql)
		{
			// Null or empty FieldSelect, whereSql and orderBySql each drop their clause, so three
			// nulls select every column of every row.
			string sql = "SELECT * FROM [mInfo]";
			if (FieldSelect != null && 0 < FieldSelect.Length)
				sql = "SELECT "+FieldSelect+" FROM [mInfo]";
			if (whereSql != null && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}

		//--------------------------------------------------------------------
		public virtual int GetMaxID(string _stringID)
		{
			try
			{
				int maxID;
				// The value is read back through the MaxID alias, which must match the key used
				// below.
				string sqlstring = "SELECT Max("+_stringID+") AS MaxID FROM [mInfo]";
				System.Data.DataTable dt = GetAsDataTable(sqlstring);
				maxID = 0;
				// If no row comes back, or the maximum is NULL (an empty table), the result is 0.
				if(dt.Rows.Count>0 && dt.Rows[0]["MaxID"] != DBNull.Value)
				{
					maxID = Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}
				return maxID;
			}
			catch(Exception ex)
			{
				// Any failure is raised again as a plain Exception whose message starts with
				// "ERR:".
				throw new Exception("ERR:"+ex.Message);
			}
		}

		/// <summary>
		/// Gets records from the database using the specified WHERE and ORDER BY SQL expressions, and returns them in a DataTable.
		/// </summary>
		// Select by WHERE with ORDER BY with start index & length.
		public virtual DataTable GetAsDataTable( string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount )
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}


		// Generic Get
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			// Null or empty whereSql and orderBySql each drop their clause, so two nulls select
			// every row in provider order.
			string sql = "SELECT * FROM [mInfo]";
			if (whereSql != null && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}
		// Select by PK.
		public virtual mInfoRow GetByPrimaryKey(string qbid)
		{
			// The key is passed as a parameter, not spliced into the SQL. The placeholder text
			// comes from the database object, so it matches the provider's parameter syntax.
			string whereSql = "[QBID]="+_db.CreateSqlParameterName(QBIDColumnName);
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, QBIDColumnName, qbid);
			mInfoRow[] rows = MapRecords(cmd);
			// An unknown key gives null. If the table holds more than one row with that key, only
			// the first is returned.
			return (rows.Length == 0) ? null : rows[0];
		}
	
	
		//--------------------------------------------------------------------
		// Generic Add method.
		public virtual void Insert(mInfoRow value)
		{	
			// Build INSERT command.
			string sql = "INSERT INTO [mInfo] ([QBID], [QBName], [PackageName], [BVersion], [TVersion], [QVersion], [DataBuilDate], [Subject], [ScopeLevel], [MathPlugin], [Charset], [FontName], [Description]) VALUES (" + _db.CreateSqlParameterName(QBIDColumnName) + ", " + _db.CreateSqlParameterName(QBNameColumnName) + ", " + _db.CreateSqlParameterName(PackageNameColumnName) + ", " + _db.CreateSqlParameterName(BVersionColumnName) + ", " + _db.CreateSqlParameterName(TVersionColumnName) + ", " + _db.CreateSqlParameterName(QVersionColumnName) + ", " + _db.CreateSqlParameterName(DataBuilDateColumnName) + ", " + _db.CreateSqlParameterName(SubjectColumnName) + ", " + _db.CreateSqlParameterName(ScopeLevelColumnName) + ", " + _db.CreateSqlParameterName(MathPluginColumnName) + ", " + _db.CreateSqlParameterName(CharsetColumnName) + ", " + _db.CreateSqlParameterName(FontNameColumnName) + ", " + _db.CreateSqlParameterName(DescriptionColumnName) + ")";
			IDbCommand cmd = _db.CreateCommand(sql);
			
			// Add parameters.
			AddParameter(cmd, QBIDColumnName, value.QBID);
			AddParameter(cmd, QBNameColumnName, value.QBName);
			AddParameter(cmd, PackageNameColumnName, value.PackageName);
			AddParameter(cmd, BVersionColumnName, value.BVersion);
			AddParameter(cmd, TVersionColumnName, value.TVersion);
			AddParameter(cmd, QVersionColumnName, value.QVersion);
			// IsDataBuilDateNull sends DBNull, so the DataBuilDate value is not written when the
			// row marks it as null.
			AddParameter(cmd, DataBuilDateColumnName, value.IsDataBuilDateNull ? DBNull.Value : (object) value.DataBuilDate);
			AddParameter(cmd, SubjectColumnName, value.Subject);
			AddParameter(cmd, ScopeLevelColumnName, value.ScopeLevel);
			AddParameter(cmd, MathPluginColumnName, value.MathPlugin);
			AddParameter(cmd, CharsetColumnName, value.Charset);
			AddParameter(cmd, FontNameColumnName, value.FontName);
			AddParameter(cmd, DescriptionColumnName, value.Description);

			// Execute command.
			cmd.ExecuteNonQuery();
		}

		
		/// <summary>
		/// Updates a row in the database.
		/// </summary>
		/// <param name="value">The row to update to the database.</param>
		/// <returns>True if the row was successfully updated; otherwise false.</returns>

		public virtual bool Update(mInfoRow value)
		{	
			// Build UPDATE command.
			string sql = "UPDATE [mInfo] SET [QBName]=" + _db.CreateSqlParameterName(QBNameColumnName) + ", [PackageName]=" + _db.CreateSqlParameterName(PackageNameColumnName) + ", [BVersion]=" + _db.CreateSqlParameterName(BVersionColumnName) + ", [TVersion]=" + _db.CreateSqlParameterName(TVersionColumnName) + ", [QVersion]=" + _db.CreateSqlParameterName(QVersionColumnName) + ", [DataBuilDate]=" + _db.CreateSqlParameterName(DataBuilDateColumnName) + ", [Subject]=" + _db.CreateSqlParameterName(SubjectColumnName) + ", [ScopeLevel]=" + _db.CreateSqlParameterName(ScopeLevelColumnName) + ", [MathPlugin]=" + _db.CreateSqlParameterName(MathPluginColumnName) + ", [Charset]=" + _db.CreateSqlParameterName(CharsetColumnName) + ", [FontName]=" + _db.CreateSqlParameterName(FontNameColumnName) + ", [Description]=" + _db.CreateSqlParameterName(DescriptionColumnName) + " WHERE [QBID]=" + _db.CreateSqlParameterName(QBIDColumnName) + "";
			// QBID is the last placeholder, in the WHERE clause, so its parameter is added last.
			// Keep the parameters in the same order as the placeholders.
			IDbCommand cmd = _db.CreateCommand(sql);
			
			// Add params.
			AddParameter(cmd, QBNameColumnName, value.QBName);
			AddParameter(cmd, PackageNameColumnName, value.PackageName);
			AddParameter(cmd, BVersionColumnName, value.BVersion);
			AddParameter(cmd, TVersionColumnName, value.TVersion);
			AddParameter(cmd, QVersionColumnName, value.QVersion);
			AddParameter(cmd, DataBuilDateColumnName, value.IsDataBuilDateNull ? DBNull.Value : (object) value.DataBuilDate);
			AddParameter(cmd, SubjectColumnName, value.Subject);
			AddParameter(cmd, ScopeLevelColumnName, value.ScopeLevel);
			AddParameter(cmd, MathPluginColumnName, value.MathPlugin);
			AddParameter(cmd, CharsetColumnName, value.Charset);
			AddParameter(cmd, FontNameColumnName, value.FontName);
			AddParameter(cmd, DescriptionColumnName, value.Description);
			AddParameter(cmd, QBIDColumnName, value.QBID);

			// The result is true when at least one row had the given QBID, and false when none
			// did. No exception is thrown for a missing row.
			return (cmd.ExecuteNonQuery() != 0);
		}


		public void Update(DataTable table)
		{
			// With acceptChanges true, each saved row is marked unchanged once written, so calling
			// again does not repeat the writes.
			Update(table, true);
		}
		

		public virtual void Update( DataTable table, bool acceptChanges )
		{
			
			System.Data.DataRowCollection rows = table.Rows;
			// The loop runs backward because AcceptChanges on a deleted row removes it from Rows.
			// Walking down keeps the indexes of rows not yet visited valid.
			for (int i = rows.Count-1; 0 <= i; i-- )
			{
				DataRow row = rows[i];
				switch (row.RowState)
				{
				case System.Data.DataRowState.Added :
					Insert(MapRow(row));
					if (acceptChanges)
						row.AcceptChanges();
					break;
				case System.Data.DataRowState.Deleted :
					// A deleted row cannot give its current QBID, so its changes are rejected
					// briefly to read the key back.
					row.RejectChanges();
					try
					{
						DeleteByPrimaryKey((string) row[QBIDColumnName]);
					}
					finally { row.Delete(); }
					if (acceptChanges)
						row.AcceptChanges();
					break;
				case System.Data.DataRowState.Modified :
					// Rows in the Unchanged or Detached state match no case and are skipped.
					Update(MapRow(row));
					if (acceptChanges)
						row.AcceptChanges();
					break;
				}
			}
		}
	
		//--------------------------------------------------------------------
	
		/// <summary>
		/// Deletes a row from the database. Uses the primary key fields to identify the row to delete.
		/// </summary>
		/// <param name="value">The row to delete.</param>
		/// <returns>True if the row was successfully deleted; false if row wasn't found.</returns>
		public bool Delete(mInfoRow value)
		{
			// This uses only the key. The other values in the row are ignored.
			return DeleteByPrimaryKey(value.QBID);
		}
		
		// Delete by PK.
		public virtual bool DeleteByPrimaryKey(string qbid)
		{
			string whereSql = "[QBID]="+_db.CreateSqlParameterName(QBIDColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, QBIDColumnName, qbid);
			// The result is true when one or more rows were removed.
			return (0 < cmd.ExecuteNonQuery());
		}
		
		//--------------------------------------------------------------------

		/// <summary>
		/// Deletes rows from the database that match the specified WHERE SQL expression.
		/// </summary>
		/// <returns>The number of affected records.</returns>
		// Generic Delete.
		public int Delete( string whereSql )
		{
			// whereSql goes into the statement as text. Null or empty removes every row in the
			// table.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates an IDbCommand object ready to execute a delete on the database using the specified WHERE SQL expression.
		/// </summary>
		protected virtual IDbCommand CreateDeleteCommand( string whereSql )
		{
			string sql = "DELETE FROM [mInfo]";
			if (whereSql != null && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			return _db.CreateCommand(sql);
		}
		
		/// <summary>
		/// Deletes all records in the database for this type.
		/// </summary>
		/// <returns>The number of affected records.</returns>
		public int DeleteAll()
		{
			// An empty condition leaves out the WHERE clause, so every row is deleted.
			return Delete("");
		}

		/// <summary>
		/// Executes the command and maps the resulting records into an array.
		/// </summary>
	
		// Methods for retrieving a typed DataReader from an IDbCommand.
		protected mInfoRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}
	
		protected mInfoRow[] MapRecords( IDataReader reader )
		{
			int dummy = -1;
			// Passing -1 for the count allows an early stop once length rows are mapped. With
			// int.MaxValue, that only happens after the whole reader is read.
			return MapRecords(reader, 0, int.MaxValue, ref dummy);
		}
	
		/// <summary>
		/// Maps the specified number of records on the IDataReader object starting
		/// with the given index into an array of typed row objects.
		/// </summary>
		/// <param name="reader">The IDataReader object containing the resulting data.</param>
		/// <param name="startIndex">The starting index (0 based) to start from in the result set.</param>
		/// <param name="length">The number of records to retrieve.</param>
		protected virtual mInfoRow[] MapRecords( IDataReader reader, int startIndex, int length, ref int totalRecordCount )
		{
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
				
			// The counter starts negative so that the first startIndex rows are skipped. For
			// example, with startIndex 10 and length 5, rows 1 to 10 bring the counter up to 0,
			// and rows 11 to 15 (counter 1 to 5) are mapped.
			int totalRecords = -startIndex;
					
			// Ordinals are looked up once, before the loop. A column missing from the select
			// throws here, before any row is read.
			int indexQBID = iQBDB.FindOrdinal(reader, QBIDColumnName);
			int indexQBName = iQBDB.FindOrdinal(reader, QBNameColumnName);
			int indexPackageName = iQBDB.FindOrdinal(reader, PackageNameColumnName);
			int indexBVersion = iQBDB.FindOrdinal(reader, BVersionColumnName);
			int indexTVersion = iQBDB.FindOrdinal(reader, TVersionColumnName);
			int indexQVersion = iQBDB.FindOrdinal(reader, QVersionColumnName);
			int indexDataBuilDate = iQBDB.FindOrdinal(reader, DataBuilDateColumnName);
			int indexSubject = iQBDB.FindOrdinal(reader, SubjectColumnName);
			int indexScopeLevel = iQBDB.FindOrdinal(reader, ScopeLevelColumnName);
			int indexMathPlugin = iQBDB.FindOrdinal(reader, MathPluginColumnName);
			int indexCharset = iQBDB.FindOrdinal(reader, CharsetColumnName);
			int indexFontName = iQBDB.FindOrdinal(reader, FontNameColumnName);
			int indexDescription = iQBDB.FindOrdinal(reader, DescriptionColumnName);

			
			System.Collections.ArrayList array = new System.Collections.ArrayList();
			while (reader.Read())
			{
				totalRecords++;
				
				// Rows past the page are still read but not built, so the loop can go on counting
				// them.
				if (0 < totalRecords && totalRecords <= length)
				{
					mInfoRow record = new mInfoRow();
					array.Add(record);
	
					if (0 <= indexQBID && !reader.IsDBNull(indexQBID))
						record.QBID = System.Convert.ToString(reader.GetValue(indexQBID));
					if (0 <= indexQBName && !reader.IsDBNull(indexQBName))
						record.QBName = System.Convert.ToString(reader.GetValue(indexQBName));
					if (0 <= indexPackageName && !reader.IsDBNull(indexPackageName))
						record.PackageName = System.Convert.ToString(reader.GetValue(indexPackageName));
					if (0 <= indexBVersion && !reader.IsDBNull(indexBVersion))
						record.BVersion = System.Convert.ToString(reader.GetValue(indexBVersion));
					if (0 <= indexTVersion && !reader.IsDBNull(indexTVersion))
						record.TVersion = System.Convert.ToString(reader.GetValue(indexTVersion));
					if (0 <= indexQVersion && !reader.IsDBNull(indexQVersion))
						record.QVersion = System.Convert.ToString(reader.GetValue(indexQVersion));
					if (0 <= indexDataBuilDate && !reader.IsDBNull(indexDataBuilDate))
						record.DataBuilDate = System.Convert.ToDateTime(reader.GetValue(indexDataBuilDate));
					if (0 <= indexSubject && !reader.IsDBNull(indexSubject))
						record.Subject = System.Convert.ToString(reader.GetValue(indexSubject));
					// These three columns are read without a null check. A DBNull here makes
					// Convert.ToByte throw, which matches AllowDBNull being false in
					// CreateDataTable.
					if (0 <= indexScopeLevel) record.ScopeLevel = System.Convert.ToByte(reader.GetValue(indexScopeLevel));
					if (0 <= indexMathPlugin) record.MathPlugin = System.Convert.ToByte(reader.GetValue(indexMathPlugin));
					if (0 <= indexCharset) record.Charset = System.Convert.ToByte(reader.GetValue(indexCharset));
					if (0 <= indexFontName && !reader.IsDBNull(indexFontName))
						record.FontName = System.Convert.ToString(reader.GetValue(indexFontName));
					if (0 <= indexDescription && !reader.IsDBNull(indexDescription))
						record.Description = System.Convert.ToString(reader.GetValue(indexDescription));

					
					// The loop stops early only when the caller does not want a total, which is
					// any input count other than 0. With 0, reading goes on to the end so that
					// every row is counted.
					if (totalRecords == length  &&  totalRecordCount != 0 )
					{
	   					break;
					}
				}
			}
	
			// On input, 0 asks for the total. For example, 23 rows with startIndex 10 end with the
			// counter at 13, and 13 + 10 gives 23. Any other input comes back as -1.
			totalRecordCount = (totalRecordCount == 0) ? totalRecords + startIndex : -1;
			
			return (mInfoRow[]) array.ToArray(typeof(mInfoRow));
		}
		
		// ----
		protected System.Data.DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}
		}
	
		protected System.Data.DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// Here 0 is passed instead of -1, so this path always reads the reader to the end and
			// counts the rows, even though the count is discarded.
			int dummy = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref dummy);
		}
	
		/// <summary>
		/// Maps the specified number of records on the IDataReader object starting
		/// with the given index into DataTable object.
		/// </summary>
		/// <param name="reader">The IDataReader object containing the resulting data.</param>
		/// <param name="startIndex">The starting index (0 based) to start from in the result set.</param>
		/// <param name="length">The number of records to retrieve.</param>
		protected virtual System.Data.DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (startIndex < 0)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			
			int totalColumns = reader.FieldCount; 
			
			// The paging here works the same way as in MapRecords: the counter starts at
			// -startIndex, rows are loaded when it is between 1 and length, and 0 on input asks
			// for the total.
			int totalRecords = -startIndex;
			
			System.Data.DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			table.BeginLoadData();
			// One buffer is reused for every row. LoadDataRow copies the values, so overwriting
			// the buffer on the next read does not change rows already loaded.
			object[] values = new object[totalColumns];
			while (reader.Read())
			{
				totalRecords++;
				
				if (0 < totalRecords && totalRecords <= length)
				{
					reader.GetValues(values);
					// Passing true loads rows as Unchanged, so a later Update(table) writes
					// nothing for them until they are edited.
					table.LoadDataRow(values, true);
					
					if (totalRecords == length && totalRecordCount != 0)
					{
	   					break;
					}
				}
			}
			// The total is set the same way as in MapRecords: it is the row count when 0 was
			// passed in, and -1 otherwise.
			totalRecordCount = (totalRecordCount == 0) ? totalRecords + startIndex : -1;
			table.EndLoadData();
			return table;
		}
		
		/// <summary>
		/// Maps a DataRow object of an mInfo DataTable to an mInfoRow object.
		/// </summary>
		protected virtual mInfoRow MapRow(System.Data.DataRow row)
		{
			// Direct casts expect the column types that CreateDataTable sets. A table whose
			// columns hold other types throws InvalidCastException, and a table without one of
			// these columns fails on the null check.
			mInfoRow mappedObject = new mInfoRow();
			System.Data.DataTable dataTable = row.Table;
			System.Data.DataColumn dataColumn;
			
			dataColumn = dataTable.Columns[QBIDColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.QBID = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[QBNameColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.QBName = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[PackageNameColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.PackageName = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[BVersionColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.BVersion = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[TVersionColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.TVersion = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[QVersionColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.QVersion = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[DataBuilDateColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.DataBuilDate = (System.DateTime) row[dataColumn];
			dataColumn = dataTable.Columns[SubjectColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.Subject = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[ScopeLevelColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.ScopeLevel = (System.Byte) row[dataColumn];
			dataColumn = dataTable.Columns[MathPluginColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.MathPlugin = (System.Byte) row[dataColumn];
			dataColumn = dataTable.Columns[CharsetColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.Charset = (System.Byte) row[dataColumn];
			dataColumn = dataTable.Columns[FontNameColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.FontName = (System.String) row[dataColumn];
			dataColumn = dataTable.Columns[DescriptionColumnName];
			if (!row.IsNull(dataColumn))
				mappedObject.Description = (System.String) row[dataColumn];
			
			return mappedObject;
		}
		
		/// <summary>
		/// Creates a new DataTable instance with the columns corresponding to the properties of mInfoRow.
		/// </summary>
		/// <returns>A new DataTable instance.</returns>
		protected virtual System.Data.DataTable CreateDataTable()
		{
			DataTable dataTable = new System.Data.DataTable();
			// Columns are added in the same order as the INSERT column list.
			dataTable.TableName = "mInfo";
	
			System.Data.DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add(QBIDColumnName, typeof(System.String));
			dataColumn.MaxLength = 0x11;
			dataColumn = dataTable.Columns.Add(QBNameColumnName, typeof(System.String));
			dataColumn.MaxLength = 0xff;
			dataColumn = dataTable.Columns.Add(PackageNameColumnName, typeof(System.String));
			dataColumn.MaxLength = 50;
			dataColumn = dataTable.Columns.Add(BVersionColumnName, typeof(System.String));
			dataColumn.MaxLength = 10;
			dataColumn = dataTable.Columns.Add(TVersionColumnName, typeof(System.String));
			dataColumn.MaxLength = 10;
			dataColumn = dataTable.Columns.Add(QVersionColumnName, typeof(System.String));
			dataColumn.MaxLength = 10;
			dataColumn = dataTable.Columns.Add(DataBuilDateColumnName, typeof(System.DateTime));
			dataColumn = dataTable.Columns.Add(SubjectColumnName, typeof(System.String));
			dataColumn.MaxLength = 30;
			dataColumn = dataTable.Columns.Add(ScopeLevelColumnName, typeof(System.Byte));
			// The three byte columns reject nulls, matching the reads in MapRecords that have no
			// null check.
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(MathPluginColumnName, typeof(System.Byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(CharsetColumnName, typeof(System.Byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FontNameColumnName, typeof(System.String));
			dataColumn.MaxLength = 0xff;
			dataColumn = dataTable.Columns.Add(DescriptionColumnName, typeof(System.String));
			dataColumn.MaxLength = 0xff;

			return dataTable;
		}
		
		// Methods populating the parameters of a command.
		
		/// <summary>
		/// Creates and adds a new parameter with the given value to and IDbCommand.
		/// </summary>
		/// <param name="cmd">A database command.</param>
		/// <param name="paramName">Name of the parameter.</param>
		/// <param name="value">The value of the parameter.</param>
		/// <returns>An IDbDataParameter object.</returns>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter parameter;
			
			switch (paramName)
			{
			case QBIDColumnName:
				// Each column has its own case, so a column added to the SQL without a case here
				// fails fast with the exception below.
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case QBNameColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case PackageNameColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case BVersionColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case TVersionColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case QVersionColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case DataBuilDateColumnName:
				// SqlDataReader/SqlParameter DateTime objects must not contain milliseconds so we remove them.
				if (null != value && DBNull.Value != value)
				{
					System.DateTime dateTime = (System.DateTime)value;
					// Only the milliseconds are removed. For example, 10:15:30.345 becomes
					// 10:15:30.000.
					value = dateTime.AddMilliseconds(-dateTime.Millisecond);
				}
			
				parameter = _db.AddParameter(cmd, paramName, DbType.DateTime, value);
				break;
			case SubjectColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case ScopeLevelColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
				break;
			case MathPluginColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
				break;
			case CharsetColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
				break;
			case FontNameColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			case DescriptionColumnName:
				parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
				break;
			default:
				// Parameter names must be one of the column name constants. Any other name throws
				// before the command runs.
				throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
			
			return parameter;
		}
		
	}

}
