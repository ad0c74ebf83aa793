using System;
using System.Collections;
using System.Data;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Collection object for accessing the TSTCCM table.
	/// </summary>
	public abstract class TSTCCMCollection_Base
	{
		/// <summary>
		/// These names double as parameter names; AddParameter accepts only these three and throws
		/// ArgumentException for any other name.
		/// </summary>
		public const string TSTIDColumnName = "TSTID";
		public const string CCMIDColumnName = "CCMID";
		public const string RatioColumnName = "Ratio";

		/// <summary>
		/// The database the collection will use.
		/// </summary>
		private iQBDB _db;

		/// <summary>
		/// Class constructor.
		/// </summary>
		public TSTCCMCollection_Base(iQBDB db)
		{
			// There is no null check here, so a null db fails only at the first query.
			this._db = db;
		}
	
		/// <summary>
		/// Gets the Database object used by this collection.
		/// </summary>
		protected iQBDB Database
		{
			get { return this._db; }
		}

		/// <summary>
		/// Gets all records.
		/// </summary>
		public virtual TSTCCMRow[] GetAll()
		{
			// Reads go through the virtual CreateGetAllCommand, so an override changes both GetAll
			// and GetAllAsDataTable.
			return this.MapRecords( this.CreateGetAllCommand() );
		}

		public virtual DataTable GetAllAsDataTable()
		{
			return this.MapRecordsToDataTable( this.CreateGetAllCommand() );
		}

		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand( null, null );
		}

		/// <summary>
		/// Gets the first record that matches the specified criteria.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public TSTCCMRow GetRow(string whereSql)
		{
			// A non-zero count (-1) lets MapRecords stop after the first kept row instead of
			// reading on to count, and -1 comes back.
			int totalCount = -1;

			// Only one row is kept; no order is given, so which row comes first is up to the
			// database.
			TSTCCMRow[] records = this.GetAsArray(whereSql, null, 0, 1, ref totalCount);

			return (records.Length == 0) ? null : records[0];
		}


		/// <summary>
		/// Gets all records that match the specified criteria.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public TSTCCMRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalCount = -1;

			return this.GetAsArray( whereSql, orderBySql, 0, int.MaxValue, ref totalCount);
		}


		/// <summary>
		/// Gets all records that match the specified criteria and loads them into the specified array.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public virtual TSTCCMRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// The reader is disposed once mapping returns. Paging is done while reading, so rows
			// before startIndex are still fetched from the database.
			using(IDataReader reader = this._db.ExecuteReader( this.CreateGetCommand(whereSql, orderBySql) ))
			return this.MapRecords(reader, startIndex, length, ref totalRecordCount);
		}

		/// <summary>
		/// Gets all records that match the specified criteria and returns them via a DataTable.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalCount = -1;
			return this.GetAsDataTable( whereSql, orderBySql, 0, int.MaxValue, ref totalCount);
		}

		/// <summary>
		/// Runs stringSql as a complete statement; GetMaxID relies on this overload.
		/// </summary>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			IDbCommand cmd = this._db.CreateCommand(stringSql);
			return _db.CreateDataTable(cmd);
		}

		/// <summary>
		/// Gets all records that match the specified criteria.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public TSTCCMRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int totalCount = -1;

			return this.GetAsArray( selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalCount);
		}


		/// <summary>
		/// Gets all records that match the specified criteria and loads them into the specified array.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public virtual TSTCCMRow[] GetAsArray(string selectSql ,string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = this._db.ExecuteReader( this.CreateGetCommand(selectSql,whereSql, orderBySql) ))
				return this.MapRecords(reader, startIndex, length, ref totalRecordCount);
		}
		/// <summary>
		/// Gets all records that match the specified criteria and returns them via a DataTable.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public DataTable GetAsDataTable(string selectSql,string whereSql, string orderBySql)
		{
			int totalCount = -1;
			return this.GetAsDataTable( selectSql,whereSql, orderBySql, 0, int.MaxValue, ref totalCount);
		}

		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = this._db.ExecuteReader( this.CreateGetCommand(selectSql,whereSql, orderBySql) ))
				return this.MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
		}

		/// <summary>
		/// Returns an IDbCommand with the appropriately generated SQL.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			// The text arguments are inserted into the SQL as given. Null or empty ones are left
			// out, so with none of them every row of the table is selected.
			string sql = "SELECT * FROM [TSTCCM]";
			
			// Example: FieldSelect "TSTID, Ratio" gives "SELECT TSTID, Ratio FROM [TSTCCM]", and
			// MapRecords leaves unlisted columns at their default.
			if( null != FieldSelect && 0 < FieldSelect.Length )
			 sql = "SELECT " + FieldSelect + " FROM [TSTCCM]";

			if( null != whereSql && 0 < whereSql.Length )
				sql += " WHERE " + whereSql;
			
			if (null != orderBySql && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;

			return this._db.CreateCommand(sql);
		}

      /// <summary>
      /// _stringID names the column and is inserted as given. Returns 0 when the table is empty,
      /// since MAX then yields NULL.
      /// </summary>
      public virtual int GetMaxID(string _stringID) 
      {

        try
        {

          int intID;
          string strSQL = "SELECT Max(" + _stringID + ") AS MaxID FROM [TSTCCM]";

          DataTable objDataTable= GetAsDataTable(strSQL);

          intID = 0;
          // Without the DBNull check, an empty table would make Convert.ToInt32 throw
          // InvalidCastException.
          if (objDataTable.Rows.Count >= 1 && objDataTable.Rows[0]["MaxID"] != DBNull.Value) 
          {
            intID = Convert.ToInt32(objDataTable.Rows[0]["MaxID"]);
          }
          return intID;
        }
        catch (Exception theException)
        {
          // Any failure is rethrown as a plain Exception with "ERR:" before the message; the
          // original exception type and stack trace are not kept.
          throw new Exception("ERR:" + theException.Message);
        }
      }
    
		/// <summary>
		/// Gets all records that match the specified criteria and returns them via a DataTable.
		/// The search condition(s) should be specified using SQL syntax in the whereSql parameter. <para />
		/// eg. "Column1 = 5 AND Column2 LIKE 'ABC%'" <para />
		/// </summary>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using(IDataReader reader = this._db.ExecuteReader( this.CreateGetCommand(whereSql, orderBySql) ))
				return this.MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
		}

		/// <summary>
		/// Returns an IDbCommand with the appropriately generated SQL.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string sql = "SELECT * FROM [TSTCCM]";
			
			if( null != whereSql && 0 < whereSql.Length )
				sql += " WHERE " + whereSql;
			
			if (null != orderBySql && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;

			return this._db.CreateCommand(sql);
		}

		/// <summary>
		/// Gets a single record by its primary key.
		/// </summary>
		public virtual TSTCCMRow GetByPrimaryKey(int tstid, int ccmid)
		{
			// Placeholder names come from _db.CreateSqlParameterName and must pair with the names
			// passed to AddParameter below.
			string whereSql = "[TSTID]=" + _db.CreateSqlParameterName("TSTID") + " AND [CCMID]=" + _db.CreateSqlParameterName("CCMID");
			IDbCommand cmd = CreateGetCommand(whereSql , null );
			AddParameter(cmd, TSTIDColumnName, tstid);
			AddParameter(cmd, CCMIDColumnName, ccmid);
			
			TSTCCMRow[] results = MapRecords( cmd );

			return (results.Length == 0) ? null : results[0];
		}

		/// <summary>
		/// Gets all records that match the specified CCMID.
		/// </summary>
		public virtual TSTCCMRow[] GetByCCMID(int ccmid)
		{
			return this.MapRecords( this.CreateGetByCCMIDCommand(ccmid) );
		}

		public virtual DataTable GetByCCMIDAsDataTable(int ccmid)
		{
			return this.MapRecordsToDataTable( this.CreateGetByCCMIDCommand(ccmid) );
		}

		protected virtual IDbCommand CreateGetByCCMIDCommand(int ccmid)
		{
			string whereSql = "";
			whereSql += "[CCMID]=" + _db.CreateSqlParameterName(CCMIDColumnName);

			IDbCommand cmd = CreateGetCommand(whereSql , null );
			AddParameter(cmd, CCMIDColumnName, ccmid);

			return cmd;
		}

		/// <summary>
		/// Gets all records that match the specified TSTID.
		/// </summary>
		public virtual TSTCCMRow[] GetByTSTID(int tstid)
		{
			return this.MapRecords( this.CreateGetByTSTIDCommand(tstid) );
		}

		public virtual DataTable GetByTSTIDAsDataTable(int tstid)
		{
			return this.MapRecordsToDataTable( this.CreateGetByTSTIDCommand(tstid) );
		}

		protected virtual IDbCommand CreateGetByTSTIDCommand(int tstid)
		{
			string whereSql = "";
			whereSql += "[TSTID]=" + _db.CreateSqlParameterName(TSTIDColumnName);

			IDbCommand cmd = CreateGetCommand(whereSql , null );
			AddParameter(cmd, TSTIDColumnName, tstid);

			return cmd;
		}

		/// <summary>
		/// Inserts a record into the database.
		/// </summary>
		public virtual void Insert(TSTCCMRow value)
		{
			string sql =
				"INSERT INTO [TSTCCM]"
				+ " ([TSTID], [CCMID], [Ratio]) VALUES ("
				+ _db.CreateSqlParameterName("TSTID")
				+ ", " + _db.CreateSqlParameterName("CCMID")
				+ ", " + _db.CreateSqlParameterName("Ratio")
				+ ")";

			IDbCommand cmd = this._db.CreateCommand(sql);
			AddParameter(cmd, TSTIDColumnName, value.TSTID);
			AddParameter(cmd, CCMIDColumnName, value.CCMID);
			AddParameter(cmd, RatioColumnName, value.Ratio);

			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Updates a record in the database.
		/// </summary>
		public virtual bool Update(TSTCCMRow value)
		{
			// Parameters are added in the order their placeholders appear (Ratio, TSTID, CCMID).
			// Keep them aligned if the statement changes, since providers that bind by position
			// rely on that order.
			string sql =
				"UPDATE [TSTCCM] SET [Ratio]=" + _db.CreateSqlParameterName("Ratio")
				+ " WHERE [TSTID]=" + _db.CreateSqlParameterName("TSTID")
				+ " AND [CCMID]=" + _db.CreateSqlParameterName("CCMID");

			IDbCommand cmd = this._db.CreateCommand(sql);
			AddParameter(cmd, RatioColumnName, value.Ratio);
			AddParameter(cmd, TSTIDColumnName, value.TSTID);
			AddParameter(cmd, CCMIDColumnName, value.CCMID);

			// Returns false when no row has this key; nothing is inserted in that case.
			return ( 0 != cmd.ExecuteNonQuery() );
		}

		/// <summary>
		/// Updates the changed TSTCCM rows of a DataTable in the database.
		/// </summary>
		public void Update(DataTable table)
		{
			this.Update(table, true);
		}

		/// <summary>
		/// Updates the changed TSTCCM rows of a DataTable in the database.
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// The loop runs from the last row down because AcceptChanges on a deleted row removes
			// it from Rows. Counting up would skip the row after each removal.
			for(int i=rows.Count-1; 0<=i; i--)
			{
				DataRow row = rows[i];
				switch(row.RowState)
				{ 
					case DataRowState.Added:
						// If a database call throws, the loop stops. Rows already handled keep
						// their accepted state, and rows at lower indices stay unsaved.
						this.Insert( this.MapRow(row) );
						if(acceptChanges) row.AcceptChanges();
						break;

					case DataRowState.Deleted:
						// The values of a deleted row cannot be read, so the row is restored to
						// read its key. It is marked deleted again in finally, even when the
						// database delete throws.
						row.RejectChanges();
						try
						{this.DeleteByPrimaryKey((int)row[TSTIDColumnName],(int)row[CCMIDColumnName]);}
						finally { row.Delete(); } 
						// With acceptChanges false, rows keep their Added, Deleted or Modified
						// state, so a second Update repeats the same statements.
						if(acceptChanges) row.AcceptChanges();
						break;

					case DataRowState.Modified:
						// The bool result is not checked, so a row whose key matches nothing still
						// has its changes accepted.
						this.Update( this.MapRow(row) );
						if(acceptChanges) row.AcceptChanges();
						break;
				}
			}
		}


		/// <summary>
		/// Deletes a record from the database.
		/// </summary>
		public bool Delete(TSTCCMRow value)
		{
			return this.DeleteByPrimaryKey(value.TSTID, value.CCMID);
		}

		/// <summary>
		/// Deletes a single record from the database by its primary key.
		/// </summary>
		public virtual bool DeleteByPrimaryKey(int tstid, int ccmid)
		{
			string whereSql = "[TSTID]=" + _db.CreateSqlParameterName("TSTID") + " AND [CCMID]=" + _db.CreateSqlParameterName("CCMID");
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			AddParameter(cmd, TSTIDColumnName, tstid);
			AddParameter(cmd, CCMIDColumnName, ccmid);

			// Returns true if at least one row was removed.
			return ( 0 < cmd.ExecuteNonQuery() );
		}

		/// <summary>
		/// Deletes all records that match the specified CCMID.
		/// </summary>
		public int DeleteByCCMID(int ccmid)
		{
			return this.CreateDeleteByCCMIDCommand(ccmid).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteByCCMIDCommand(int ccmid)
		{
			string whereSql = "";
			whereSql += "[CCMID]=" + _db.CreateSqlParameterName(CCMIDColumnName);

			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			AddParameter(cmd, CCMIDColumnName, ccmid);

			return cmd;
		}

		/// <summary>
		/// Deletes all records that match the specified TSTID.
		/// </summary>
		public int DeleteByTSTID(int tstid)
		{
			return this.CreateDeleteByTSTIDCommand(tstid).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteByTSTIDCommand(int tstid)
		{
			string whereSql = "";
			whereSql += "[TSTID]=" + _db.CreateSqlParameterName(TSTIDColumnName);

			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			AddParameter(cmd, TSTIDColumnName, tstid);

			return cmd;
		}

		/// <summary>
		/// Deletes all records that match the specified criteria.
		/// </summary>
		public int Delete(string whereSql)
		{
			// whereSql is inserted as given; null or empty removes every row.
			return this.CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// Returns an IDbCommand with the appropriately generated SQL.
		/// </summary>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string sql = "DELETE FROM [TSTCCM]";
			
			if( null != whereSql && 0 < whereSql.Length )
				sql += " WHERE " + whereSql;
			
			return this._db.CreateCommand(sql);
		}

		/// <summary>
		/// Deletes all records. To delete selected records use the "Delete(string )" method.
		/// </summary>
		public int DeleteAll()
		{
			// An empty clause means no WHERE is added, so every row in TSTCCM is deleted.
			return Delete("");
		}

		protected TSTCCMRow[] MapRecords(IDbCommand command)
		{
			using(IDataReader reader = this._db.ExecuteReader(command))
			return this.MapRecords(reader);
		}

		protected TSTCCMRow[] MapRecords(IDataReader reader)
		{
			// -1 means no total count is wanted.
			int totalCount = -1;
			return this.MapRecords(reader, 0, int.MaxValue, ref totalCount);
		}

		/// <summary>
		/// Pages while reading: the n-th row (1-based) is kept when startIndex &lt; n &lt;=
		/// startIndex + length. Example: with startIndex 2 and length 3, i runs -1, 0, 1, 2, 3 and
		/// rows 3 to 5 are kept. With length 0 no row is kept.
		/// </summary>
		protected virtual TSTCCMRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if( 0 > startIndex )
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");

			if( 0 > length )
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// A negative ordinal is treated as a missing column, so a narrower select leaves that
			// field at its default.
			int TSTIDColumnIndex = iQBDB.FindOrdinal(reader, TSTIDColumnName);
			int CCMIDColumnIndex = iQBDB.FindOrdinal(reader, CCMIDColumnName);
			int RatioColumnIndex = iQBDB.FindOrdinal(reader, RatioColumnName);

			System.Collections.ArrayList results = new System.Collections.ArrayList();

			int i=-startIndex;

			while(reader.Read())
			{
				i++;
				if( 0 < i && i<=(length) )
				{
					// Map the current row to the TSTCCM table.
					TSTCCMRow t = new TSTCCMRow();
					results.Add( t );

					// Convert.ToInt32 throws InvalidCastException on DBNull, so a NULL in any
					// mapped column fails the whole read.
					if (0 <= TSTIDColumnIndex) t.TSTID = Convert.ToInt32(reader.GetValue(TSTIDColumnIndex));
					if (0 <= CCMIDColumnIndex) t.CCMID = Convert.ToInt32(reader.GetValue(CCMIDColumnIndex));
					if (0 <= RatioColumnIndex) t.Ratio = Convert.ToSingle(reader.GetValue(RatioColumnIndex));

					// Passing totalRecordCount 0 disables this early exit, so every row is read
					// and counted.
					if( i==length && 0!=totalRecordCount ){ break; }
				}
			}

			// Only a 0 input gets a count back. i+startIndex equals the rows read: with 10 rows
			// and startIndex 2, i ends at 8, giving 10. Any other input returns -1.
			totalRecordCount = (totalRecordCount==0) ? i+startIndex : -1;

			return (TSTCCMRow[]) results.ToArray( typeof(TSTCCMRow) );
		}

		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using(IDataReader reader = this._db.ExecuteReader(command))
			return this.MapRecordsToDataTable(reader);
		}

		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// Starting at 0 makes the whole result get read and counted, though the count is
			// discarded here.
			int totalCount = 0;
			return this.MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalCount);
		}

		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if( 0 > startIndex )
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");

			if( 0 > length )
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");


			int fieldCount = reader.FieldCount;

			int i=-startIndex;

			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// BeginLoadData defers constraint checks to EndLoadData, so a NULL loaded into one of
			// the non-null columns surfaces there as a ConstraintException.
			table.BeginLoadData();

			// One buffer is reused for every row; GetValues overwrites it and LoadDataRow copies
			// the values into the new row.
			object[] values = new object[fieldCount];
			while(reader.Read())
			{
				i++;
				if( 0 < i && i<=(length) )
				{
					reader.GetValues(values);
					// Passing true adds rows as Unchanged, so Update(DataTable) later sees only
					// changes made after loading.
					table.LoadDataRow(values, true);	

					if( i==length && 0!=totalRecordCount ){ break; }
				}
			}

			totalRecordCount = (totalRecordCount==0) ? i+startIndex : -1;

			table.EndLoadData();
			return table;
		}

		/// <summary>
		/// Maps a data row to a TSTCCMRow.
		/// </summary>
		protected virtual TSTCCMRow MapRow(DataRow row)
		{
			TSTCCMRow t = new TSTCCMRow();
			DataTable table = row.Table;
			DataColumn c;

			c = table.Columns[TSTIDColumnName];
			// The direct casts need the column types set in CreateDataTable (Int32, Int32,
			// Single); other column types throw InvalidCastException. NULL columns leave the field
			// at its default.
			if( !row.IsNull(c) ) t.TSTID = (int) row[c];
			
			c = table.Columns[CCMIDColumnName];
			if( !row.IsNull(c) ) t.CCMID = (int) row[c];
			
			c = table.Columns[RatioColumnName];
			if( !row.IsNull(c) ) t.Ratio = (float) row[c];
			
			return t;
		}

		/// <summary>
		/// Returns an appropriately configured DataTable.
		/// </summary>
		protected virtual DataTable CreateDataTable()
		{
			DataTable table = new DataTable();
			table.TableName = "TSTCCM";
			DataColumn c;
			
			// All three columns reject DBNull, which matches the non-null casts in MapRow.
			c = table.Columns.Add(TSTIDColumnName, typeof(System.Int32));
			c.AllowDBNull = false;
						
			c = table.Columns.Add(CCMIDColumnName, typeof(System.Int32));
			c.AllowDBNull = false;
						
			c = table.Columns.Add(RatioColumnName, typeof(System.Single));
			c.AllowDBNull = false;
						
			return table;
		}

		/// <summary>
		/// Adds parameter to the specified command object.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter param;

			// The two key names map to DbType.Int32 and Ratio to DbType.Single.
			switch( paramName )
			{
				case "TSTID":
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;

				case "CCMID":
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;

				case "Ratio":
					param = _db.AddParameter(cmd, paramName, DbType.Single, value);
					break;

				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}

			return param;
		}

    }
}
