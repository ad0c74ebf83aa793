/*
 * Reads and writes the mTestList table through the iQBDB passed to the constructor, which is the
 * only state the class keeps. CreateGetCommand builds queries as SQL text, appending
 * caller-supplied field, where and order-by fragments verbatim. MapRecords turns the results into
 * mTestListRow arrays and MapRecordsToDataTable into DataTables; both can skip and limit rows for
 * paging. Inserts, updates and deletes use parameterised statements whose parameter types
 * AddParameter picks by column name. Update(DataTable) replays each changed row's state through
 * Insert, Update and DeleteByPrimaryKey, using MapRow to turn DataRows into mTestListRow objects.
 */
using System;
using System.Data;
using System.Collections;


namespace RallaVel.iQBNet.DataController
{
 public abstract class mTestListCollection_Base
  {
    /// <summary>
    /// Each name is used for reader ordinals, DataTable columns, SQL parameter names and the
    /// AddParameter switch, so renaming one affects all four.
    /// </summary>
    public const string TESTIDColumnName = "TESTID";
    public const string TestFileNameColumnName = "TestFileName";
    public const string TestNameColumnName = "TestName";
    public const string IssueDateColumnName = "IssueDate";
    public const string TestTypeColumnName = "TestType";
    public const string NumberOfItemColumnName = "NumberOfItem";
    public const string DifficultyColumnName = "Difficulty";
    public const string TSTIDColumnName = "TSTID";

    private iQBDB _db;

    public mTestListCollection_Base (iQBDB db)
    {
      _db = db;
    }

    protected iQBDB Database
    {
      get { return _db; }
    }

    /// <summary>
    /// Reads every row with no filter, order or paging.
    /// </summary>
    public virtual mTestListRow[] GetAll()
    {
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

    /// <summary>
    /// Asks for one row with a count of -1, so the mapper stops after the first match; returns null
    /// when nothing matches.
    /// </summary>
    public mTestListRow GetRow(string whereSql)
    {
      int totalRowCount = -1;
      mTestListRow[] temp = GetAsArray(whereSql, null, 0, 1, ref totalRowCount);
      return (0 == temp.Length ? null : temp[0]);
    }

    public mTestListRow[] GetAsArray(string whereSql, string orderBySql)
    {
      int totalRowCount=-1;
      // Int32.MaxValue as length means no limit in practice, and startIndex 0 skips nothing.
      return GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRowCount);
    }

    /// <summary>
    /// Skips startIndex rows and returns at most length rows; pass totalRecordCount as 0 to get the
    /// full row count back, while any other value yields -1, as traced in MapRecords.
    /// </summary>
    public virtual mTestListRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
    {
      using(IDataReader reader=_db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
      {
        return MapRecords(reader, startIndex, length, ref totalRecordCount);
      }
    }

    public DataTable GetAsDataTable(string whereSql, string orderBySql)
    {
      int totalRowCount = -1;
      return GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRowCount);
    }

    /// <summary>
    /// Runs the given SQL text as it is, with no table name or clauses added; GetMaxID uses it.
    /// </summary>
    public virtual DataTable GetAsDataTable(string stringSql)
    {
        IDbCommand dbCommand = this._db.CreateCommand(stringSql);
        return this._db.CreateDataTable(dbCommand);
    }

    public mTestListRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
    {
      int totalRowCount = -1;
      return GetAsArray(selectSql,whereSql, orderBySql, 0, Int32.MaxValue, ref totalRowCount);
    }

    public virtual mTestListRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
    {
      using(IDataReader reader=_db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
      {
        return MapRecords(reader, startIndex, length, ref totalRecordCount);
      }
    }

    public DataTable GetAsDataTable(string selectSql,string whereSql, string orderBySql)
    {
      int totalRowCount = -1;
      return GetAsDataTable(selectSql,whereSql, orderBySql, 0, Int32.MaxValue, ref totalRowCount);
    }

    public virtual DataTable GetAsDataTable(string selectSql,string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
    {
      using(IDataReader reader=_db.ExecuteReader(CreateGetCommand(selectSql,whereSql, orderBySql)))
      {
        return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
      }
    }

    protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
    {
      string selectSql="SELECT * FROM [mTestList]";
      // A non-empty field list replaces the star; the mappers then leave fields whose columns are
      // absent at their defaults.
      if (FieldSelect != null && 0 < FieldSelect.Length) selectSql = "SELECT "+FieldSelect+" FROM [mTestList]";
      if (whereSql != null && 0 < whereSql.Length) selectSql += " WHERE " + whereSql;
      if (orderBySql != null && 0 < orderBySql.Length) selectSql += " ORDER BY " + orderBySql;

      return _db.CreateCommand(selectSql);
    }

/// <summary>
/// Returns the largest value of the named column as an int, or 0 when no row or a NULL comes back,
/// which is what MAX gives on an empty table.
/// </summary>
public virtual int GetMaxID(string _stringID) {
    try{
      int Result;
      string sqlText = "SELECT Max(" +_stringID +") AS MaxID FROM [mTestList]";
      DataTable dtTemp = GetAsDataTable(sqlText);
      Result=0;
      if (dtTemp.Rows.Count>=1 && !(dtTemp.Rows[0]["MaxID"] is DBNull))      {
          Result=(Convert.ToInt32(dtTemp.Rows[0]["MaxID"]));
      }
      return Result;
    }
    catch (Exception ex)
    {
        // Any failure, including a value Convert.ToInt32 cannot handle, surfaces as a plain
        // Exception whose message is the original one prefixed with ERR:, with no inner exception
        // attached.
        throw new Exception("ERR:"+ex.Message);
    }
  }


    public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
    {
      using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
        return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
      }
    }

    protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
    {
      string selectSql="SELECT * FROM [mTestList]";
      if (whereSql != null && 0 < whereSql.Length) selectSql += " WHERE " + whereSql;
      if (orderBySql != null && 0 < orderBySql.Length) selectSql += " ORDER BY " + orderBySql;

      return _db.CreateCommand(selectSql);
    }


		/// <summary>
		/// The placeholder and the parameter are both named from TESTIDColumnName, so they refer to
		/// the same parameter; returns null when no row has the key, else the first row read.
		/// </summary>
		public virtual mTestListRow GetByPrimaryKey(string  testid)
		{
			// Create the where clause.
			string whereSql = "[TESTID]=" + _db.CreateSqlParameterName(TESTIDColumnName);

			// Get the command.
			IDbCommand cmd = CreateGetCommand(whereSql, null);

			// Set the parameters.
			AddParameter(cmd, TESTIDColumnName, testid);

			// Get the row.
			mTestListRow[] rows = MapRecords(cmd);
			return (0 == rows.Length ? null : rows[0]);

		}


    public virtual void Insert(mTestListRow value)
    {
      // Create the insert sql.
      string insertSql = "INSERT INTO [mTestList] ([TESTID], [TestFileName], [TestName], [IssueDate], [TestType], [NumberOfItem], [Difficulty], [TSTID]) VALUES ("+_db.CreateSqlParameterName(TESTIDColumnName)+", "+_db.CreateSqlParameterName(TestFileNameColumnName)+", "+_db.CreateSqlParameterName(TestNameColumnName)+", "+_db.CreateSqlParameterName(IssueDateColumnName)+", "+_db.CreateSqlParameterName(TestTypeColumnName)+", "+_db.CreateSqlParameterName(NumberOfItemColumnName)+", "+_db.CreateSqlParameterName(DifficultyColumnName)+", "+_db.CreateSqlParameterName(TSTIDColumnName)+")";

      // Get the command.
      IDbCommand cmd = _db.CreateCommand(insertSql);

      // Set the parameters.
  AddParameter(cmd, TESTIDColumnName, value.TESTID);
  AddParameter(cmd, TestFileNameColumnName, value.TestFileName);
  AddParameter(cmd, TestNameColumnName, value.TestName);
      AddParameter(cmd, IssueDateColumnName, value.IssueDate);
      AddParameter(cmd, TestTypeColumnName, value.TestType);
      AddParameter(cmd, NumberOfItemColumnName, value.NumberOfItem);
      AddParameter(cmd, DifficultyColumnName, value.Difficulty);
      // TSTID is the only field written as nullable: when the row's null flag is set, DBNull is
      // sent instead of the value.
      AddParameter(cmd, TSTIDColumnName, (value.IsTSTIDNull ? (object)DBNull.Value : (object)value.TSTID));

      cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns true when the statement affected at least one row, so false means no row was changed
    /// for that TESTID.
    /// </summary>
    public virtual bool Update(mTestListRow value)
    {
      // Create the update command.

      string updateSql = "UPDATE [mTestList] SET [TestFileName]="+_db.CreateSqlParameterName(TestFileNameColumnName)+", [TestName]="+_db.CreateSqlParameterName(TestNameColumnName)+", [IssueDate]="+_db.CreateSqlParameterName(IssueDateColumnName)+", [TestType]="+_db.CreateSqlParameterName(TestTypeColumnName)+", [NumberOfItem]="+_db.CreateSqlParameterName(NumberOfItemColumnName)+", [Difficulty]="+_db.CreateSqlParameterName(DifficultyColumnName)+", [TSTID]="+_db.CreateSqlParameterName(TSTIDColumnName)+" WHERE [TESTID]="+_db.CreateSqlParameterName(TESTIDColumnName)+"";

      // Get the command.
      IDbCommand cmd = _db.CreateCommand(updateSql);

      // Add the parameters.
  AddParameter(cmd, TestFileNameColumnName, value.TestFileName);
  AddParameter(cmd, TestNameColumnName, value.TestName);
      AddParameter(cmd, IssueDateColumnName, value.IssueDate);
      AddParameter(cmd, TestTypeColumnName, value.TestType);
      AddParameter(cmd, NumberOfItemColumnName, value.NumberOfItem);
      AddParameter(cmd, DifficultyColumnName, value.Difficulty);
      AddParameter(cmd, TSTIDColumnName, (value.IsTSTIDNull ? (object)DBNull.Value : (object)value.TSTID));
  // TESTID is added last, matching where its placeholder sits after the SET list; providers that
  // bind parameters by position depend on this order.
  AddParameter(cmd, TESTIDColumnName, value.TESTID);

      // Perform the update.
      return (0 != cmd.ExecuteNonQuery());
    }


    public void Update(DataTable table)
    {
      // Accepts each written row, so calling again with the same table does not write those rows a
      // second time.
      Update(table, true);
    }

       
    public virtual void Update(DataTable table, bool acceptChanges)
    {
      DataRowCollection rows = table.Rows;

      // Runs from the last row to the first because AcceptChanges on a deleted row removes it from
      // Rows, which would shift the indices still ahead in a forward loop.
      for(int i = rows.Count - 1; 0 <= i; i--)
      {
        DataRow row = rows[i];
        // Unchanged and Detached rows match no case and are left alone.
        switch(row.RowState)
        {
          case DataRowState.Added:
            // Added rows are mapped with MapRow, so the table's columns must hold the types
            // CreateDataTable declares.
            Insert(MapRow(row));
            if(acceptChanges) row.AcceptChanges();
            break;
						
          // A deleted row's current values cannot be read, so RejectChanges brings it back just
          // long enough to read the key; the finally deletes it again even when the command
          // throws, so the row is never left restored.
          case DataRowState.Deleted:
						// Restore the row so that we can build a valid delete command. It willb be deleted
						// after the update.
						row.RejectChanges();
						
            try
            {
              DeleteByPrimaryKey(
  (string)row[TESTIDColumnName]
              );
            } 
            finally
            {
							row.Delete();
            }

            if(acceptChanges) row.AcceptChanges();
            break;

          case DataRowState.Modified:
            // Modified rows are written with all fields through the single-row Update, whose
            // boolean result is not checked here.
            Update(MapRow(row));
            if(acceptChanges) row.AcceptChanges();
            break;
        } 
      }
    }


    public bool Delete(mTestListRow value)
    {
  // Only the key of the given row is used.
  return this.DeleteByPrimaryKey(
      value.TESTID
     );
}

/// <summary>
/// Returns true when at least one row was removed.
/// </summary>
public virtual bool DeleteByPrimaryKey(
      string testid)
	{
		// Create the where clause.
      string whereSql = "[TESTID]=" + _db.CreateSqlParameterName(TESTIDColumnName);

      // Get the command.
      IDbCommand cmd = CreateDeleteCommand(whereSql);

      // Set the pamameters.
  					AddParameter(cmd, TESTIDColumnName, testid);


		// Delete.
		return (0 < cmd.ExecuteNonQuery());
	}

    public int Delete(string whereSql)
    {
      // Returns the number of rows removed; a null or empty clause removes every row.
      return CreateDeleteCommand(whereSql).ExecuteNonQuery();
    }

    protected virtual IDbCommand CreateDeleteCommand(string whereSql)
    {
      string deleteSql = "DELETE FROM [mTestList]";
	  // DeleteAll relies on the empty clause adding no WHERE.
	  if (whereSql != null && 0 < whereSql.Length) deleteSql += " WHERE " + whereSql;

      return _db.CreateCommand(deleteSql);
    }


    public int DeleteAll()
    {
		return Delete("");
    }

    protected mTestListRow[] MapRecords(IDbCommand command)
    {
      using(IDataReader reader= _db.ExecuteReader(command))
      {
        return MapRecords(reader);
      }
    }

    protected mTestListRow[] MapRecords(IDataReader reader)
    {
      // A count of -1 means no counting is requested; with no length limit the whole reader is
      // read either way.
      int totalRecordCount = -1;
      return MapRecords(reader, 0, Int32.MaxValue, ref totalRecordCount);
    }

    protected virtual mTestListRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
    {
      // Both checks run before the reader is touched, so a bad argument leaves it unread.
      if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
      if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

      // Get the ordinals.
  int indexOfTESTID = iQBDB.FindOrdinal(reader, TESTIDColumnName);
  int indexOfTestFileName = iQBDB.FindOrdinal(reader, TestFileNameColumnName);
  int indexOfTestName = iQBDB.FindOrdinal(reader, TestNameColumnName);
      int indexOfIssueDate = iQBDB.FindOrdinal(reader, IssueDateColumnName);
      int indexOfTestType = iQBDB.FindOrdinal(reader, TestTypeColumnName);
      int indexOfNumberOfItem = iQBDB.FindOrdinal(reader, NumberOfItemColumnName);
      int indexOfDifficulty = iQBDB.FindOrdinal(reader, DifficultyColumnName);
      int indexOfTSTID = iQBDB.FindOrdinal(reader, TSTIDColumnName);


      // Populate the array list.
      ArrayList results = new ArrayList();
      // i counts read rows offset by startIndex, and only rows with 1 <= i <= length are kept: for
      // startIndex 2 and length 3, rows one and two give i = -1 and 0 and are skipped, while rows
      // three to five give 1 to 3 and are mapped.
      int i = -startIndex;

      while(reader.Read())
      {
        i++;

        if(0 < i && i <= length)
        {
          mTestListRow row = new mTestListRow();
          results.Add(row);

          // A negative ordinal from FindOrdinal is treated as a missing column, as with a narrower
          // field list, and the field keeps its default; text columns and TSTID also skip NULLs.
          if (0 <= indexOfTESTID && !reader.IsDBNull(indexOfTESTID)) row.TESTID = Convert.ToString(reader.GetValue(indexOfTESTID));
  if (0 <= indexOfTestFileName && !reader.IsDBNull(indexOfTestFileName)) row.TestFileName = Convert.ToString(reader.GetValue(indexOfTestFileName));
  if (0 <= indexOfTestName && !reader.IsDBNull(indexOfTestName)) row.TestName = Convert.ToString(reader.GetValue(indexOfTestName));
          // These four fields are read with no DBNull check, so a NULL in any of them makes the
          // Convert call throw, matching CreateDataTable's non-null columns.
          if (0 <= indexOfIssueDate) row.IssueDate = Convert.ToDateTime(reader.GetValue(indexOfIssueDate));
          if (0 <= indexOfTestType) row.TestType = Convert.ToByte(reader.GetValue(indexOfTestType));
          if (0 <= indexOfNumberOfItem) row.NumberOfItem = Convert.ToInt16(reader.GetValue(indexOfNumberOfItem));
          if (0 <= indexOfDifficulty) row.Difficulty = Convert.ToByte(reader.GetValue(indexOfDifficulty));
          if (0 <= indexOfTSTID && !reader.IsDBNull(indexOfTSTID)) row.TSTID = Convert.ToInt32(reader.GetValue(indexOfTSTID));

          // If we have a length limit and have hit it, then stop.
          if (i == length && 0 != totalRecordCount) 
          {
            // This stop is skipped when the caller asked for a count by passing 0, so the loop
            // keeps reading to the end and i reaches the total.
            break;
          }
        }
      }
      
      // With 10 rows, startIndex 2 and a count requested, i ends at 8 and the count becomes 8 + 2
      // = 10; when no count was requested the caller gets -1, since the loop may have stopped
      // early.
      totalRecordCount = (0 == totalRecordCount ? i + startIndex : -1);

      return (mTestListRow[])results.ToArray(typeof(mTestListRow));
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
      // Passing 0 asks for the total count, which costs nothing extra since the length limit
      // already reads every row.
      int totalRecordCount = 0;
      return MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref totalRecordCount);
    }

    protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
    {
      if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
      if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

      // The values array is sized from the reader, and MatchColumns puts CreateDataTable's
      // columns in the reader's order, so they line up by position.
      int fieldCount = reader.FieldCount;
      int i = -startIndex;
      DataTable table = CreateDataTable();
      iQBDB.MatchColumns(table, reader);
      // BeginLoadData suspends notifications, index upkeep and constraint checks while rows load;
      // EndLoadData turns them back on.
      table.BeginLoadData();
      object[] values = new object[fieldCount];

      while (reader.Read())
      {
        i++;

        if (0 < i && i <= length)
				{
					reader.GetValues(values);
					// Passing true accepts each loaded row, so it starts as Unchanged and
					// Update(DataTable) writes back only later edits.
					table.LoadDataRow(values, true);

					// If we have a length limit and have hit it, then stop.
					if (i == length && 0 != totalRecordCount)
					{
						break;
					}
        }
      }

      totalRecordCount = (0 == totalRecordCount ? i + startIndex : -1);

      // Constraints such as CreateDataTable's non-null columns are checked here, so a violation
      // throws at this point rather than while loading.
      table.EndLoadData();
      return table;
    }

		/// <summary>
		/// Used to map a <see cref="DataRow">row</see> to an <see cref="mTestListRow">mTestListRow</see>.
		/// This may be overriden in subclasses.
		/// </summary>
    /// <param name="row">The <see cref="DataRow">row</see> to map.</param>
    /// <returns>An <c>mTestListRow</c> populated with the information from the <see cref="DataRow">row</see>.</returns>
    protected virtual mTestListRow MapRow(DataRow row)
    {
      // Uses direct casts, not Convert, so each column must already hold the .NET type
      // CreateDataTable declares; NULL columns leave the field at its default.
      mTestListRow mappedObject = new mTestListRow();
      DataTable      dataTable = row.Table;
		  DataColumn       column;

      // Column "TESTID"
      column = dataTable.Columns[TESTIDColumnName];
      if (!row.IsNull(column)) mappedObject.TESTID = (string)row[column];

      // Column "TestFileName"
      column = dataTable.Columns[TestFileNameColumnName];
      if (!row.IsNull(column)) mappedObject.TestFileName = (string)row[column];

      // Column "TestName"
      column = dataTable.Columns[TestNameColumnName];
      if (!row.IsNull(column)) mappedObject.TestName = (string)row[column];

      // Column "IssueDate"
      column = dataTable.Columns[IssueDateColumnName];
      if (!row.IsNull(column)) mappedObject.IssueDate = (DateTime)row[column];

      // Column "TestType"
      column = dataTable.Columns[TestTypeColumnName];
      if (!row.IsNull(column)) mappedObject.TestType = (byte)row[column];

      // Column "NumberOfItem"
      column = dataTable.Columns[NumberOfItemColumnName];
      if (!row.IsNull(column)) mappedObject.NumberOfItem = (Int16)row[column];

      // Column "Difficulty"
      column = dataTable.Columns[DifficultyColumnName];
      if (!row.IsNull(column)) mappedObject.Difficulty = (byte)row[column];

      // Column "TSTID"
      column = dataTable.Columns[TSTIDColumnName];
      if (!row.IsNull(column)) mappedObject.TSTID = (int)row[column];

      return mappedObject;
    }

    protected virtual DataTable CreateDataTable()
    {
      // Gives the column names, types, lengths and nullability that tables from the DataTable
      // methods carry.
      DataTable table = new DataTable();
      table.TableName = "mTestList";

      // Column: TESTID
      DataColumn TESTIDColumn = table.Columns.Add(TESTIDColumnName, typeof(System.String));
      TESTIDColumn.MaxLength = 17;

      // Column: TestFileName
      DataColumn TestFileNameColumn = table.Columns.Add(TestFileNameColumnName, typeof(System.String));
      TestFileNameColumn.MaxLength = 255;

      // Column: TestName
      DataColumn TestNameColumn = table.Columns.Add(TestNameColumnName, typeof(System.String));
      TestNameColumn.MaxLength = 50;

      // Column: IssueDate
      DataColumn IssueDateColumn = table.Columns.Add(IssueDateColumnName, typeof(System.DateTime));
      // IssueDate, TestType, NumberOfItem and Difficulty reject DBNull, while the text columns and
      // TSTID accept it.
      IssueDateColumn.AllowDBNull = false;

      // Column: TestType
      DataColumn TestTypeColumn = table.Columns.Add(TestTypeColumnName, typeof(System.Byte));
      TestTypeColumn.AllowDBNull = false;

      // Column: NumberOfItem
      DataColumn NumberOfItemColumn = table.Columns.Add(NumberOfItemColumnName, typeof(Int16));
      NumberOfItemColumn.AllowDBNull = false;

      // Column: Difficulty
      DataColumn DifficultyColumn = table.Columns.Add(DifficultyColumnName, typeof(System.Byte));
      DifficultyColumn.AllowDBNull = false;

      // Column: TSTID
      DataColumn TSTIDColumn = table.Columns.Add(TSTIDColumnName, typeof(System.Int32));

      return table;
    }

		/// <summary>
		/// Adds a parameter to a command.
		/// </summary>
		/// <param name="cmd">The <see cref="IDbCommand">IDbCommand</see> to add the parameter to.</param>
		/// <param name="paramName">The name of the paramter.</param>
		/// <param name="value">The value of the parameter.</param>
		/// <returns>The <see cref="IDbDataParameter">IDbDataParameter</see> that was created.</returns>
    protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
    {
      // Each column constant picks its DbType; the name must be one of them or the default case
      // throws.
      IDbDataParameter param;

      // Switch on the parameter, setting its type.
      switch(paramName)
      {
        // Column "TESTID"
        case TESTIDColumnName:
          param = _db.AddParameter(cmd, paramName, DbType.String, value); 
          break;

        // Column "TestFileName"
        case TestFileNameColumnName:
          param = _db.AddParameter(cmd, paramName, DbType.String, value); 
          break;

        // Column "TestName"
        case TestNameColumnName:
          param = _db.AddParameter(cmd, paramName, DbType.String, value); 
          break;

        // Column "IssueDate"
        case IssueDateColumnName:
          // Drop the milliseconds.
          if (null != value)
          {
            // The cast throws when value is DBNull or not a DateTime; only a null reference skips
            // the trimming.
            DateTime date = (DateTime)value;
            // Subtracting the millisecond part trims it: 10:15:30.250 becomes 10:15:30.000.
            value = date.AddMilliseconds(-date.Millisecond);
          }
          param = _db.AddParameter(cmd, paramName, DbType.DateTime, value); 
          break;

        // Column "TestType"
        case TestTypeColumnName:
          param = _db.AddParameter(cmd, paramName, DbType.Byte, value); 
          break;

        // Column "NumberOfItem"
        case NumberOfItemColumnName:
          param = _db.AddParameter(cmd, paramName, DbType.Int16, value); 
          break;

        // Column "Difficulty"
        case DifficultyColumnName:
          param = _db.AddParameter(cmd, paramName, DbType.Byte, value); 
          break;

        // Column "TSTID"
        case TSTIDColumnName:
          param = _db.AddParameter(cmd, paramName, DbType.Int32, value); 
          break;

        default:
          // Any name outside the column constants ends here, so callers must pass those constants.
          throw new ArgumentException("Unknown parameter name (" + paramName + ").");
      }
    
      return param;
    }




  }
}
