using System;
using System.Data;
using System.Collections;

namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Base class which provides functions and properties for <see cref="TempSubQuestionCollection"/>.
	/// </summary>
	public abstract class TempSubQuestionCollection_Base {
		/// <summary>
		/// Name of "NumberID" column in database.
		/// </summary>
		public const String NumberIDColumnName = "NumberID";
		/// <summary>
		/// Name of "QID" column in database.
		/// </summary>
		public const String QIDColumnName = "QID";
		/// <summary>
		/// Name of "SttTask" column in database.
		/// </summary>
		public const String SttTaskColumnName = "SttTask";
		/// <summary>
		/// Name of "Content" column in database.
		/// </summary>
		public const String ContentColumnName = "Content";
		/// <summary>
		/// Name of "MCType" column in database.
		/// </summary>
		public const String MCTypeColumnName = "MCType";
		/// <summary>
		/// Name of "Answer" column in database.
		/// </summary>
		public const String AnswerColumnName = "Answer";
		/// <summary>
		/// Name of "AType" column in database.
		/// </summary>
		public const String ATypeColumnName = "AType";
		/// <summary>
		/// Name of "NAnswer" column in database.
		/// </summary>
		public const String NAnswerColumnName = "NAnswer";
		/// <summary>
		/// Name of "Avalue1" column in database.
		/// </summary>
		public const String Avalue1ColumnName = "Avalue1";
		/// <summary>
		/// Name of "Avalue2" column in database.
		/// </summary>
		public const String Avalue2ColumnName = "Avalue2";
		/// <summary>
		/// Name of "Avalue3" column in database.
		/// </summary>
		public const String Avalue3ColumnName = "Avalue3";
		/// <summary>
		/// Name of "Avalue4" column in database.
		/// </summary>
		public const String Avalue4ColumnName = "Avalue4";
		/// <summary>
		/// Name of "Avalue5" column in database.
		/// </summary>
		public const String Avalue5ColumnName = "Avalue5";
		/// <summary>
		/// Name of "Avalue6" column in database.
		/// </summary>
		public const String Avalue6ColumnName = "Avalue6";
		/// <summary>
		/// Name of "Avalue7" column in database.
		/// </summary>
		public const String Avalue7ColumnName = "Avalue7";
		/// <summary>
		/// Name of "Avalue8" column in database.
		/// </summary>
		public const String Avalue8ColumnName = "Avalue8";
		/// <summary>
		/// Name of "Avalue9" column in database.
		/// </summary>
		public const String Avalue9ColumnName = "Avalue9";
		/// <summary>
		/// Name of "Acorrect1" column in database.
		/// </summary>
		public const String Acorrect1ColumnName = "Acorrect1";
		/// <summary>
		/// Name of "Acorrect2" column in database.
		/// </summary>
		public const String Acorrect2ColumnName = "Acorrect2";
		/// <summary>
		/// Name of "Acorrect3" column in database.
		/// </summary>
		public const String Acorrect3ColumnName = "Acorrect3";
		/// <summary>
		/// Name of "Acorrect4" column in database.
		/// </summary>
		public const String Acorrect4ColumnName = "Acorrect4";
		/// <summary>
		/// Name of "Acorrect5" column in database.
		/// </summary>
		public const String Acorrect5ColumnName = "Acorrect5";
		/// <summary>
		/// Name of "Acorrect6" column in database.
		/// </summary>
		public const String Acorrect6ColumnName = "Acorrect6";
		/// <summary>
		/// Name of "Acorrect7" column in database.
		/// </summary>
		public const String Acorrect7ColumnName = "Acorrect7";
		/// <summary>
		/// Name of "Acorrect8" column in database.
		/// </summary>
		public const String Acorrect8ColumnName = "Acorrect8";
		/// <summary>
		/// Name of "Acorrect9" column in database.
		/// </summary>
		public const String Acorrect9ColumnName = "Acorrect9";
		/// <summary>
		/// Name of "MCAnswer" column in database.
		/// </summary>
		public const String MCAnswerColumnName = "MCAnswer";
		/// <summary>
		/// Name of "ChoiceNumber" column in database.
		/// </summary>
		public const String ChoiceNumberColumnName = "ChoiceNumber";
		/// <summary>
		/// Name of "CorrectPos" column in database.
		/// </summary>
		public const String CorrectPosColumnName = "CorrectPos";
		/// <summary>
		/// Name of "Timer" column in database.
		/// </summary>
		public const String TimerColumnName = "Timer";
		/// <summary>
		/// Name of "DLevel" column in database.
		/// </summary>
		public const String DLevelColumnName = "DLevel";
		/// <summary>
		/// Name of "GLevel" column in database.
		/// </summary>
		public const String GLevelColumnName = "GLevel";
		/// <summary>
		/// Name of "DiLevel" column in database.
		/// </summary>
		public const String DiLevelColumnName = "DiLevel";
		/// <summary>
		/// Name of "Aparam" column in database.
		/// </summary>
		public const String AparamColumnName = "a-param";
		/// <summary>
		/// Name of "Bparam" column in database.
		/// </summary>
		public const String BparamColumnName = "b-param";
		/// <summary>
		/// Name of "Cparam" column in database.
		/// </summary>
		public const String CparamColumnName = "c-param";
		/// <summary>
		/// Name of "IRTmodel" column in database.
		/// </summary>
		public const String IRTmodelColumnName = "IRTmodel";
		/// <summary>
		/// Name of "FixApos1" column in database.
		/// </summary>
		public const String FixApos1ColumnName = "FixApos1";
		/// <summary>
		/// Name of "FixApos2" column in database.
		/// </summary>
		public const String FixApos2ColumnName = "FixApos2";
		/// <summary>
		/// Name of "FixApos3" column in database.
		/// </summary>
		public const String FixApos3ColumnName = "FixApos3";
		/// <summary>
		/// Name of "FixApos4" column in database.
		/// </summary>
		public const String FixApos4ColumnName = "FixApos4";
		/// <summary>
		/// Name of "FixApos5" column in database.
		/// </summary>
		public const String FixApos5ColumnName = "FixApos5";
		/// <summary>
		/// Name of "FixApos6" column in database.
		/// </summary>
		public const String FixApos6ColumnName = "FixApos6";
		/// <summary>
		/// Name of "FixApos7" column in database.
		/// </summary>
		public const String FixApos7ColumnName = "FixApos7";
		/// <summary>
		/// Name of "FixApos8" column in database.
		/// </summary>
		public const String FixApos8ColumnName = "FixApos8";
		/// <summary>
		/// Name of "FixApos9" column in database.
		/// </summary>
		public const String FixApos9ColumnName = "FixApos9";


		private iQBDB _db;

		/// <summary>
		/// Every command built by this class goes through db. Nothing checks for null here, so a
		/// null db fails at the first query instead.
		/// </summary>
		public TempSubQuestionCollection_Base(iQBDB db) {
			_db = db;
		}

		/// <summary>
		/// Gets <see cref="iQBDB"/> instance associated with this class.
		/// </summary>
		protected iQBDB Database {
			// This lets derived classes build their own commands on the same connection wrapper.
			get { return _db; }
		}

		/// <summary>
		/// Gets all the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="TempSubQuestionRow"/> array.
		/// </summary>
		/// <returns>A <see cref="TempSubQuestionRow"/> array which contains all records in the database.</returns>
		public virtual TempSubQuestionRow[] GetAll() {	
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>
		/// Gets all the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="DataTable"/>.
		/// </summary>
		/// <returns>A <see cref="DataTable"/> which contains all records in the database.</returns>
		public virtual DataTable GetAllAsDataTable() {
			return MapRecordsToDataTable(CreateGetAllCommand());
		}
		
		/// <summary>
		/// Creates an <see cref="IDbCommand"/> to get all records.
		/// </summary>
		/// <returns>An <see cref="IDbCommand"/> which will return all records.</returns>
		protected virtual IDbCommand CreateGetAllCommand() {
			// Passing null for both clauses produces a plain SELECT * with no WHERE and no ORDER
			// BY.
			return CreateGetCommand(null, null);
		}

		/// <summary>
		/// Gets the first record associated with the <see cref="TempSubQuestionRow"/>
		/// based on the desired where clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <returns>A <see cref="TempSubQuestionRow"/>.
		/// If <paramref name="whereSql"/> doesn't match any records, null will be returned.
		/// </returns>
		public TempSubQuestionRow GetRow(string whereSql) {
			// A length of 1 with a total of -1 stops reading after the first match. Without an
			// order by clause, which matching row comes first is up to the database.
			int totalRecordCount = -1;
			TempSubQuestionRow[] _rows = this.GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return _rows.Length == 0 ? null : _rows[0];
		}

		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="TempSubQuestionRow"/> array
		/// based on the desired where clause and order by clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <returns>A <see cref="TempSubQuestionRow"/> array which contains the requested records.</returns>
		public TempSubQuestionRow[] GetAsArray(String whereSql, String orderBySql) {
			int totalRecordCount = -1;
			// This returns all matching rows. The total is not computed and comes back as -1.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="TempSubQuestionRow"/> array
		/// based on the desired where clause, order by clause, startIndex, and maximum length.
		/// </summary>
		/// <remarks>
		/// A timedout may occur if order by clause is not given.
		/// </remarks>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <param name="startIndex">Starting index. This is zero-based offset.</param>
		/// <param name="length">Maximum number of rows to return.</param>
		/// <param name="totalRecordCount">Total number of records which match the give criteria.</param>
		/// <returns>A <see cref="TempSubQuestionRow"/> array which contains the requested records.</returns>
		public virtual TempSubQuestionRow[] GetAsArray(String whereSql, String orderBySql, int startIndex, int length, ref int totalRecordCount) {
			// The reader is disposed when the using block ends, including after an early break, so
			// any unread rows are dropped.
			using (IDataReader rdr = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
				return MapRecords(rdr, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="DataTable"/>
		/// based on the desired where clause and order by clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <returns>A <see cref="DataTable"/> which contains the requested records.</returns>
		public DataTable GetAsDataTable(String whereSql, String orderBySql) {
			int totalRecordCount = -1;
			// This returns all matching rows. The total is not computed and comes back as -1.
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// Executes the given Sql statement and returns its result as a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="stringSql">Sql statement to execute.</param>
		/// <returns>A <see cref="DataTable"/> which contains the result of the statement.</returns>
		public virtual DataTable GetAsDataTable(String stringSql) {
			// stringSql is run exactly as given, with no paging and no mapping to
			// TempSubQuestionRow.
			IDbCommand command = _db.CreateCommand(stringSql);
			return _db.CreateDataTable(command);
			
		}
		
		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="TempSubQuestionRow"/> array
		/// based on the desired where clause and order by clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <returns>A <see cref="TempSubQuestionRow"/> array which contains the requested records.</returns>
		public TempSubQuestionRow[] GetAsArray(String selectSql, String whereSql, String orderBySql) {
			int totalRecordCount = -1;
			return GetAsArray(selectSql,whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="TempSubQuestionRow"/> array
		/// based on the desired where clause, order by clause, startIndex, and maximum length.
		/// </summary>
		/// <remarks>
		/// A timedout may occur if order by clause is not given.
		/// </remarks>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <param name="startIndex">Starting index. This is zero-based offset.</param>
		/// <param name="length">Maximum number of rows to return.</param>
		/// <param name="totalRecordCount">Total number of records which match the give criteria.</param>
		/// <returns>A <see cref="TempSubQuestionRow"/> array which contains the requested records.</returns>
		public virtual TempSubQuestionRow[] GetAsArray(String selectSql, String whereSql, String orderBySql, int startIndex, int length, ref int totalRecordCount) {
			// The select list may name only some columns. Fields whose columns are absent keep
			// their defaults, as described in MapRecords.
			using (IDataReader rdr = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecords(rdr, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="DataTable"/>
		/// based on the desired where clause and order by clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <returns>A <see cref="DataTable"/> which contains the requested records.</returns>
		public DataTable GetAsDataTable(String selectSql, String whereSql, String orderBySql) {
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="DataTable"/>
		/// based on the desired where clause, order by clause, startIndex, and maximum length.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <param name="startIndex">Starting index. This is zero-based offset.</param>
		/// <param name="length">Maximum number of rows to return.</param>
		/// <param name="totalRecordCount">Total number of records which match the give criteria.</param>
		/// <returns>A <see cref="DataTable"/> which contains the requested records.</returns>
		public virtual DataTable GetAsDataTable(String selectSql, String whereSql, String orderBySql, int startIndex, int length, ref int totalRecordCount) {
			// The select list decides which DataTable columns receive values, because the row
			// buffer is sized from the reader.
			using (IDataReader rdr = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql))) {
				return MapRecordsToDataTable(rdr, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Creates an <see cref="IDbCommand"/> with the desired field list, where clause and order by clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <returns>
		/// An <see cref="IDbCommand" /> with the desired where clause and order by clause.
		/// </returns>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, String whereSql, String orderBySql) {
			// A non-empty FieldSelect replaces the *. The field list, the where text and the order
			// by text are inserted verbatim. For each clause, null and "" both mean the clause is
			// left out.
			String selectSql = "SELECT * FROM [TempSubQuestion]";
			if(FieldSelect!=null && 0 < FieldSelect.Length)
				selectSql = "SELECT "+ FieldSelect + " FROM [TempSubQuestion]";
			if (whereSql != null && 0 < whereSql.Length)
				selectSql += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length)
				selectSql += " ORDER BY " + orderBySql;

			return _db.CreateCommand(selectSql);
		}
		public virtual int GetMaxID(String _stringID)
		{
			try{
				int iMaxID;
				// _stringID is inserted verbatim as the argument of Max. On an empty table, or a
				// column that is all NULL, MAX returns one row holding NULL, which is mapped to 0
				// below.
				String selectSql = "SELECT Max(" + _stringID + ") AS MaxID FROM [TempSubQuestion]";
				System.Data.DataTable dt = GetAsDataTable(selectSql);
				iMaxID = 0;
				if(dt.Rows.Count<1 || dt.Rows[0]["MaxID"] == DBNull.Value)
				{
					iMaxID = 0;
				}
				else{
					iMaxID = Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}
				return iMaxID;
			}
			catch(Exception e) {
				// Any failure reaches the caller as a plain Exception whose message begins with
				// "ERR:". The original exception is not attached as InnerException.
				throw new Exception("ERR:"+ e.Message);	
			}
		}
		/// <summary>
		/// Gets the records associated with the <see cref="TempSubQuestionRow"/> as a <see cref="DataTable"/>
		/// based on the desired where clause, order by clause, startIndex, and maximum length.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <param name="startIndex">Starting index. This is zero-based offset.</param>
		/// <param name="length">Maximum number of rows to return.</param>
		/// <param name="totalRecordCount">Total number of records which match the give criteria.</param>
		/// <returns>A <see cref="DataTable"/> which contains the requested records.</returns>
		public virtual DataTable GetAsDataTable(String whereSql, String orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader rdr = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql))) {
				return MapRecordsToDataTable(rdr, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Creates an <see cref="IDbCommand"/> with the desired where clause and order by clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <param name="orderBySql">Sql string that represents the order by clause</param>
		/// <returns>
		/// An <see cref="IDbCommand" /> with the desired where clause and order by clause.
		/// </returns>
		protected virtual IDbCommand CreateGetCommand(String whereSql, String orderBySql) {
			// A null or empty whereSql produces no WHERE clause, and GetAll relies on this. The
			// where and order by texts are inserted verbatim.
			String selectSql = "SELECT * FROM [TempSubQuestion]";
			if (whereSql != null && 0 < whereSql.Length)
				selectSql += " WHERE " + whereSql;
			if (orderBySql != null && 0 < orderBySql.Length)
				selectSql += " ORDER BY " + orderBySql;

			return _db.CreateCommand(selectSql);
		}

		/// <summary>
		/// Gets a record from the TempSubQuestion table by its primary key.
		/// </summary>
		/// <param name="numberID"></param>
		/// <returns>A <see cref="TempSubQuestionRow"/> when successful. Else it returns null.</returns>
		 
		public virtual TempSubQuestionRow GetByPrimaryKey(int numberID)
		{
			// The key value travels as a parameter. The WHERE text holds only the placeholder
			// produced by CreateSqlParameterName.
			String whereSql = "[NumberID]=" + _db.CreateSqlParameterName(NumberIDColumnName);
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, NumberIDColumnName, numberID);
			TempSubQuestionRow[] _rows = MapRecords(cmd);
			// NumberID is the key, so at most one record is expected. This returns null when there
			// is none.
			return _rows.Length == 0 ? null : _rows[0];
		}
	

		/// <summary>
		/// Gets a record from the TempSubQuestion table through the "TempSubQuestion_QID_FK" foreign key.
		/// </summary>
		/// <param name="qid"></param>
		/// <returns>A <see cref="TempSubQuestionRow"/> array of the related records found (if any).</returns>

		public TempSubQuestionRow[] GetByQID(int qid) {
			return GetByQID(qid, false);
		}

		/// <inheritdoc cref="GetByQID(int)" />
		/// <param name="qidNull">if set to <c>true</c>, QID will be tested for null as opposed to a value.</param>

		public virtual TempSubQuestionRow[] GetByQID(int qid, bool qidNull) {
			// The qidNull flag selects IS NULL matching. In that case the qid value plays no part
			// in the query.
			return MapRecords(CreateGetByQIDCommand(qid, qidNull));
		}

		/// <inheritdoc cref="GetByQID(int)" />
		/// <returns>A <see cref="DataTable"/> containing the records found (if any).</returns>

		public DataTable GetByQIDAsDataTable(int qid) {
			return GetByQIDAsDataTable(qid, false);
		}

		/// <inheritdoc cref="GetByQIDAsDataTable(int)" />
		public virtual DataTable GetByQIDAsDataTable(int qid, bool qidNull) {
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid, qidNull));
		}

		/// <summary>
		/// Creates a command to get a record from the TempSubQuestion table through the "TempSubQuestion_QID_FK" foreign key.
		/// </summary>

		protected virtual IDbCommand CreateGetByQIDCommand(int qid, bool qidNull) {
			String whereSql = "";
			// When qidNull is set, the qid argument is ignored and no parameter is added. IS NULL
			// is needed because an equality comparison with NULL never matches in SQL.
			if (qidNull)
				whereSql += "[QID] IS NULL";
			else
				whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);


			IDbCommand cmd = CreateGetCommand(whereSql, null);
			if (!qidNull)
				AddParameter(cmd, QIDColumnName, qid);

			return cmd;
		}


		/// <summary>
		/// Inserts a record into the database based on the field values of the passed-in <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <param name="value"><see cref="TempSubQuestionRow"/> object to be inserted.</param>

		public virtual void Insert(TempSubQuestionRow value) {
			// NumberID is left out of the column list. The value of value.NumberID is therefore
			// ignored on insert, and no new key is written back to value.
			String sql = "INSERT INTO [TempSubQuestion] ([QID], [SttTask], [Content], [MCType], [Answer], [AType], [NAnswer], [Avalue1], [Avalue2], [Avalue3], [Avalue4], [Avalue5], [Avalue6], [Avalue7], [Avalue8], [Avalue9], [Acorrect1], [Acorrect2], [Acorrect3], [Acorrect4], [Acorrect5], [Acorrect6], [Acorrect7], [Acorrect8], [Acorrect9], [MCAnswer], [ChoiceNumber], [CorrectPos], [Timer], [DLevel], [GLevel], [DiLevel], [a-param], [b-param], [c-param], [IRTmodel], [FixApos1], [FixApos2], [FixApos3], [FixApos4], [FixApos5], [FixApos6], [FixApos7], [FixApos8], [FixApos9])";
			sql += " VALUES (";
			sql += _db.CreateSqlParameterName("QID") + ", ";
			sql += _db.CreateSqlParameterName("SttTask") + ", ";
			sql += _db.CreateSqlParameterName("Content") + ", ";
			sql += _db.CreateSqlParameterName("MCType") + ", ";
			sql += _db.CreateSqlParameterName("Answer") + ", ";
			sql += _db.CreateSqlParameterName("AType") + ", ";
			sql += _db.CreateSqlParameterName("NAnswer") + ", ";
			sql += _db.CreateSqlParameterName("Avalue1") + ", ";
			sql += _db.CreateSqlParameterName("Avalue2") + ", ";
			sql += _db.CreateSqlParameterName("Avalue3") + ", ";
			sql += _db.CreateSqlParameterName("Avalue4") + ", ";
			sql += _db.CreateSqlParameterName("Avalue5") + ", ";
			sql += _db.CreateSqlParameterName("Avalue6") + ", ";
			sql += _db.CreateSqlParameterName("Avalue7") + ", ";
			sql += _db.CreateSqlParameterName("Avalue8") + ", ";
			sql += _db.CreateSqlParameterName("Avalue9") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect1") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect2") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect3") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect4") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect5") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect6") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect7") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect8") + ", ";
			sql += _db.CreateSqlParameterName("Acorrect9") + ", ";
			sql += _db.CreateSqlParameterName("MCAnswer") + ", ";
			sql += _db.CreateSqlParameterName("ChoiceNumber") + ", ";
			sql += _db.CreateSqlParameterName("CorrectPos") + ", ";
			sql += _db.CreateSqlParameterName("Timer") + ", ";
			sql += _db.CreateSqlParameterName("DLevel") + ", ";
			sql += _db.CreateSqlParameterName("GLevel") + ", ";
			sql += _db.CreateSqlParameterName("DiLevel") + ", ";
			// The placeholders for the a, b and c columns use "Aparam", "Bparam" and "Cparam",
			// because the database names contain a hyphen. These names must match the ones passed
			// to AddParameter below.
			sql += _db.CreateSqlParameterName("Aparam") + ", ";
			sql += _db.CreateSqlParameterName("Bparam") + ", ";
			sql += _db.CreateSqlParameterName("Cparam") + ", ";
			sql += _db.CreateSqlParameterName("IRTmodel") + ", ";
			sql += _db.CreateSqlParameterName("FixApos1") + ", ";
			sql += _db.CreateSqlParameterName("FixApos2") + ", ";
			sql += _db.CreateSqlParameterName("FixApos3") + ", ";
			sql += _db.CreateSqlParameterName("FixApos4") + ", ";
			sql += _db.CreateSqlParameterName("FixApos5") + ", ";
			sql += _db.CreateSqlParameterName("FixApos6") + ", ";
			sql += _db.CreateSqlParameterName("FixApos7") + ", ";
			sql += _db.CreateSqlParameterName("FixApos8") + ", ";
			sql += _db.CreateSqlParameterName("FixApos9") + ")";
			
			// Parameters are added in the same order as the placeholders above. When a column is
			// added or removed, keep the column list, the placeholders and the AddParameter calls
			// aligned.
			IDbCommand cmd = _db.CreateCommand(sql);
			
			// Columns with an IsXNull flag are sent as DBNull.Value when the flag is set. Content,
			// Answer, the Avalue columns, CorrectPos and the boolean columns are passed exactly as
			// the row holds them.
			AddParameter(cmd, QIDColumnName, value.IsQIDNull ? DBNull.Value : (object)value.QID);
			AddParameter(cmd, SttTaskColumnName, value.IsSttTaskNull ? DBNull.Value : (object)value.SttTask);
			AddParameter(cmd, ContentColumnName, value.Content);
			AddParameter(cmd, MCTypeColumnName, value.IsMCTypeNull ? DBNull.Value : (object)value.MCType);
			AddParameter(cmd, AnswerColumnName, value.Answer);
			AddParameter(cmd, ATypeColumnName, value.IsATypeNull ? DBNull.Value : (object)value.AType);
			AddParameter(cmd, NAnswerColumnName, value.IsNAnswerNull ? DBNull.Value : (object)value.NAnswer);
			AddParameter(cmd, Avalue1ColumnName, value.Avalue1);
			AddParameter(cmd, Avalue2ColumnName, value.Avalue2);
			AddParameter(cmd, Avalue3ColumnName, value.Avalue3);
			AddParameter(cmd, Avalue4ColumnName, value.Avalue4);
			AddParameter(cmd, Avalue5ColumnName, value.Avalue5);
			AddParameter(cmd, Avalue6ColumnName, value.Avalue6);
			AddParameter(cmd, Avalue7ColumnName, value.Avalue7);
			AddParameter(cmd, Avalue8ColumnName, value.Avalue8);
			AddParameter(cmd, Avalue9ColumnName, value.Avalue9);
			AddParameter(cmd, Acorrect1ColumnName, value.Acorrect1);
			AddParameter(cmd, Acorrect2ColumnName, value.Acorrect2);
			AddParameter(cmd, Acorrect3ColumnName, value.Acorrect3);
			AddParameter(cmd, Acorrect4ColumnName, value.Acorrect4);
			AddParameter(cmd, Acorrect5ColumnName, value.Acorrect5);
			AddParameter(cmd, Acorrect6ColumnName, value.Acorrect6);
			AddParameter(cmd, Acorrect7ColumnName, value.Acorrect7);
			AddParameter(cmd, Acorrect8ColumnName, value.Acorrect8);
			AddParameter(cmd, Acorrect9ColumnName, value.Acorrect9);
			AddParameter(cmd, MCAnswerColumnName, value.IsMCAnswerNull ? DBNull.Value : (object)value.MCAnswer);
			AddParameter(cmd, ChoiceNumberColumnName, value.IsChoiceNumberNull ? DBNull.Value : (object)value.ChoiceNumber);
			AddParameter(cmd, CorrectPosColumnName, value.CorrectPos);
			AddParameter(cmd, TimerColumnName, value.IsTimerNull ? DBNull.Value : (object)value.Timer);
			AddParameter(cmd, DLevelColumnName, value.IsDLevelNull ? DBNull.Value : (object)value.DLevel);
			AddParameter(cmd, GLevelColumnName, value.IsGLevelNull ? DBNull.Value : (object)value.GLevel);
			AddParameter(cmd, DiLevelColumnName, value.IsDiLevelNull ? DBNull.Value : (object)value.DiLevel);
			
			// The literal "Aparam" is used here, not AparamColumnName. The AddParameter switch has
			// a case only for "Aparam", and "a-param" would fall through to the ArgumentException.
			AddParameter(cmd,"Aparam", value.IsAparamNull ? DBNull.Value : (object)value.Aparam);
			AddParameter(cmd,"Bparam", value.IsBparamNull ? DBNull.Value : (object)value.Bparam);
			AddParameter(cmd,"Cparam", value.IsCparamNull ? DBNull.Value : (object)value.Cparam);
			AddParameter(cmd, IRTmodelColumnName, value.IsIRTmodelNull ? DBNull.Value : (object)value.IRTmodel);
			AddParameter(cmd, FixApos1ColumnName, value.FixApos1);
			AddParameter(cmd, FixApos2ColumnName, value.FixApos2);
			AddParameter(cmd, FixApos3ColumnName, value.FixApos3);
			AddParameter(cmd, FixApos4ColumnName, value.FixApos4);
			AddParameter(cmd, FixApos5ColumnName, value.FixApos5);
			AddParameter(cmd, FixApos6ColumnName, value.FixApos6);
			AddParameter(cmd, FixApos7ColumnName, value.FixApos7);
			AddParameter(cmd, FixApos8ColumnName, value.FixApos8);
			AddParameter(cmd, FixApos9ColumnName, value.FixApos9);

			cmd.ExecuteNonQuery();
			
		}


		/// <summary>
		/// Updates a record in the database based on the field values of the passed-in <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <param name="value"><see cref="TempSubQuestionRow"/> object to be saved.</param>
		/// <returns>true if operation is successful.</returns>
		public virtual bool Update(TempSubQuestionRow value) {
			// This sets every column that Insert writes, using the same parameter names, and
			// matches the record by NumberID. NumberID itself is never changed by this statement.
			String sql = "UPDATE [TempSubQuestion] SET [QID]=" + _db.CreateSqlParameterName(QIDColumnName) + ", [SttTask]=" + _db.CreateSqlParameterName(SttTaskColumnName) + ", [Content]=" + _db.CreateSqlParameterName(ContentColumnName) + ", [MCType]=" + _db.CreateSqlParameterName(MCTypeColumnName) + ", [Answer]=" + _db.CreateSqlParameterName(AnswerColumnName) + ", [AType]=" + _db.CreateSqlParameterName(ATypeColumnName) + ", [NAnswer]=" + _db.CreateSqlParameterName(NAnswerColumnName) + ", [Avalue1]=" + _db.CreateSqlParameterName(Avalue1ColumnName) + ", [Avalue2]=" + _db.CreateSqlParameterName(Avalue2ColumnName) + ", [Avalue3]=" + _db.CreateSqlParameterName(Avalue3ColumnName) + ", [Avalue4]=" + _db.CreateSqlParameterName(Avalue4ColumnName) + ", [Avalue5]=" + _db.CreateSqlParameterName(Avalue5ColumnName) + ", [Avalue6]=" + _db.CreateSqlParameterName(Avalue6ColumnName) + ", [Avalue7]=" + _db.CreateSqlParameterName(Avalue7ColumnName) + ", [Avalue8]=" + _db.CreateSqlParameterName(Avalue8ColumnName) + ", [Avalue9]=" + _db.CreateSqlParameterName(Avalue9ColumnName) + ", [Acorrect1]=" + _db.CreateSqlParameterName(Acorrect1ColumnName) + ", [Acorrect2]=" + _db.CreateSqlParameterName(Acorrect2ColumnName) + ", [Acorrect3]=" + _db.CreateSqlParameterName(Acorrect3ColumnName) + ", [Acorrect4]=" + _db.CreateSqlParameterName(Acorrect4ColumnName) + ", [Acorrect5]=" + _db.CreateSqlParameterName(Acorrect5ColumnName) + ", [Acorrect6]=" + _db.CreateSqlParameterName(Acorrect6ColumnName) + ", [Acorrect7]=" + _db.CreateSqlParameterName(Acorrect7ColumnName) + ", [Acorrect8]=" + _db.CreateSqlParameterName(Acorrect8ColumnName) + ", [Acorrect9]=" + _db.CreateSqlParameterName(Acorrect9ColumnName) + ", [MCAnswer]=" + _db.CreateSqlParameterName(MCAnswerColumnName) + ", [ChoiceNumber]=" + _db.CreateSqlParameterName(ChoiceNumberColumnName) + ", [CorrectPos]=" + _db.CreateSqlParameterName(CorrectPosColumnName) + ", [Timer]=" + _db.CreateSqlParameterName(TimerColumnName) + ", [DLevel]=" + _db.CreateSqlParameterName(DLevelColumnName) + ", [GLevel]=" + _db.CreateSqlParameterName(GLevelColumnName) + ", [DiLevel]=" + _db.CreateSqlParameterName(DiLevelColumnName) + ", [a-param]=" + _db.CreateSqlParameterName("Aparam") + ", [b-param]=" + _db.CreateSqlParameterName("Bparam") + ", [c-param]=" + _db.CreateSqlParameterName("Cparam") + ", [IRTmodel]=" + _db.CreateSqlParameterName(IRTmodelColumnName) + ", [FixApos1]=" + _db.CreateSqlParameterName(FixApos1ColumnName) + ", [FixApos2]=" + _db.CreateSqlParameterName(FixApos2ColumnName) + ", [FixApos3]=" + _db.CreateSqlParameterName(FixApos3ColumnName) + ", [FixApos4]=" + _db.CreateSqlParameterName(FixApos4ColumnName) + ", [FixApos5]=" + _db.CreateSqlParameterName(FixApos5ColumnName) + ", [FixApos6]=" + _db.CreateSqlParameterName(FixApos6ColumnName) + ", [FixApos7]=" + _db.CreateSqlParameterName(FixApos7ColumnName) + ", [FixApos8]=" + _db.CreateSqlParameterName(FixApos8ColumnName) + ", [FixApos9]=" + _db.CreateSqlParameterName(FixApos9ColumnName) + " WHERE [NumberID]=" + _db.CreateSqlParameterName(NumberIDColumnName);

			IDbCommand cmd = _db.CreateCommand(sql);

			AddParameter(cmd, QIDColumnName, value.IsQIDNull ? DBNull.Value : (object)value.QID);
			AddParameter(cmd, SttTaskColumnName, value.IsSttTaskNull ? DBNull.Value : (object)value.SttTask);
			AddParameter(cmd, ContentColumnName, value.Content);
			AddParameter(cmd, MCTypeColumnName, value.IsMCTypeNull ? DBNull.Value : (object)value.MCType);
			AddParameter(cmd, AnswerColumnName, value.Answer);
			AddParameter(cmd, ATypeColumnName, value.IsATypeNull ? DBNull.Value : (object)value.AType);
			AddParameter(cmd, NAnswerColumnName, value.IsNAnswerNull ? DBNull.Value : (object)value.NAnswer);
			AddParameter(cmd, Avalue1ColumnName, value.Avalue1);
			AddParameter(cmd, Avalue2ColumnName, value.Avalue2);
			AddParameter(cmd, Avalue3ColumnName, value.Avalue3);
			AddParameter(cmd, Avalue4ColumnName, value.Avalue4);
			AddParameter(cmd, Avalue5ColumnName, value.Avalue5);
			AddParameter(cmd, Avalue6ColumnName, value.Avalue6);
			AddParameter(cmd, Avalue7ColumnName, value.Avalue7);
			AddParameter(cmd, Avalue8ColumnName, value.Avalue8);
			AddParameter(cmd, Avalue9ColumnName, value.Avalue9);
			AddParameter(cmd, Acorrect1ColumnName, value.Acorrect1);
			AddParameter(cmd, Acorrect2ColumnName, value.Acorrect2);
			AddParameter(cmd, Acorrect3ColumnName, value.Acorrect3);
			AddParameter(cmd, Acorrect4ColumnName, value.Acorrect4);
			AddParameter(cmd, Acorrect5ColumnName, value.Acorrect5);
			AddParameter(cmd, Acorrect6ColumnName, value.Acorrect6);
			AddParameter(cmd, Acorrect7ColumnName, value.Acorrect7);
			AddParameter(cmd, Acorrect8ColumnName, value.Acorrect8);
			AddParameter(cmd, Acorrect9ColumnName, value.Acorrect9);
			AddParameter(cmd, MCAnswerColumnName, value.IsMCAnswerNull ? DBNull.Value : (object)value.MCAnswer);
			AddParameter(cmd, ChoiceNumberColumnName, value.IsChoiceNumberNull ? DBNull.Value : (object)value.ChoiceNumber);
			AddParameter(cmd, CorrectPosColumnName, value.CorrectPos);
			AddParameter(cmd, TimerColumnName, value.IsTimerNull ? DBNull.Value : (object)value.Timer);
			AddParameter(cmd, DLevelColumnName, value.IsDLevelNull ? DBNull.Value : (object)value.DLevel);
			AddParameter(cmd, GLevelColumnName, value.IsGLevelNull ? DBNull.Value : (object)value.GLevel);
			AddParameter(cmd, DiLevelColumnName, value.IsDiLevelNull ? DBNull.Value : (object)value.DiLevel);
			AddParameter(cmd, "Aparam", value.IsAparamNull ? DBNull.Value : (object)value.Aparam);
			AddParameter(cmd, "Bparam", value.IsBparamNull ? DBNull.Value : (object)value.Bparam);
			AddParameter(cmd, "Cparam", value.IsCparamNull ? DBNull.Value : (object)value.Cparam);
			AddParameter(cmd, IRTmodelColumnName, value.IsIRTmodelNull ? DBNull.Value : (object)value.IRTmodel);
			AddParameter(cmd, FixApos1ColumnName, value.FixApos1);
			AddParameter(cmd, FixApos2ColumnName, value.FixApos2);
			AddParameter(cmd, FixApos3ColumnName, value.FixApos3);
			AddParameter(cmd, FixApos4ColumnName, value.FixApos4);
			AddParameter(cmd, FixApos5ColumnName, value.FixApos5);
			AddParameter(cmd, FixApos6ColumnName, value.FixApos6);
			AddParameter(cmd, FixApos7ColumnName, value.FixApos7);
			AddParameter(cmd, FixApos8ColumnName, value.FixApos8);
			AddParameter(cmd, FixApos9ColumnName, value.FixApos9);
			// The key parameter is added last, matching its position in the WHERE clause at the
			// end of the statement.
			AddParameter(cmd, NumberIDColumnName, value.NumberID);
			// This returns false when no record has the given NumberID.
			return 0 == cmd.ExecuteNonQuery() ? false : true;
		}




		/// <summary>
		/// Synchronizes the database with a <see cref="DataTable"/> containing modified rows. 
		///	AcceptChanges() is called on the rows after the table has been successfully synchronized.
		/// </summary>
		/// <param name="table"><see cref="DataTable"/> object to be saved. The RowStates on the DataTable's Rows
		/// determine how the data source is modified. Rows are processed from last to first.
		///	</param>
		public
		 void Update(DataTable table) {
			Update(table, true);
		}
		/// <summary>
		/// Synchronizes the database with a <see cref="DataTable"/> containing modified rows. 
		/// If requested, AcceptChanges() will be called on the rows after the table has been successfully synchronized.
		/// </summary>
		/// <param name="table"><see cref="DataTable"/> object to be saved. The RowStates on the DataTable's Rows
		/// determine how the data source is modified. Rows are processed from last to first.
		///	</param>
		/// <param name="acceptChanges">If True then AcceptChanges will be called for each row when an update is successful.</param>
		public
		 virtual void Update(DataTable table, bool acceptChanges) {
			DataRowCollection rows = table.Rows;
			// Rows are walked from last to first. AcceptChanges on a Deleted row removes it from
			// table.Rows and shifts every later index down by one. Going backwards means only
			// indices that have already been visited shift.
			for (Int32 i = rows.Count - 1; 0 <= i; i--) {
				DataRow row = rows[i];
				switch (row.RowState) {
					case DataRowState.Added:
						// The DataRow's NumberID is not refreshed after the insert, so it keeps
						// whatever value, or null, it had.
						Insert(MapRow(row));
						// AcceptChanges makes the row Unchanged, so a second Update call on the
						// same table does not insert it again.
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A Deleted row's current values cannot be read; DataRow throws
						// DeletedRowInaccessibleException. RejectChanges puts the row back to its
						// original values so that NumberID can be read. This also drops any other
						// pending edits on the row before it is deleted again below.
						row.RejectChanges();
						try {
							// The direct Int32 cast requires the NumberID column to be Int32, as
							// CreateDataTable defines it.
							DeleteByPrimaryKey((Int32)row[NumberIDColumnName]);
						}
						finally {
							// The row is marked deleted again even if the database delete throws.
							// The exception then propagates past the AcceptChanges below, so the
							// row stays Deleted and rows at lower indices are not processed at
							// all.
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


		/// <summary>
		/// Deletes the database record that correspond to the passed-in <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <param name="value"><see cref="TempSubQuestionRow"/> object to be deleted.</param>
		/// <returns>true if operation is successful.</returns>
		public bool Delete(TempSubQuestionRow value) {
			// Only value.NumberID is used to find the record. The other fields are ignored.
			return DeleteByPrimaryKey(value.NumberID);
		}


		/// <summary>
		/// Deletes a record from the TempSubQuestion table by its primary key.
		/// </summary>
		/// <param name="numberID"></param>
		/// <returns>true if operation is successful.</returns>
		public virtual bool DeleteByPrimaryKey(int numberID) {
			String whereSql = "[NumberID]=" + _db.CreateSqlParameterName(NumberIDColumnName);
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, NumberIDColumnName, numberID);
			// This returns true only if at least one record had the given NumberID.
			return 0 < cmd.ExecuteNonQuery();
		}
	

		/// <summary>
		/// Deletes record(s) from the TempSubQuestion table through the "TempSubQuestion_QID_FK" foreign key.
		/// </summary>
		/// <param name="qid"></param>
		/// <returns>int, the number of affected rows.</returns>

		public int DeleteByQID(int qid) {
			return DeleteByQID(qid, false);
		}

		/// <inheritdoc cref="DeleteByQID(int)" />
		public int DeleteByQID(int qid, bool qidNull) {
			// This returns the number of records removed, which is 0 when none match.
			return CreateDeleteByQIDCommand(qid, qidNull).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates a command to delete record(s) from the TempSubQuestion table through the "TempSubQuestion_QID_FK" foreign key.
		/// </summary>

		protected virtual IDbCommand CreateDeleteByQIDCommand(int qid, bool qidNull) {
			// When qidNull is set, the qid argument is ignored and no parameter is added. IS NULL
			// is needed because an equality comparison with NULL never matches in SQL.
			String whereSql = "";
			if (qidNull)
				whereSql += "[QID] IS NULL";
			else
				whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName);


			IDbCommand cmd = CreateDeleteCommand(whereSql);
			if (!qidNull)
				AddParameter(cmd, QIDColumnName,qid);

			return cmd;
		}

		/// <summary>
		/// Deletes record(s) from the database with the desired where clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <returns>Number of records being deleted.</returns>
		public int Delete(String whereSql) {
			// A null or empty whereSql deletes every record in the table.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// Creates an <see cref="IDbCommand"/> which can be used to delete record(s) from the database with
		/// the desired where clause.
		/// </summary>
		/// <param name="whereSql">Sql string that represents the where clause</param>
		/// <returns>An <see cref="IDbCommand"/> which can be executed to delete record(s).</returns>
		protected virtual IDbCommand CreateDeleteCommand(String whereSql) {
			// A null or empty whereSql produces no WHERE clause and removes every record in
			// TempSubQuestion.
			String deleteSql = "DELETE FROM [TempSubQuestion]";
			if (whereSql != null && 0 < whereSql.Length)
				deleteSql += " WHERE " + whereSql;

			return _db.CreateCommand(deleteSql);
		}

		/// <summary>
		/// Deletes all record(s) from the database.
		/// </summary>
		/// <returns>Number of records being deleted.</returns>
		public int DeleteAll() {
			// An empty where clause removes every record in TempSubQuestion.
			return Delete("");
		}

		/// <summary>
		/// Maps the data from <see cref="IDataReader"/> to an array of <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <param name="command"><see cref="IDbCommand"/> which will provides an <see cref="IDataReader"/> for the mapping process.</param>
		/// <returns>An array of <see cref="TempSubQuestionRow"/> of the data mapped from the <see cref="IDataReader"/>.</returns>
		protected TempSubQuestionRow[] MapRecords(IDbCommand command) {
			// The reader is disposed once mapping finishes. All rows are read here because no
			// paging is applied.
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecords(reader);
			}
		}


		/// <summary>
		/// Maps the data from <see cref="IDataReader"/> to an array of <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> which will provides data for the mapping process.</param>
		/// <returns>An array of <see cref="TempSubQuestionRow"/> of the data mapped from the <see cref="IDataReader"/>.</returns>
		protected TempSubQuestionRow[] MapRecords(IDataReader reader) {
			// A value of -1 means no total is wanted. It comes back as -1 and is discarded.
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}


		/// <summary>
		/// Maps the data from <see cref="IDataReader"/> to an array of <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> which will provides data for the mapping process.</param>
		/// <param name="startIndex">Starting index. This is zero-based offset.</param>
		/// <param name="length">Maximum number of rows to return.</param>
		/// <param name="totalRecordCount">Total number of records which match the give criteria.</param>
		/// <returns>An array of <see cref="TempSubQuestionRow"/> of the data mapped from the <see cref="IDataReader"/>.</returns>
		protected virtual TempSubQuestionRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			// Negative values are rejected. A length of 0 is accepted and returns an empty array.
			// However, the early break needs count == length inside the window, so with length 0
			// the whole reader is still scanned.
			if (0 > startIndex)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// Each field below is set only when its ordinal is 0 or more. A column left out of a
			// narrowed select list, through the selectSql overloads, therefore leaves that
			// property at the value a new TempSubQuestionRow has.
			int indexNumberID = iQBDB.FindOrdinal(reader, NumberIDColumnName);
			int indexQID = iQBDB.FindOrdinal(reader, QIDColumnName);
			int indexSttTask = iQBDB.FindOrdinal(reader, SttTaskColumnName);
			int indexContent = iQBDB.FindOrdinal(reader, ContentColumnName);
			int indexMCType = iQBDB.FindOrdinal(reader, MCTypeColumnName);
			int indexAnswer = iQBDB.FindOrdinal(reader, AnswerColumnName);
			int indexAType = iQBDB.FindOrdinal(reader, ATypeColumnName);
			int indexNAnswer = iQBDB.FindOrdinal(reader, NAnswerColumnName);
			int indexAvalue1 = iQBDB.FindOrdinal(reader, Avalue1ColumnName);
			int indexAvalue2 = iQBDB.FindOrdinal(reader, Avalue2ColumnName);
			int indexAvalue3 = iQBDB.FindOrdinal(reader, Avalue3ColumnName);
			int indexAvalue4 = iQBDB.FindOrdinal(reader, Avalue4ColumnName);
			int indexAvalue5 = iQBDB.FindOrdinal(reader, Avalue5ColumnName);
			int indexAvalue6 = iQBDB.FindOrdinal(reader, Avalue6ColumnName);
			int indexAvalue7 = iQBDB.FindOrdinal(reader, Avalue7ColumnName);
			int indexAvalue8 = iQBDB.FindOrdinal(reader, Avalue8ColumnName);
			int indexAvalue9 = iQBDB.FindOrdinal(reader, Avalue9ColumnName);
			int indexAcorrect1 = iQBDB.FindOrdinal(reader, Acorrect1ColumnName);
			int indexAcorrect2 = iQBDB.FindOrdinal(reader, Acorrect2ColumnName);
			int indexAcorrect3 = iQBDB.FindOrdinal(reader, Acorrect3ColumnName);
			int indexAcorrect4 = iQBDB.FindOrdinal(reader, Acorrect4ColumnName);
			int indexAcorrect5 = iQBDB.FindOrdinal(reader, Acorrect5ColumnName);
			int indexAcorrect6 = iQBDB.FindOrdinal(reader, Acorrect6ColumnName);
			int indexAcorrect7 = iQBDB.FindOrdinal(reader, Acorrect7ColumnName);
			int indexAcorrect8 = iQBDB.FindOrdinal(reader, Acorrect8ColumnName);
			int indexAcorrect9 = iQBDB.FindOrdinal(reader, Acorrect9ColumnName);
			int indexMCAnswer = iQBDB.FindOrdinal(reader, MCAnswerColumnName);
			int indexChoiceNumber = iQBDB.FindOrdinal(reader, ChoiceNumberColumnName);
			int indexCorrectPos = iQBDB.FindOrdinal(reader, CorrectPosColumnName);
			int indexTimer = iQBDB.FindOrdinal(reader, TimerColumnName);
			int indexDLevel = iQBDB.FindOrdinal(reader, DLevelColumnName);
			int indexGLevel = iQBDB.FindOrdinal(reader, GLevelColumnName);
			int indexDiLevel = iQBDB.FindOrdinal(reader, DiLevelColumnName);
			// The reader is searched by the database column name "a-param". The DataTable, the
			// parameters and MapRow use "Aparam" instead. The same applies to the b and c columns.
			int indexAparam = iQBDB.FindOrdinal(reader, AparamColumnName);
			int indexBparam = iQBDB.FindOrdinal(reader, BparamColumnName);
			int indexCparam = iQBDB.FindOrdinal(reader, CparamColumnName);
			int indexIRTmodel = iQBDB.FindOrdinal(reader, IRTmodelColumnName);
			int indexFixApos1 = iQBDB.FindOrdinal(reader, FixApos1ColumnName);
			int indexFixApos2 = iQBDB.FindOrdinal(reader, FixApos2ColumnName);
			int indexFixApos3 = iQBDB.FindOrdinal(reader, FixApos3ColumnName);
			int indexFixApos4 = iQBDB.FindOrdinal(reader, FixApos4ColumnName);
			int indexFixApos5 = iQBDB.FindOrdinal(reader, FixApos5ColumnName);
			int indexFixApos6 = iQBDB.FindOrdinal(reader, FixApos6ColumnName);
			int indexFixApos7 = iQBDB.FindOrdinal(reader, FixApos7ColumnName);
			int indexFixApos8 = iQBDB.FindOrdinal(reader, FixApos8ColumnName);
			int indexFixApos9 = iQBDB.FindOrdinal(reader, FixApos9ColumnName);


			ArrayList _rows = new ArrayList();
			// The paging window starts here. count begins at -startIndex and is raised once per
			// reader row, so a row is kept only while 1 <= count <= length. For example,
			// startIndex 2 and length 3 skip the first two rows and keep the third, fourth and
			// fifth rows of the result.
			int count = -startIndex;
			while (reader.Read()) {
				count++;
				if (0 < count && count <= length) {
					TempSubQuestionRow record = new TempSubQuestionRow();
					_rows.Add(record);

					// NumberID is read with no IsDBNull check. Convert.ToInt32 on DBNull.Value
					// throws InvalidCastException, so a null key in the result aborts the whole
					// mapping.
					if (0 <= indexNumberID) record.NumberID = Convert.ToInt32(reader.GetValue(indexNumberID));
					if (0 <= indexQID && !reader.IsDBNull(indexQID)) record.QID = Convert.ToInt32(reader.GetValue(indexQID));
					if (0 <= indexSttTask && !reader.IsDBNull(indexSttTask)) record.SttTask = Convert.ToByte(reader.GetValue(indexSttTask));
					if (0 <= indexContent && !reader.IsDBNull(indexContent)) record.Content = Convert.ToString(reader.GetValue(indexContent));
					if (0 <= indexMCType && !reader.IsDBNull(indexMCType)) record.MCType = Convert.ToByte(reader.GetValue(indexMCType));
					if (0 <= indexAnswer && !reader.IsDBNull(indexAnswer)) record.Answer = Convert.ToString(reader.GetValue(indexAnswer));
					if (0 <= indexAType && !reader.IsDBNull(indexAType)) record.AType = Convert.ToByte(reader.GetValue(indexAType));
					if (0 <= indexNAnswer && !reader.IsDBNull(indexNAnswer)) record.NAnswer = Convert.ToByte(reader.GetValue(indexNAnswer));
					if (0 <= indexAvalue1 && !reader.IsDBNull(indexAvalue1)) record.Avalue1 = Convert.ToString(reader.GetValue(indexAvalue1));
					if (0 <= indexAvalue2 && !reader.IsDBNull(indexAvalue2)) record.Avalue2 = Convert.ToString(reader.GetValue(indexAvalue2));
					if (0 <= indexAvalue3 && !reader.IsDBNull(indexAvalue3)) record.Avalue3 = Convert.ToString(reader.GetValue(indexAvalue3));
					if (0 <= indexAvalue4 && !reader.IsDBNull(indexAvalue4)) record.Avalue4 = Convert.ToString(reader.GetValue(indexAvalue4));
					if (0 <= indexAvalue5 && !reader.IsDBNull(indexAvalue5)) record.Avalue5 = Convert.ToString(reader.GetValue(indexAvalue5));
					if (0 <= indexAvalue6 && !reader.IsDBNull(indexAvalue6)) record.Avalue6 = Convert.ToString(reader.GetValue(indexAvalue6));
					if (0 <= indexAvalue7 && !reader.IsDBNull(indexAvalue7)) record.Avalue7 = Convert.ToString(reader.GetValue(indexAvalue7));
					if (0 <= indexAvalue8 && !reader.IsDBNull(indexAvalue8)) record.Avalue8 = Convert.ToString(reader.GetValue(indexAvalue8));
					if (0 <= indexAvalue9 && !reader.IsDBNull(indexAvalue9)) record.Avalue9 = Convert.ToString(reader.GetValue(indexAvalue9));
					// The Acorrect and FixApos columns are read with no IsDBNull check, in line
					// with AllowDBNull = false in CreateDataTable. A NULL in any of them makes
					// Convert.ToBoolean throw InvalidCastException.
					if (0 <= indexAcorrect1) record.Acorrect1 = Convert.ToBoolean(reader.GetValue(indexAcorrect1));
					if (0 <= indexAcorrect2) record.Acorrect2 = Convert.ToBoolean(reader.GetValue(indexAcorrect2));
					if (0 <= indexAcorrect3) record.Acorrect3 = Convert.ToBoolean(reader.GetValue(indexAcorrect3));
					if (0 <= indexAcorrect4) record.Acorrect4 = Convert.ToBoolean(reader.GetValue(indexAcorrect4));
					if (0 <= indexAcorrect5) record.Acorrect5 = Convert.ToBoolean(reader.GetValue(indexAcorrect5));
					if (0 <= indexAcorrect6) record.Acorrect6 = Convert.ToBoolean(reader.GetValue(indexAcorrect6));
					if (0 <= indexAcorrect7) record.Acorrect7 = Convert.ToBoolean(reader.GetValue(indexAcorrect7));
					if (0 <= indexAcorrect8) record.Acorrect8 = Convert.ToBoolean(reader.GetValue(indexAcorrect8));
					if (0 <= indexAcorrect9) record.Acorrect9 = Convert.ToBoolean(reader.GetValue(indexAcorrect9));
					if (0 <= indexMCAnswer && !reader.IsDBNull(indexMCAnswer)) record.MCAnswer = Convert.ToByte(reader.GetValue(indexMCAnswer));
					if (0 <= indexChoiceNumber && !reader.IsDBNull(indexChoiceNumber)) record.ChoiceNumber = Convert.ToInt16(reader.GetValue(indexChoiceNumber));
					if (0 <= indexCorrectPos && !reader.IsDBNull(indexCorrectPos)) record.CorrectPos = Convert.ToString(reader.GetValue(indexCorrectPos));
					if (0 <= indexTimer && !reader.IsDBNull(indexTimer)) record.Timer = Convert.ToDecimal(reader.GetValue(indexTimer));
					if (0 <= indexDLevel && !reader.IsDBNull(indexDLevel)) record.DLevel = Convert.ToByte(reader.GetValue(indexDLevel));
					if (0 <= indexGLevel && !reader.IsDBNull(indexGLevel)) record.GLevel = Convert.ToByte(reader.GetValue(indexGLevel));
					if (0 <= indexDiLevel && !reader.IsDBNull(indexDiLevel)) record.DiLevel = Convert.ToByte(reader.GetValue(indexDiLevel));
					if (0 <= indexAparam && !reader.IsDBNull(indexAparam)) record.Aparam = Convert.ToDecimal(reader.GetValue(indexAparam));
					if (0 <= indexBparam && !reader.IsDBNull(indexBparam)) record.Bparam = Convert.ToDecimal(reader.GetValue(indexBparam));
					if (0 <= indexCparam && !reader.IsDBNull(indexCparam)) record.Cparam = Convert.ToDecimal(reader.GetValue(indexCparam));
					if (0 <= indexIRTmodel && !reader.IsDBNull(indexIRTmodel)) record.IRTmodel = Convert.ToByte(reader.GetValue(indexIRTmodel));
					if (0 <= indexFixApos1) record.FixApos1 = Convert.ToBoolean(reader.GetValue(indexFixApos1));
					if (0 <= indexFixApos2) record.FixApos2 = Convert.ToBoolean(reader.GetValue(indexFixApos2));
					if (0 <= indexFixApos3) record.FixApos3 = Convert.ToBoolean(reader.GetValue(indexFixApos3));
					if (0 <= indexFixApos4) record.FixApos4 = Convert.ToBoolean(reader.GetValue(indexFixApos4));
					if (0 <= indexFixApos5) record.FixApos5 = Convert.ToBoolean(reader.GetValue(indexFixApos5));
					if (0 <= indexFixApos6) record.FixApos6 = Convert.ToBoolean(reader.GetValue(indexFixApos6));
					if (0 <= indexFixApos7) record.FixApos7 = Convert.ToBoolean(reader.GetValue(indexFixApos7));
					if (0 <= indexFixApos8) record.FixApos8 = Convert.ToBoolean(reader.GetValue(indexFixApos8));
					if (0 <= indexFixApos9) record.FixApos9 = Convert.ToBoolean(reader.GetValue(indexFixApos9));

					// The loop stops early only when the caller did not ask for a total, that is,
					// when totalRecordCount is anything other than 0. When it is 0, the loop keeps
					// reading to the end so that count also covers the rows after the window.
					if (count == length && 0 != totalRecordCount) {
						// *** if totalRecordCount is required, let it read the whole list ***
						break;
					}
				}
			}

			// If the caller passed 0, the reader has been read to the end, so count + startIndex
			// is the number of rows the query returned. For example, 10 rows with startIndex 2 and
			// length 3 leave count at 8, giving a total of 10. If startIndex is past the end, for
			// example 15 on 10 rows, count ends at -5 and the total is still 10. Any other input
			// value is returned as -1.
			totalRecordCount = totalRecordCount == 0 ? count + startIndex : -1;
			return (TempSubQuestionRow[]) _rows.ToArray(typeof(TempSubQuestionRow));
		}
		

		/// <summary>
		/// Maps the data from <see cref="IDataReader"/> to a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="command"><see cref="IDbCommand"/> which will provides an <see cref="IDataReader"/> for the mapping process.</param>
		/// <returns>A <see cref="DataTable"/> of the data mapped from the <see cref="IDataReader"/>.</returns>
		protected DataTable MapRecordsToDataTable(IDbCommand command) {
			// The reader is disposed once mapping finishes. All rows are read here because no
			// paging is applied.
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return MapRecordsToDataTable(reader);
			}
		}

		/// <summary>
		/// Maps the data from <see cref="IDataReader"/> to a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> which will provides data for the mapping process.</param>
		/// <returns>A <see cref="DataTable"/> of the data mapped from the <see cref="IDataReader"/>.</returns>
		protected DataTable MapRecordsToDataTable(IDataReader reader) {
			// A value of 0 asks for a total row count, but the result is discarded here. With a
			// length of int.MaxValue the reader is read to the end either way.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
		}


		/// <summary>
		/// Maps the data from <see cref="IDataReader"/> to a <see cref="DataTable"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> which will provides data for the mapping process.</param>
		/// <param name="startIndex">Starting index. This is zero-based offset.</param>
		/// <param name="length">Maximum number of rows to return.</param>
		/// <param name="totalRecordCount">Total number of records which match the give criteria.</param>
		/// <returns>A <see cref="DataTable"/> of the data mapped from the <see cref="IDataReader"/>.</returns>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			if (0 > startIndex)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			int fieldCount = reader.FieldCount;
			int count = -startIndex;
			// *** Place all the reader values into an object array ***
			DataTable table = CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// BeginLoadData suspends notifications, index maintenance and constraints while rows
			// load. EndLoadData further down turns them back on, and it throws if a loaded row
			// breaks a constraint, such as a null NumberID.
			table.BeginLoadData();
			// One buffer is reused for every row because LoadDataRow copies the values into the
			// new row. Its size comes from reader.FieldCount, so it follows the query's select
			// list.
			Object[] rowValues = new Object[fieldCount];
			while (reader.Read()) {
				count++;
				if (0 < count && count <= length) {
					reader.GetValues(rowValues);
					// Passing true makes the loaded rows Unchanged. Handing the table straight to
					// Update(DataTable) therefore writes nothing until rows are edited, added or
					// deleted.
					table.LoadDataRow(rowValues, true);
					if (count == length && 0 != totalRecordCount) {
						// *** if totalRecordCount is required, let it read the whole list ***
						break;
					}
				}
			}

			totalRecordCount = totalRecordCount == 0 ? count + startIndex : -1;
			// Constraints are checked again from this point. A row that broke one while loading
			// makes this call throw instead of returning the table.
			table.EndLoadData();
			return table;
		}



		/// <summary>
		/// Maps the data from <see cref="DataRow"/> to a <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <param name="row"><see cref="DataRow"/> which will provides data for the mapping process.</param>
		/// <returns>A <see cref="TempSubQuestionRow"/> of the data mapped from the <see cref="DataRow"/>.</returns>
		protected virtual TempSubQuestionRow MapRow(DataRow row) {
			// MapRow uses direct casts, so each column must already hold the CLR type that
			// CreateDataTable gives it. A table with, for example, Int64 keys would throw
			// InvalidCastException. Null cells leave the record's default value.
			TempSubQuestionRow record = new TempSubQuestionRow();
			DataTable table = row.Table;
			
			DataColumn columnNumberID = table.Columns[NumberIDColumnName];
			// A null NumberID, as in a newly added row, leaves the record's default key.
			if (!row.IsNull(columnNumberID)) record.NumberID = (int)row[columnNumberID];
			DataColumn columnQID = table.Columns[QIDColumnName];
			if (!row.IsNull(columnQID)) record.QID = (int)row[columnQID];
			DataColumn columnSttTask = table.Columns[SttTaskColumnName];
			if (!row.IsNull(columnSttTask)) record.SttTask = (byte)row[columnSttTask];
			DataColumn columnContent = table.Columns[ContentColumnName];
			if (!row.IsNull(columnContent)) record.Content = (string)row[columnContent];
			DataColumn columnMCType = table.Columns[MCTypeColumnName];
			if (!row.IsNull(columnMCType)) record.MCType = (byte)row[columnMCType];
			DataColumn columnAnswer = table.Columns[AnswerColumnName];
			if (!row.IsNull(columnAnswer)) record.Answer = (string)row[columnAnswer];
			DataColumn columnAType = table.Columns[ATypeColumnName];
			if (!row.IsNull(columnAType)) record.AType = (byte)row[columnAType];
			DataColumn columnNAnswer = table.Columns[NAnswerColumnName];
			if (!row.IsNull(columnNAnswer)) record.NAnswer = (byte)row[columnNAnswer];
			DataColumn columnAvalue1 = table.Columns[Avalue1ColumnName];
			if (!row.IsNull(columnAvalue1)) record.Avalue1 = (string)row[columnAvalue1];
			DataColumn columnAvalue2 = table.Columns[Avalue2ColumnName];
			if (!row.IsNull(columnAvalue2)) record.Avalue2 = (string)row[columnAvalue2];
			DataColumn columnAvalue3 = table.Columns[Avalue3ColumnName];
			if (!row.IsNull(columnAvalue3)) record.Avalue3 = (string)row[columnAvalue3];
			DataColumn columnAvalue4 = table.Columns[Avalue4ColumnName];
			if (!row.IsNull(columnAvalue4)) record.Avalue4 = (string)row[columnAvalue4];
			DataColumn columnAvalue5 = table.Columns[Avalue5ColumnName];
			if (!row.IsNull(columnAvalue5)) record.Avalue5 = (string)row[columnAvalue5];
			DataColumn columnAvalue6 = table.Columns[Avalue6ColumnName];
			if (!row.IsNull(columnAvalue6)) record.Avalue6 = (string)row[columnAvalue6];
			DataColumn columnAvalue7 = table.Columns[Avalue7ColumnName];
			if (!row.IsNull(columnAvalue7)) record.Avalue7 = (string)row[columnAvalue7];
			DataColumn columnAvalue8 = table.Columns[Avalue8ColumnName];
			if (!row.IsNull(columnAvalue8)) record.Avalue8 = (string)row[columnAvalue8];
			DataColumn columnAvalue9 = table.Columns[Avalue9ColumnName];
			if (!row.IsNull(columnAvalue9)) record.Avalue9 = (string)row[columnAvalue9];
			DataColumn columnAcorrect1 = table.Columns[Acorrect1ColumnName];
			if (!row.IsNull(columnAcorrect1)) record.Acorrect1 = (bool)row[columnAcorrect1];
			DataColumn columnAcorrect2 = table.Columns[Acorrect2ColumnName];
			if (!row.IsNull(columnAcorrect2)) record.Acorrect2 = (bool)row[columnAcorrect2];
			DataColumn columnAcorrect3 = table.Columns[Acorrect3ColumnName];
			if (!row.IsNull(columnAcorrect3)) record.Acorrect3 = (bool)row[columnAcorrect3];
			DataColumn columnAcorrect4 = table.Columns[Acorrect4ColumnName];
			if (!row.IsNull(columnAcorrect4)) record.Acorrect4 = (bool)row[columnAcorrect4];
			DataColumn columnAcorrect5 = table.Columns[Acorrect5ColumnName];
			if (!row.IsNull(columnAcorrect5)) record.Acorrect5 = (bool)row[columnAcorrect5];
			DataColumn columnAcorrect6 = table.Columns[Acorrect6ColumnName];
			if (!row.IsNull(columnAcorrect6)) record.Acorrect6 = (bool)row[columnAcorrect6];
			DataColumn columnAcorrect7 = table.Columns[Acorrect7ColumnName];
			if (!row.IsNull(columnAcorrect7)) record.Acorrect7 = (bool)row[columnAcorrect7];
			DataColumn columnAcorrect8 = table.Columns[Acorrect8ColumnName];
			if (!row.IsNull(columnAcorrect8)) record.Acorrect8 = (bool)row[columnAcorrect8];
			DataColumn columnAcorrect9 = table.Columns[Acorrect9ColumnName];
			if (!row.IsNull(columnAcorrect9)) record.Acorrect9 = (bool)row[columnAcorrect9];
			DataColumn columnMCAnswer = table.Columns[MCAnswerColumnName];
			if (!row.IsNull(columnMCAnswer)) record.MCAnswer = (byte)row[columnMCAnswer];
			DataColumn columnChoiceNumber = table.Columns[ChoiceNumberColumnName];
			if (!row.IsNull(columnChoiceNumber)) record.ChoiceNumber = (short)row[columnChoiceNumber];
			DataColumn columnCorrectPos = table.Columns[CorrectPosColumnName];
			if (!row.IsNull(columnCorrectPos)) record.CorrectPos = (string)row[columnCorrectPos];
			DataColumn columnTimer = table.Columns[TimerColumnName];
			if (!row.IsNull(columnTimer)) record.Timer = (decimal)row[columnTimer];
			DataColumn columnDLevel = table.Columns[DLevelColumnName];
			if (!row.IsNull(columnDLevel)) record.DLevel = (byte)row[columnDLevel];
			DataColumn columnGLevel = table.Columns[GLevelColumnName];
			if (!row.IsNull(columnGLevel)) record.GLevel = (byte)row[columnGLevel];
			DataColumn columnDiLevel = table.Columns[DiLevelColumnName];
			if (!row.IsNull(columnDiLevel)) record.DiLevel = (byte)row[columnDiLevel];
			// The lookup uses the DataTable name "Aparam", not AparamColumnName.
			DataColumn columnAparam = table.Columns["Aparam"];
			if (!row.IsNull(columnAparam)) record.Aparam = (decimal)row[columnAparam];
			DataColumn columnBparam = table.Columns["Bparam"];
			if (!row.IsNull(columnBparam)) record.Bparam = (decimal)row[columnBparam];
			DataColumn columnCparam = table.Columns["Cparam"];
			if (!row.IsNull(columnCparam)) record.Cparam = (decimal)row[columnCparam];
			DataColumn columnIRTmodel = table.Columns[IRTmodelColumnName];
			if (!row.IsNull(columnIRTmodel)) record.IRTmodel = (byte)row[columnIRTmodel];
			DataColumn columnFixApos1 = table.Columns[FixApos1ColumnName];
			if (!row.IsNull(columnFixApos1)) record.FixApos1 = (bool)row[columnFixApos1];
			DataColumn columnFixApos2 = table.Columns[FixApos2ColumnName];
			if (!row.IsNull(columnFixApos2)) record.FixApos2 = (bool)row[columnFixApos2];
			DataColumn columnFixApos3 = table.Columns[FixApos3ColumnName];
			if (!row.IsNull(columnFixApos3)) record.FixApos3 = (bool)row[columnFixApos3];
			DataColumn columnFixApos4 = table.Columns[FixApos4ColumnName];
			if (!row.IsNull(columnFixApos4)) record.FixApos4 = (bool)row[columnFixApos4];
			DataColumn columnFixApos5 = table.Columns[FixApos5ColumnName];
			if (!row.IsNull(columnFixApos5)) record.FixApos5 = (bool)row[columnFixApos5];
			DataColumn columnFixApos6 = table.Columns[FixApos6ColumnName];
			if (!row.IsNull(columnFixApos6)) record.FixApos6 = (bool)row[columnFixApos6];
			DataColumn columnFixApos7 = table.Columns[FixApos7ColumnName];
			if (!row.IsNull(columnFixApos7)) record.FixApos7 = (bool)row[columnFixApos7];
			DataColumn columnFixApos8 = table.Columns[FixApos8ColumnName];
			if (!row.IsNull(columnFixApos8)) record.FixApos8 = (bool)row[columnFixApos8];
			DataColumn columnFixApos9 = table.Columns[FixApos9ColumnName];
			if (!row.IsNull(columnFixApos9)) record.FixApos9 = (bool)row[columnFixApos9];

			return record;
		}

		/// <summary>
		/// Creates a new <see cref="DataTable"/> which can be used to store <see cref="TempSubQuestionRow"/>.
		/// </summary>
		/// <returns>A new <see cref="DataTable"/> object.</returns>
		protected virtual DataTable CreateDataTable() {
			// The column names and CLR types defined here are the ones MapRow casts to. Change
			// both together.
			DataTable table = new DataTable();

			table.TableName = "TempSubQuestion";

			// NumberID, the Acorrect columns and the FixApos columns reject null in this table.
			// During BeginLoadData these constraints are not enforced until EndLoadData.
			DataColumn columnNumberID = table.Columns.Add(NumberIDColumnName, typeof(Int32));
			columnNumberID.AllowDBNull = false;
			table.Columns.Add(QIDColumnName, typeof(Int32));
			table.Columns.Add(SttTaskColumnName, typeof(Byte));
			table.Columns.Add(ContentColumnName, typeof(String));
			table.Columns.Add(MCTypeColumnName, typeof(Byte));
			table.Columns.Add(AnswerColumnName, typeof(String));
			table.Columns.Add(ATypeColumnName, typeof(Byte));
			table.Columns.Add(NAnswerColumnName, typeof(Byte));
			table.Columns.Add(Avalue1ColumnName, typeof(String));
			table.Columns.Add(Avalue2ColumnName, typeof(String));
			table.Columns.Add(Avalue3ColumnName, typeof(String));
			table.Columns.Add(Avalue4ColumnName, typeof(String));
			table.Columns.Add(Avalue5ColumnName, typeof(String));
			table.Columns.Add(Avalue6ColumnName, typeof(String));
			table.Columns.Add(Avalue7ColumnName, typeof(String));
			table.Columns.Add(Avalue8ColumnName, typeof(String));
			table.Columns.Add(Avalue9ColumnName, typeof(String));
			DataColumn columnAcorrect1 = table.Columns.Add(Acorrect1ColumnName, typeof(Boolean));
			columnAcorrect1.AllowDBNull = false;
			DataColumn columnAcorrect2 = table.Columns.Add(Acorrect2ColumnName, typeof(Boolean));
			columnAcorrect2.AllowDBNull = false;
			DataColumn columnAcorrect3 = table.Columns.Add(Acorrect3ColumnName, typeof(Boolean));
			columnAcorrect3.AllowDBNull = false;
			DataColumn columnAcorrect4 = table.Columns.Add(Acorrect4ColumnName, typeof(Boolean));
			columnAcorrect4.AllowDBNull = false;
			DataColumn columnAcorrect5 = table.Columns.Add(Acorrect5ColumnName, typeof(Boolean));
			columnAcorrect5.AllowDBNull = false;
			DataColumn columnAcorrect6 = table.Columns.Add(Acorrect6ColumnName, typeof(Boolean));
			columnAcorrect6.AllowDBNull = false;
			DataColumn columnAcorrect7 = table.Columns.Add(Acorrect7ColumnName, typeof(Boolean));
			columnAcorrect7.AllowDBNull = false;
			DataColumn columnAcorrect8 = table.Columns.Add(Acorrect8ColumnName, typeof(Boolean));
			columnAcorrect8.AllowDBNull = false;
			DataColumn columnAcorrect9 = table.Columns.Add(Acorrect9ColumnName, typeof(Boolean));
			columnAcorrect9.AllowDBNull = false;
			table.Columns.Add(MCAnswerColumnName, typeof(Byte));
			table.Columns.Add(ChoiceNumberColumnName, typeof(Int16));
			DataColumn columnCorrectPos = table.Columns.Add(CorrectPosColumnName, typeof(String));
			// CorrectPos values in this table are limited to 10 characters.
			columnCorrectPos.MaxLength = 10;
			table.Columns.Add(TimerColumnName, typeof(Decimal));
			table.Columns.Add(DLevelColumnName, typeof(Byte));
			table.Columns.Add(GLevelColumnName, typeof(Byte));
			table.Columns.Add(DiLevelColumnName, typeof(Byte));

			// The DataTable column is named "Aparam", and the database name is kept only in
			// Caption. MapRow looks the column up by "Aparam", so a table whose column is named
			// "a-param" would not be mapped by it.
			DataColumn columnAparam = table.Columns.Add("Aparam", typeof(Decimal));
			columnAparam.Caption = AparamColumnName;
		
			DataColumn columnBparam = table.Columns.Add("Bparam", typeof(Decimal));
			columnBparam.Caption = BparamColumnName;
		
			DataColumn columnCparam = table.Columns.Add("Cparam", typeof(Decimal));
			columnCparam.Caption = CparamColumnName;
		
			table.Columns.Add(IRTmodelColumnName, typeof(Byte));
			DataColumn columnFixApos1 = table.Columns.Add(FixApos1ColumnName, typeof(Boolean));
			columnFixApos1.AllowDBNull = false;
			DataColumn columnFixApos2 = table.Columns.Add(FixApos2ColumnName, typeof(Boolean));
			columnFixApos2.AllowDBNull = false;
			DataColumn columnFixApos3 = table.Columns.Add(FixApos3ColumnName, typeof(Boolean));
			columnFixApos3.AllowDBNull = false;
			DataColumn columnFixApos4 = table.Columns.Add(FixApos4ColumnName, typeof(Boolean));
			columnFixApos4.AllowDBNull = false;
			DataColumn columnFixApos5 = table.Columns.Add(FixApos5ColumnName, typeof(Boolean));
			columnFixApos5.AllowDBNull = false;
			DataColumn columnFixApos6 = table.Columns.Add(FixApos6ColumnName, typeof(Boolean));
			columnFixApos6.AllowDBNull = false;
			DataColumn columnFixApos7 = table.Columns.Add(FixApos7ColumnName, typeof(Boolean));
			columnFixApos7.AllowDBNull = false;
			DataColumn columnFixApos8 = table.Columns.Add(FixApos8ColumnName, typeof(Boolean));
			columnFixApos8.AllowDBNull = false;
			DataColumn columnFixApos9 = table.Columns.Add(FixApos9ColumnName, typeof(Boolean));
			columnFixApos9.AllowDBNull = false;

			return table;
		}

		/// <summary>
		/// Adds a parameter to an <see cref="IDbCommand"/>.
		/// </summary>
		/// <param name="cmd"><see cref="IDbCommand"/> to add the parameter to.</param>
		/// <param name="paramName">Name of the parameter.</param>
		/// <param name="value">Value to assign to the parameter.</param>
		/// <returns>The <see cref="IDbDataParameter"/> added to the <see cref="IDbCommand"/>.</returns>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value) {
			IDbDataParameter param;

			// Each known parameter name maps to its DbType here. Any other name throws, including
			// the raw database names "a-param", "b-param" and "c-param". A new column needs a case
			// here as well as a name constant.
			switch (paramName) {
				// Switching on the constants is allowed because they are const strings. Each case
				// label must stay unique.
				case NumberIDColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;

				case QIDColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;

				case SttTaskColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case ContentColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case MCTypeColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case AnswerColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case ATypeColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case NAnswerColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case Avalue1ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue2ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue3ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue4ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue5ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue6ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue7ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue8ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Avalue9ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case Acorrect1ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect2ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect3ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect4ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect5ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect6ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect7ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect8ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case Acorrect9ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case MCAnswerColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case ChoiceNumberColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;

				case CorrectPosColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.String, value);
					break;

				case TimerColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;

				case DLevelColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case GLevelColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case DiLevelColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case "Aparam":
					param = this._db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;

				case "Bparam":
					param = this._db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;

				case "Cparam":
					param = this._db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;

				case IRTmodelColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;

				case FixApos1ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos2ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos3ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos4ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos5ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos6ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos7ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos8ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				case FixApos9ColumnName:
					param = this._db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;

				default:
					// This message echoes the name that was passed, which helps spot a raw
					// database name such as "a-param" being used by mistake.
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}

			return param;
		}
	}
}
