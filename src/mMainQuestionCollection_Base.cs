/*
 * Reads and writes rows of the [mMainQuestion] table through the iQBDB wrapper held in _db, which
 * is the only state the class keeps. Reads go from a public Get method to CreateGetCommand, which
 * builds the SELECT text. The reader from _db.ExecuteReader then goes to MapRecords, giving an
 * array of mMainQuestionRow, or to MapRecordsToDataTable, giving a DataTable shaped by
 * CreateDataTable. Writes build INSERT, UPDATE or DELETE text with provider-specific parameter
 * markers and bind each value through AddParameter, which picks the DbType from the parameter
 * name. Update(DataTable) replays each row's RowState as an Insert, Update or DeleteByPrimaryKey
 * call.
 */
using System;
using System.Collections;
using System.Data;

namespace RallaVel.iQBNet.DataController {
	/// <summary>
	/// Every query and write method here is virtual or goes through a virtual Create...Command
	/// method. A subclass can change the SQL text, the mapping or the parameter types without
	/// touching the public entry points.
	/// </summary>
	public abstract class mMainQuestionCollection_Base {
		/// <summary>
		/// Column names as they appear in the SQL table. They serve as reader lookups in MapRecords
		/// and as keys for the AddParameter switch, and most also serve as DataTable column names.
		/// </summary>
		public const string QIDColumnName = "QID";
		public const string QNameColumnName = "QName";
		public const string ComplexityColumnName = "Complexity";
		public const string NSubTaskColumnName = "NSubTask";
		public const string ContentTypeColumnName = "ContentType";
		public const string ContentColumnName = "Content";
		public const string MCTypeColumnName = "MCType";
		public const string ATypeColumnName = "AType";
		public const string NAnswerColumnName = "NAnswer";
		public const string Avalue1ColumnName = "Avalue1";
		public const string Avalue2ColumnName = "Avalue2";
		public const string Avalue3ColumnName = "Avalue3";
		public const string Avalue4ColumnName = "Avalue4";
		public const string Avalue5ColumnName = "Avalue5";
		public const string Avalue6ColumnName = "Avalue6";
		public const string Avalue7ColumnName = "Avalue7";
		public const string Avalue8ColumnName = "Avalue8";
		public const string Avalue9ColumnName = "Avalue9";
		public const string Acorrect1ColumnName = "Acorrect1";
		public const string Acorrect2ColumnName = "Acorrect2";
		public const string Acorrect3ColumnName = "Acorrect3";
		public const string Acorrect4ColumnName = "Acorrect4";
		public const string Acorrect5ColumnName = "Acorrect5";
		public const string Acorrect6ColumnName = "Acorrect6";
		public const string Acorrect7ColumnName = "Acorrect7";
		public const string Acorrect8ColumnName = "Acorrect8";
		public const string Acorrect9ColumnName = "Acorrect9";
		public const string StoreTypeColumnName = "StoreType";
		public const string MCAnswerColumnName = "MCAnswer";
		public const string ChoiceNumberColumnName = "ChoiceNumber";
		public const string CorrectPosColumnName = "CorrectPos";
		/// <summary>
		/// IsGraph, a_param, b_param, c_param and isMedia keep the database spelling here. The
		/// DataTable columns and the parameter names use the literals "IsGraph", "A_param",
		/// "B_param", "C_param" and "IsMedia" instead. Those literals, not these constants, must be
		/// passed to AddParameter.
		/// </summary>
		public const string IsGraphColumnName = "isGraph";
		public const string ContentPathColumnName = "ContentPath";
		public const string ContenFileNameColumnName = "ContenFileName";
		public const string ImagePathColumnName = "ImagePath";
		public const string ImageFileNameColumnName = "ImageFileName";
		public const string QuestionTypeColumnName = "QuestionType";
		public const string CCMIDColumnName = "CCMID";
		public const string SKillIDColumnName = "SKillID";
		public const string TimerColumnName = "Timer";
		public const string DLevelColumnName = "DLevel";
		public const string GLevelColumnName = "GLevel";
		public const string DiLevelColumnName = "DiLevel";
		public const string A_paramColumnName = "a_param";
		public const string B_paramColumnName = "b_param";
		public const string C_paramColumnName = "c_param";
		public const string IRTmodelColumnName = "IRTmodel";
		public const string IsMediaColumnName = "isMedia";
		public const string MediaFileNameColumnName = "MediaFileName";
		public const string FixSubQuestionColumnName = "FixSubQuestion";
		public const string FixApos1ColumnName = "FixApos1";
		public const string FixApos2ColumnName = "FixApos2";
		public const string FixApos3ColumnName = "FixApos3";
		public const string FixApos4ColumnName = "FixApos4";
		public const string FixApos5ColumnName = "FixApos5";
		public const string FixApos6ColumnName = "FixApos6";
		public const string FixApos7ColumnName = "FixApos7";
		public const string FixApos8ColumnName = "FixApos8";
		public const string FixApos9ColumnName = "FixApos9";
		public const string Pvalue1ColumnName = "Pvalue1";
		public const string Pvalue2ColumnName = "Pvalue2";
		public const string Pvalue3ColumnName = "Pvalue3";
		public const string Pvalue4ColumnName = "Pvalue4";
		public const string Pvalue5ColumnName = "Pvalue5";
		public const string Pvalue6ColumnName = "Pvalue6";
		public const string Pvalue7ColumnName = "Pvalue7";
		public const string Pvalue8ColumnName = "Pvalue8";
		public const string Pvalue9ColumnName = "Pvalue9";
		public const string FixPairValueColumnName = "FixPairValue";

		/// <summary>
		/// Every command is created and executed through this wrapper. It is set once by the
		/// constructor and never replaced.
		/// </summary>
		private iQBDB _db;

		public mMainQuestionCollection_Base(iQBDB db) {
			_db = db;
		}

		/// <summary>
		/// Gives subclasses the same wrapper so their own commands use the same connection handling
		/// as the base methods.
		/// </summary>
		protected iQBDB Database {
			get {
				return _db;
			}
		}

		/// <summary>
		/// Returns every record of the table, unfiltered and unordered, mapped into row objects.
		/// </summary>
		public virtual mMainQuestionRow[] GetAll() {
			return this.MapRecords(this.CreateGetAllCommand());
		}

		/// <summary>
		/// Same query as GetAll, but the result is loaded into a DataTable built by
		/// CreateDataTable. Its rows come out in the Unchanged state.
		/// </summary>
		public virtual DataTable GetAllAsDataTable() {
			return this.MapRecordsToDataTable(this.CreateGetAllCommand());
		}

		/// <summary>
		/// Delegates to the two-argument CreateGetCommand with no WHERE and no ORDER BY. Overriding
		/// this one method changes what both GetAll variants read.
		/// </summary>
		protected virtual IDbCommand CreateGetAllCommand() {
			return this.CreateGetCommand(null, null);
		}

		/// <summary>
		/// whereSql is raw SQL text placed after WHERE. A length of 1 with totalRecordCount = -1
		/// makes MapRecords stop after the first row. There is no ORDER BY, so when several rows
		/// match, the database decides which one comes first. Returns null when nothing matches.
		/// </summary>
		public mMainQuestionRow GetRow(string whereSql) {
			int totalRecordCount = -1;
			mMainQuestionRow[] rows = this.GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return ((rows.Length == 0)? null:rows[0]);
		}

		/// <summary>
		/// Reads every matching row: start 0, length Int32.MaxValue. The -1 count tells MapRecords
		/// not to count the rest of the result.
		/// </summary>
		public mMainQuestionRow[] GetAsArray(string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			return this.GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Paged read. The reader is disposed by the using block once mapping ends, even if a
		/// conversion throws. Pass totalRecordCount = 0 to receive the full result size back. Any
		/// other value comes back as -1, and reading stops at the end of the page.
		/// </summary>
		public virtual mMainQuestionRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(whereSql, orderBySql))) {
				return this.MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// DataTable counterpart of the two-string GetAsArray, covering the whole result with no
		/// count.
		/// </summary>
		public DataTable GetAsDataTable(string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			return this.GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}


		/// <summary>
		/// Runs a complete SQL statement given by the caller, not a fragment. The statement is not
		/// tied to [mMainQuestion], and the table's shape is whatever _db.CreateDataTable produces
		/// for it. GetMaxID relies on this overload.
		/// </summary>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			IDbCommand cmdn=_db.CreateCommand(stringSql);
			DataTable dt=_db.CreateDataTable(cmdn);
			return dt;
		}


		/// <summary>
		/// selectSql is a column list placed after SELECT. MapRecords skips any column whose
		/// ordinal lookup is negative. Properties for columns left out of the list keep the values
		/// of a freshly constructed mMainQuestionRow.
		/// </summary>
		public mMainQuestionRow[] GetAsArray(string selectSql, string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			return this.GetAsArray(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Same paging contract as the five-argument GetAsArray, but the command comes from the
		/// three-argument CreateGetCommand, so the select list is honoured.
		/// </summary>
		public virtual mMainQuestionRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(selectSql,whereSql, orderBySql))) {
				return this.MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// DataTable counterpart of the three-string GetAsArray, reading the whole result without
		/// counting it.
		/// </summary>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql) {
			int totalRecordCount = -1;
			return this.GetAsDataTable(selectSql,whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Pages a column-limited query into a DataTable. LoadDataRow places values by position, so
		/// a short select list is loaded into the table's leading columns in the reader's order.
		/// </summary>
		public virtual DataTable GetAsDataTable(string selectSql,string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(selectSql,whereSql, orderBySql))) {
				return this.MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Builds the SELECT text. For example, FieldSelect "QID, QName", whereSql "CCMID=3" and
		/// orderBySql "QID" give "SELECT QID, QName FROM [mMainQuestion] WHERE CCMID=3 ORDER BY
		/// QID". A null or empty argument leaves its clause out. The keywords are added here, so
		/// callers pass fragments without WHERE or ORDER BY.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql) {
			string commandText = "SELECT * FROM [mMainQuestion]";
			if(FieldSelect!=null && 0 < FieldSelect.Length)
				commandText="SELECT "+FieldSelect+" FROM [mMainQuestion]";
			if (null != whereSql && 0 < whereSql.Length) commandText += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length) commandText += " ORDER BY " + orderBySql;
			return _db.CreateCommand(commandText);
		}
		/// <summary>
		/// _stringID is a column name placed inside MAX() as is. The query runs through
		/// GetAsDataTable(string). For a column holding 4 and 9 the result is 9. An empty table, or
		/// a column whose values are all NULL, gives 0. Convert.ToInt32 rounds a decimal maximum,
		/// so 9.5 becomes 10 by banker's rounding.
		/// </summary>
		public virtual int GetMaxID(string _stringID){
			 try
			{
				string strCmd="SELECT Max("+_stringID+") AS MaxID FROM [mMainQuestion]";
				DataTable dtbl=GetAsDataTable(strCmd);
				int id;
				id=0;
				// An aggregate over zero rows still returns one row, but its MaxID is NULL. The
				// DBNull check keeps id at 0 in that case instead of letting Convert throw.
				if(dtbl.Rows.Count >=1 && dtbl.Rows[0]["MaxID"] != DBNull.Value){
					id=Convert.ToInt32(dtbl.Rows[0]["MaxID"]);				
				}
				return id;  
			}
			catch(Exception ex)
			{
				// Any failure, from the SQL or from the conversion, reaches the caller as a plain
				// Exception. Its message is the original message prefixed with "ERR:".
				throw new Exception("ERR:"+ex.Message);
			}
		}


		/// <summary>
		/// Paged DataTable read over SELECT *. totalRecordCount follows the same in/out rule as the
		/// array version: 0 in gives the count, anything else gives -1.
		/// </summary>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount) {
			using (IDataReader reader = _db.ExecuteReader(this.CreateGetCommand(whereSql, orderBySql))) {
				return this.MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// Same text as the three-argument overload, but always with SELECT *. Both hard-code the
		/// table name, so a rename must change both, along with the INSERT, UPDATE and DELETE text.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql) {
			string commandText = "SELECT * FROM [mMainQuestion]";
			if (null != whereSql && 0 < whereSql.Length) commandText += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length) commandText += " ORDER BY " + orderBySql;
			return _db.CreateCommand(commandText);
		}

		/// <summary>
		/// The marker comes from CreateSqlParameterName("QID"), and the value is bound under
		/// QIDColumnName, also "QID", so the two names match. Returns the first mapped row, or null
		/// when no record has that key.
		/// </summary>
		public virtual mMainQuestionRow GetByPrimaryKey(int qid) {
			string whereSql = "[QID]=" + _db.CreateSqlParameterName("QID");
			IDbCommand cmd = this.CreateGetCommand(whereSql, null);
			this.AddParameter(cmd, QIDColumnName, qid);
			mMainQuestionRow[] rows = this.MapRecords(cmd);
			return ((rows.Length == 0)? null:rows[0]);
		}

		/// <summary>
		/// Returns every record whose CCMID equals the argument. The result is an empty array when
		/// none match.
		/// </summary>
		public virtual mMainQuestionRow[] GetByCCMID(int ccmid) {
			return this.MapRecords(this.CreateGetByCCMIDCommand(ccmid));
		}

		/// <summary>
		/// Same filter as GetByCCMID, loaded into a DataTable instead of row objects.
		/// </summary>
		public virtual DataTable GetByCCMIDAsDataTable(int ccmid) {
			return this.MapRecordsToDataTable(this.CreateGetByCCMIDCommand(ccmid));
		}

		/// <summary>
		/// The WHERE text holds only a parameter marker, and the integer is bound separately as
		/// DbType.Int32 by AddParameter. The value is never written into the SQL text.
		/// </summary>
		protected virtual IDbCommand CreateGetByCCMIDCommand(int ccmid) {
			string whereSql = "";
			whereSql += "[CCMID]=" + _db.CreateSqlParameterName("CCMID");
			IDbCommand cmd = this.CreateGetCommand(whereSql, null);
			this.AddParameter(cmd, CCMIDColumnName, ccmid);
			return cmd;
		}

		/// <summary>
		/// Returns every record whose SKillID equals the argument. The result is an empty array
		/// when none match.
		/// </summary>
		public virtual mMainQuestionRow[] GetBySKillID(int sKillID) {
			return this.MapRecords(this.CreateGetBySKillIDCommand(sKillID));
		}

		/// <summary>
		/// Same filter as GetBySKillID, loaded into a DataTable.
		/// </summary>
		public virtual DataTable GetBySKillIDAsDataTable(int sKillID) {
			return this.MapRecordsToDataTable(this.CreateGetBySKillIDCommand(sKillID));
		}

		/// <summary>
		/// Built the same way as the CCMID filter, with the marker and parameter both named
		/// "SKillID" so AddParameter chooses DbType.Int32.
		/// </summary>
		protected virtual IDbCommand CreateGetBySKillIDCommand(int sKillID) {
			string whereSql = "";
			whereSql += "[SKillID]=" + _db.CreateSqlParameterName("SKillID");
			IDbCommand cmd = this.CreateGetCommand(whereSql, null);
			this.AddParameter(cmd, SKillIDColumnName, sKillID);
			return cmd;
		}

		

		/// <summary>
		/// Writes every column, including QID, so the caller must supply a key not already in use.
		/// The column list, the VALUES markers and the AddParameter calls all follow the same
		/// order. That matters for providers that bind parameters by position rather than by name.
		/// The affected-row count is discarded, and any database error propagates.
		/// </summary>
		public virtual void Insert(mMainQuestionRow value) {
			string commandText = "INSERT INTO [mMainQuestion] ([QID], [QName], [Complexity], [NSubTask], [ContentType], [Content], [MCType], [AType], [NAnswer], [Avalue1], [Avalue2], [Avalue3], [Avalue4], [Avalue5], [Avalue6], [Avalue7], [Avalue8], [Avalue9], [Acorrect1], [Acorrect2], [Acorrect3], [Acorrect4], [Acorrect5], [Acorrect6], [Acorrect7], [Acorrect8], [Acorrect9], [StoreType], [MCAnswer], [ChoiceNumber], [CorrectPos], [isGraph], [ContentPath], [ContenFileName], [ImagePath], [ImageFileName], [QuestionType], [CCMID], [SKillID], [Timer], [DLevel], [GLevel], [DiLevel], [a_param], [b_param], [c_param], [IRTmodel], [isMedia], [MediaFileName], [FixSubQuestion], [FixApos1], [FixApos2], [FixApos3], [FixApos4], [FixApos5], [FixApos6], [FixApos7], [FixApos8], [FixApos9], [Pvalue1], [Pvalue2], [Pvalue3], [Pvalue4], [Pvalue5], [Pvalue6], [Pvalue7], [Pvalue8], [Pvalue9], [FixPairValue]) VALUES (" + _db.CreateSqlParameterName("QID") + ", " + _db.CreateSqlParameterName("QName") + ", " + _db.CreateSqlParameterName("Complexity") + ", " + _db.CreateSqlParameterName("NSubTask") + ", " + _db.CreateSqlParameterName("ContentType") + ", " + _db.CreateSqlParameterName("Content") + ", " + _db.CreateSqlParameterName("MCType") + ", " + _db.CreateSqlParameterName("AType") + ", " + _db.CreateSqlParameterName("NAnswer") + ", " + _db.CreateSqlParameterName("Avalue1") + ", " + _db.CreateSqlParameterName("Avalue2") + ", " + _db.CreateSqlParameterName("Avalue3") + ", " + _db.CreateSqlParameterName("Avalue4") + ", " + _db.CreateSqlParameterName("Avalue5") + ", " + _db.CreateSqlParameterName("Avalue6") + ", " + _db.CreateSqlParameterName("Avalue7") + ", " + _db.CreateSqlParameterName("Avalue8") + ", " + _db.CreateSqlParameterName("Avalue9") + ", " + _db.CreateSqlParameterName("Acorrect1") + ", " + _db.CreateSqlParameterName("Acorrect2") + ", " + _db.CreateSqlParameterName("Acorrect3") + ", " + _db.CreateSqlParameterName("Acorrect4") + ", " + _db.CreateSqlParameterName("Acorrect5") + ", " + _db.CreateSqlParameterName("Acorrect6") + ", " + _db.CreateSqlParameterName("Acorrect7") + ", " + _db.CreateSqlParameterName("Acorrect8") + ", " + _db.CreateSqlParameterName("Acorrect9") + ", " + _db.CreateSqlParameterName("StoreType") + ", " + _db.CreateSqlParameterName("MCAnswer") + ", " + _db.CreateSqlParameterName("ChoiceNumber") + ", " + _db.CreateSqlParameterName("CorrectPos") + ", " + _db.CreateSqlParameterName("IsGraph") + ", " + _db.CreateSqlParameterName("ContentPath") + ", " + _db.CreateSqlParameterName("ContenFileName") + ", " + _db.CreateSqlParameterName("ImagePath") + ", " + _db.CreateSqlParameterName("ImageFileName") + ", " + _db.CreateSqlParameterName("QuestionType") + ", " + _db.CreateSqlParameterName("CCMID") + ", " + _db.CreateSqlParameterName("SKillID") + ", " + _db.CreateSqlParameterName("Timer") + ", " + _db.CreateSqlParameterName("DLevel") + ", " + _db.CreateSqlParameterName("GLevel") + ", " + _db.CreateSqlParameterName("DiLevel") + ", " + _db.CreateSqlParameterName("A_param") + ", " + _db.CreateSqlParameterName("B_param") + ", " + _db.CreateSqlParameterName("C_param") + ", " + _db.CreateSqlParameterName("IRTmodel") + ", " + _db.CreateSqlParameterName("IsMedia") + ", " + _db.CreateSqlParameterName("MediaFileName") + ", " + _db.CreateSqlParameterName("FixSubQuestion") + ", " + _db.CreateSqlParameterName("FixApos1") + ", " + _db.CreateSqlParameterName("FixApos2") + ", " + _db.CreateSqlParameterName("FixApos3") + ", " + _db.CreateSqlParameterName("FixApos4") + ", " + _db.CreateSqlParameterName("FixApos5") + ", " + _db.CreateSqlParameterName("FixApos6") + ", " + _db.CreateSqlParameterName("FixApos7") + ", " + _db.CreateSqlParameterName("FixApos8") + ", " + _db.CreateSqlParameterName("FixApos9") + ", " + _db.CreateSqlParameterName("Pvalue1") + ", " + _db.CreateSqlParameterName("Pvalue2") + ", " + _db.CreateSqlParameterName("Pvalue3") + ", " + _db.CreateSqlParameterName("Pvalue4") + ", " + _db.CreateSqlParameterName("Pvalue5") + ", " + _db.CreateSqlParameterName("Pvalue6") + ", " + _db.CreateSqlParameterName("Pvalue7") + ", " + _db.CreateSqlParameterName("Pvalue8") + ", " + _db.CreateSqlParameterName("Pvalue9") + ", " + _db.CreateSqlParameterName("FixPairValue") + ")";
			IDbCommand cmd = _db.CreateCommand(commandText);
			this.AddParameter(cmd, QIDColumnName, value.QID);
			this.AddParameter(cmd, QNameColumnName, value.QName);
			this.AddParameter(cmd, ComplexityColumnName, value.Complexity);
			this.AddParameter(cmd, NSubTaskColumnName, value.NSubTask);
			this.AddParameter(cmd, ContentTypeColumnName, value.ContentType);
			this.AddParameter(cmd, ContentColumnName, value.Content);
			this.AddParameter(cmd, MCTypeColumnName, value.MCType);
			// AType, NAnswer, A_param, B_param, C_param and IRTmodel are the nullable value
			// columns. Their Is...Null flags on the row decide whether DBNull.Value is sent
			// instead of the property's value.
			this.AddParameter(cmd, ATypeColumnName, value.IsATypeNull ? DBNull.Value : (object) value.AType);
			this.AddParameter(cmd, NAnswerColumnName, value.IsNAnswerNull ? DBNull.Value : (object) value.NAnswer);
			this.AddParameter(cmd, Avalue1ColumnName, value.Avalue1);
			this.AddParameter(cmd, Avalue2ColumnName, value.Avalue2);
			this.AddParameter(cmd, Avalue3ColumnName, value.Avalue3);
			this.AddParameter(cmd, Avalue4ColumnName, value.Avalue4);
			this.AddParameter(cmd, Avalue5ColumnName, value.Avalue5);
			this.AddParameter(cmd, Avalue6ColumnName, value.Avalue6);
			this.AddParameter(cmd, Avalue7ColumnName, value.Avalue7);
			this.AddParameter(cmd, Avalue8ColumnName, value.Avalue8);
			this.AddParameter(cmd, Avalue9ColumnName, value.Avalue9);
			this.AddParameter(cmd, Acorrect1ColumnName, value.Acorrect1);
			this.AddParameter(cmd, Acorrect2ColumnName, value.Acorrect2);
			this.AddParameter(cmd, Acorrect3ColumnName, value.Acorrect3);
			this.AddParameter(cmd, Acorrect4ColumnName, value.Acorrect4);
			this.AddParameter(cmd, Acorrect5ColumnName, value.Acorrect5);
			this.AddParameter(cmd, Acorrect6ColumnName, value.Acorrect6);
			this.AddParameter(cmd, Acorrect7ColumnName, value.Acorrect7);
			this.AddParameter(cmd, Acorrect8ColumnName, value.Acorrect8);
			this.AddParameter(cmd, Acorrect9ColumnName, value.Acorrect9);
			this.AddParameter(cmd, StoreTypeColumnName, value.StoreType);
			this.AddParameter(cmd, MCAnswerColumnName, value.MCAnswer);
			this.AddParameter(cmd, ChoiceNumberColumnName, value.ChoiceNumber);
			this.AddParameter(cmd, CorrectPosColumnName, value.CorrectPos);
			// The literal "IsGraph" matches both the marker name in the VALUES list and the case
			// label in AddParameter. IsGraphColumnName ("isGraph") would not match the switch.
			this.AddParameter(cmd, "IsGraph", value.IsGraph);
			this.AddParameter(cmd, ContentPathColumnName, value.ContentPath);
			this.AddParameter(cmd, ContenFileNameColumnName, value.ContenFileName);
			this.AddParameter(cmd, ImagePathColumnName, value.ImagePath);
			this.AddParameter(cmd, ImageFileNameColumnName, value.ImageFileName);
			this.AddParameter(cmd, QuestionTypeColumnName, value.QuestionType);
			this.AddParameter(cmd, CCMIDColumnName, value.CCMID);
			this.AddParameter(cmd, SKillIDColumnName, value.SKillID);
			this.AddParameter(cmd, TimerColumnName, value.Timer);
			this.AddParameter(cmd, DLevelColumnName, value.DLevel);
			this.AddParameter(cmd, GLevelColumnName, value.GLevel);
			this.AddParameter(cmd, DiLevelColumnName, value.DiLevel);
			// These three literals match the "A_param", "B_param" and "C_param" markers and the
			// switch labels. The constants hold the lowercase database spellings.
			this.AddParameter(cmd, "A_param", value.IsA_paramNull ? DBNull.Value : (object) value.A_param);
			this.AddParameter(cmd, "B_param", value.IsB_paramNull ? DBNull.Value : (object) value.B_param);
			this.AddParameter(cmd, "C_param", value.IsC_paramNull ? DBNull.Value : (object) value.C_param);
			this.AddParameter(cmd, IRTmodelColumnName, value.IsIRTmodelNull ? DBNull.Value : (object) value.IRTmodel);
			// IsMedia is sent as a short through DbType.Int16, not as a boolean.
			this.AddParameter(cmd, "IsMedia", value.IsMedia);
			this.AddParameter(cmd, MediaFileNameColumnName, value.MediaFileName);
			this.AddParameter(cmd, FixSubQuestionColumnName, value.FixSubQuestion);
			this.AddParameter(cmd, FixApos1ColumnName, value.FixApos1);
			this.AddParameter(cmd, FixApos2ColumnName, value.FixApos2);
			this.AddParameter(cmd, FixApos3ColumnName, value.FixApos3);
			this.AddParameter(cmd, FixApos4ColumnName, value.FixApos4);
			this.AddParameter(cmd, FixApos5ColumnName, value.FixApos5);
			this.AddParameter(cmd, FixApos6ColumnName, value.FixApos6);
			this.AddParameter(cmd, FixApos7ColumnName, value.FixApos7);
			this.AddParameter(cmd, FixApos8ColumnName, value.FixApos8);
			this.AddParameter(cmd, FixApos9ColumnName, value.FixApos9);
			this.AddParameter(cmd, Pvalue1ColumnName, value.Pvalue1);
			this.AddParameter(cmd, Pvalue2ColumnName, value.Pvalue2);
			this.AddParameter(cmd, Pvalue3ColumnName, value.Pvalue3);
			this.AddParameter(cmd, Pvalue4ColumnName, value.Pvalue4);
			this.AddParameter(cmd, Pvalue5ColumnName, value.Pvalue5);
			this.AddParameter(cmd, Pvalue6ColumnName, value.Pvalue6);
			this.AddParameter(cmd, Pvalue7ColumnName, value.Pvalue7);
			this.AddParameter(cmd, Pvalue8ColumnName, value.Pvalue8);
			this.AddParameter(cmd, Pvalue9ColumnName, value.Pvalue9);
			this.AddParameter(cmd, FixPairValueColumnName, value.FixPairValue);
			// Runs the insert on the command as built. Nothing is returned, so callers learn of
			// failure only through an exception.
			cmd.ExecuteNonQuery();
			
		}

		/// <summary>
		/// Overwrites every non-key column of the record whose QID matches value.QID. QID itself is
		/// never changed. Returns true when the database reports at least one affected row, and
		/// false when no record has that key.
		/// </summary>
		public virtual bool Update(mMainQuestionRow value) {
			string commandText = "UPDATE [mMainQuestion] SET [QName]=" + _db.CreateSqlParameterName("QName") + ", [Complexity]=" + _db.CreateSqlParameterName("Complexity") + ", [NSubTask]=" + _db.CreateSqlParameterName("NSubTask") + ", [ContentType]=" + _db.CreateSqlParameterName("ContentType") + ", [Content]=" + _db.CreateSqlParameterName("Content") + ", [MCType]=" + _db.CreateSqlParameterName("MCType") + ", [AType]=" + _db.CreateSqlParameterName("AType") + ", [NAnswer]=" + _db.CreateSqlParameterName("NAnswer") + ", [Avalue1]=" + _db.CreateSqlParameterName("Avalue1") + ", [Avalue2]=" + _db.CreateSqlParameterName("Avalue2") + ", [Avalue3]=" + _db.CreateSqlParameterName("Avalue3") + ", [Avalue4]=" + _db.CreateSqlParameterName("Avalue4") + ", [Avalue5]=" + _db.CreateSqlParameterName("Avalue5") + ", [Avalue6]=" + _db.CreateSqlParameterName("Avalue6") + ", [Avalue7]=" + _db.CreateSqlParameterName("Avalue7") + ", [Avalue8]=" + _db.CreateSqlParameterName("Avalue8") + ", [Avalue9]=" + _db.CreateSqlParameterName("Avalue9") + ", [Acorrect1]=" + _db.CreateSqlParameterName("Acorrect1") + ", [Acorrect2]=" + _db.CreateSqlParameterName("Acorrect2") + ", [Acorrect3]=" + _db.CreateSqlParameterName("Acorrect3") + ", [Acorrect4]=" + _db.CreateSqlParameterName("Acorrect4") + ", [Acorrect5]=" + _db.CreateSqlParameterName("Acorrect5") + ", [Acorrect6]=" + _db.CreateSqlParameterName("Acorrect6") + ", [Acorrect7]=" + _db.CreateSqlParameterName("Acorrect7") + ", [Acorrect8]=" + _db.CreateSqlParameterName("Acorrect8") + ", [Acorrect9]=" + _db.CreateSqlParameterName("Acorrect9") + ", [StoreType]=" + _db.CreateSqlParameterName("StoreType") + ", [MCAnswer]=" + _db.CreateSqlParameterName("MCAnswer") + ", [ChoiceNumber]=" + _db.CreateSqlParameterName("ChoiceNumber") + ", [CorrectPos]=" + _db.CreateSqlParameterName("CorrectPos") + ", [isGraph]=" + _db.CreateSqlParameterName("IsGraph") + ", [ContentPath]=" + _db.CreateSqlParameterName("ContentPath") + ", [ContenFileName]=" + _db.CreateSqlParameterName("ContenFileName") + ", [ImagePath]=" + _db.CreateSqlParameterName("ImagePath") + ", [ImageFileName]=" + _db.CreateSqlParameterName("ImageFileName") + ", [QuestionType]=" + _db.CreateSqlParameterName("QuestionType") + ", [CCMID]=" + _db.CreateSqlParameterName("CCMID") + ", [SKillID]=" + _db.CreateSqlParameterName("SKillID") + ", [Timer]=" + _db.CreateSqlParameterName("Timer") + ", [DLevel]=" + _db.CreateSqlParameterName("DLevel") + ", [GLevel]=" + _db.CreateSqlParameterName("GLevel") + ", [DiLevel]=" + _db.CreateSqlParameterName("DiLevel") + ", [a_param]=" + _db.CreateSqlParameterName("A_param") + ", [b_param]=" + _db.CreateSqlParameterName("B_param") + ", [c_param]=" + _db.CreateSqlParameterName("C_param") + ", [IRTmodel]=" + _db.CreateSqlParameterName("IRTmodel") + ", [isMedia]=" + _db.CreateSqlParameterName("IsMedia") + ", [MediaFileName]=" + _db.CreateSqlParameterName("MediaFileName") + ", [FixSubQuestion]=" + _db.CreateSqlParameterName("FixSubQuestion") + ", [FixApos1]=" + _db.CreateSqlParameterName("FixApos1") + ", [FixApos2]=" + _db.CreateSqlParameterName("FixApos2") + ", [FixApos3]=" + _db.CreateSqlParameterName("FixApos3") + ", [FixApos4]=" + _db.CreateSqlParameterName("FixApos4") + ", [FixApos5]=" + _db.CreateSqlParameterName("FixApos5") + ", [FixApos6]=" + _db.CreateSqlParameterName("FixApos6") + ", [FixApos7]=" + _db.CreateSqlParameterName("FixApos7") + ", [FixApos8]=" + _db.CreateSqlParameterName("FixApos8") + ", [FixApos9]=" + _db.CreateSqlParameterName("FixApos9") + ", [Pvalue1]=" + _db.CreateSqlParameterName("Pvalue1") + ", [Pvalue2]=" + _db.CreateSqlParameterName("Pvalue2") + ", [Pvalue3]=" + _db.CreateSqlParameterName("Pvalue3") + ", [Pvalue4]=" + _db.CreateSqlParameterName("Pvalue4") + ", [Pvalue5]=" + _db.CreateSqlParameterName("Pvalue5") + ", [Pvalue6]=" + _db.CreateSqlParameterName("Pvalue6") + ", [Pvalue7]=" + _db.CreateSqlParameterName("Pvalue7") + ", [Pvalue8]=" + _db.CreateSqlParameterName("Pvalue8") + ", [Pvalue9]=" + _db.CreateSqlParameterName("Pvalue9") + ", [FixPairValue]=" + _db.CreateSqlParameterName("FixPairValue") + " WHERE [QID]=" + _db.CreateSqlParameterName("QID");
			IDbCommand cmd = _db.CreateCommand(commandText);
			// Parameters are added in the order the markers appear in the SET list, which keeps
			// positional binding correct.
			this.AddParameter(cmd, QNameColumnName, value.QName);
			this.AddParameter(cmd, ComplexityColumnName, value.Complexity);
			this.AddParameter(cmd, NSubTaskColumnName, value.NSubTask);
			this.AddParameter(cmd, ContentTypeColumnName, value.ContentType);
			this.AddParameter(cmd, ContentColumnName, value.Content);
			this.AddParameter(cmd, MCTypeColumnName, value.MCType);
			this.AddParameter(cmd, ATypeColumnName, value.IsATypeNull ? DBNull.Value : (object) value.AType);
			this.AddParameter(cmd, NAnswerColumnName, value.IsNAnswerNull ? DBNull.Value : (object) value.NAnswer);
			this.AddParameter(cmd, Avalue1ColumnName, value.Avalue1);
			this.AddParameter(cmd, Avalue2ColumnName, value.Avalue2);
			this.AddParameter(cmd, Avalue3ColumnName, value.Avalue3);
			this.AddParameter(cmd, Avalue4ColumnName, value.Avalue4);
			this.AddParameter(cmd, Avalue5ColumnName, value.Avalue5);
			this.AddParameter(cmd, Avalue6ColumnName, value.Avalue6);
			this.AddParameter(cmd, Avalue7ColumnName, value.Avalue7);
			this.AddParameter(cmd, Avalue8ColumnName, value.Avalue8);
			this.AddParameter(cmd, Avalue9ColumnName, value.Avalue9);
			this.AddParameter(cmd, Acorrect1ColumnName, value.Acorrect1);
			this.AddParameter(cmd, Acorrect2ColumnName, value.Acorrect2);
			this.AddParameter(cmd, Acorrect3ColumnName, value.Acorrect3);
			this.AddParameter(cmd, Acorrect4ColumnName, value.Acorrect4);
			this.AddParameter(cmd, Acorrect5ColumnName, value.Acorrect5);
			this.AddParameter(cmd, Acorrect6ColumnName, value.Acorrect6);
			this.AddParameter(cmd, Acorrect7ColumnName, value.Acorrect7);
			this.AddParameter(cmd, Acorrect8ColumnName, value.Acorrect8);
			this.AddParameter(cmd, Acorrect9ColumnName, value.Acorrect9);
			this.AddParameter(cmd, StoreTypeColumnName, value.StoreType);
			this.AddParameter(cmd, MCAnswerColumnName, value.MCAnswer);
			this.AddParameter(cmd, ChoiceNumberColumnName, value.ChoiceNumber);
			this.AddParameter(cmd, CorrectPosColumnName, value.CorrectPos);
			this.AddParameter(cmd, "IsGraph", value.IsGraph);
			this.AddParameter(cmd, ContentPathColumnName, value.ContentPath);
			this.AddParameter(cmd, ContenFileNameColumnName, value.ContenFileName);
			this.AddParameter(cmd, ImagePathColumnName, value.ImagePath);
			this.AddParameter(cmd, ImageFileNameColumnName, value.ImageFileName);
			this.AddParameter(cmd, QuestionTypeColumnName, value.QuestionType);
			this.AddParameter(cmd, CCMIDColumnName, value.CCMID);
			this.AddParameter(cmd, SKillIDColumnName, value.SKillID);
			this.AddParameter(cmd, TimerColumnName, value.Timer);
			this.AddParameter(cmd, DLevelColumnName, value.DLevel);
			this.AddParameter(cmd, GLevelColumnName, value.GLevel);
			this.AddParameter(cmd, DiLevelColumnName, value.DiLevel);
			this.AddParameter(cmd, "A_param", value.IsA_paramNull ? DBNull.Value : (object) value.A_param);
			this.AddParameter(cmd, "B_param", value.IsB_paramNull ? DBNull.Value : (object) value.B_param);
			this.AddParameter(cmd, "C_param", value.IsC_paramNull ? DBNull.Value : (object) value.C_param);
			this.AddParameter(cmd, IRTmodelColumnName, value.IsIRTmodelNull ? DBNull.Value : (object) value.IRTmodel);
			this.AddParameter(cmd, "IsMedia", value.IsMedia);
			this.AddParameter(cmd, MediaFileNameColumnName, value.MediaFileName);
			this.AddParameter(cmd, FixSubQuestionColumnName, value.FixSubQuestion);
			this.AddParameter(cmd, FixApos1ColumnName, value.FixApos1);
			this.AddParameter(cmd, FixApos2ColumnName, value.FixApos2);
			this.AddParameter(cmd, FixApos3ColumnName, value.FixApos3);
			this.AddParameter(cmd, FixApos4ColumnName, value.FixApos4);
			this.AddParameter(cmd, FixApos5ColumnName, value.FixApos5);
			this.AddParameter(cmd, FixApos6ColumnName, value.FixApos6);
			this.AddParameter(cmd, FixApos7ColumnName, value.FixApos7);
			this.AddParameter(cmd, FixApos8ColumnName, value.FixApos8);
			this.AddParameter(cmd, FixApos9ColumnName, value.FixApos9);
			this.AddParameter(cmd, Pvalue1ColumnName, value.Pvalue1);
			this.AddParameter(cmd, Pvalue2ColumnName, value.Pvalue2);
			this.AddParameter(cmd, Pvalue3ColumnName, value.Pvalue3);
			this.AddParameter(cmd, Pvalue4ColumnName, value.Pvalue4);
			this.AddParameter(cmd, Pvalue5ColumnName, value.Pvalue5);
			this.AddParameter(cmd, Pvalue6ColumnName, value.Pvalue6);
			this.AddParameter(cmd, Pvalue7ColumnName, value.Pvalue7);
			this.AddParameter(cmd, Pvalue8ColumnName, value.Pvalue8);
			this.AddParameter(cmd, Pvalue9ColumnName, value.Pvalue9);
			this.AddParameter(cmd, FixPairValueColumnName, value.FixPairValue);
			// QID is bound last because its marker sits at the end of the statement, in the WHERE
			// clause.
			this.AddParameter(cmd, QIDColumnName, value.QID);
			return (0 != cmd.ExecuteNonQuery());
		}

		/// <summary>
		/// Applies the table's pending changes to the database and then accepts each handled row.
		/// </summary>
		public void Update(DataTable table) {
			this.Update(table, true);
		}

		/// <summary>
		/// Walks the rows from last to first. AcceptChanges on a Deleted row removes it from the
		/// collection, and walking backward keeps the remaining lower indexes valid. Unchanged and
		/// Detached rows are skipped. Each row is written by its own command, so if one throws,
		/// rows at higher indexes are already written and, with acceptChanges set, accepted.
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges) {
			DataRowCollection rows=table.Rows;

			for(int i=rows.Count-1;0 <= i; i--) {
				DataRow row = rows[i];

				switch(row.RowState) {
					case DataRowState.Added:
            // MapRow reads the row's current values, so a new row's QID must be set before this
            // call.
            this.Insert(this.MapRow(row));
						if(acceptChanges) row.AcceptChanges();
					break;
					case DataRowState.Deleted:
						row.RejectChanges(); // restore original values for primary key so we can use it to delete row
						try {
							// The direct (int) cast requires the restored QID to be a non-null
							// int. The bool result is ignored, so a record already missing from
							// the database raises no error here.
							this.DeleteByPrimaryKey((int)row[QIDColumnName]);
						}
						finally {
							// Runs even when the delete throws, so the row keeps its Deleted state
							// and can be retried.
							row.Delete(); // reset the state to deleted
						}
						// For a Deleted row this removes it from the table entirely.
						if(acceptChanges) row.AcceptChanges();
					break;
					case DataRowState.Modified:
            // The bool result from Update is not checked. A modified row whose QID no longer
            // exists in the database is accepted without error.
            this.Update(this.MapRow(row));
						if(acceptChanges) row.AcceptChanges();
						break;
				}
			}
		}



		/// <summary>
		/// Only value.QID is used. Every other property of the row is ignored when choosing what to
		/// delete.
		/// </summary>
		public bool Delete(mMainQuestionRow value) {
			return this.DeleteByPrimaryKey(value.QID);
		}

		/// <summary>
		/// Returns true when at least one row was removed, and false when no record has that key.
		/// </summary>
		public virtual bool DeleteByPrimaryKey(int qid) {
			string whereSql = "[QID]=" + _db.CreateSqlParameterName("QID");
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			this.AddParameter(cmd, QIDColumnName, qid);
			return (0 < cmd.ExecuteNonQuery());
		}

		/// <summary>
		/// Returns the number of deleted records, which is 0 when none match.
		/// </summary>
		public int DeleteByCCMID(int ccmid) {
			return this.CreateDeleteByCCMIDCommand(ccmid).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteByCCMIDCommand(int ccmid) {
			string whereSql = "";
			whereSql += "[CCMID]=" + _db.CreateSqlParameterName("CCMID");
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			this.AddParameter(cmd, CCMIDColumnName, ccmid);
			return cmd;
		}

		/// <summary>
		/// Returns the number of deleted records, which is 0 when none match.
		/// </summary>
		public int DeleteBySKillID(int sKillID) {
			return this.CreateDeleteBySKillIDCommand(sKillID).ExecuteNonQuery();
		}

		protected virtual IDbCommand CreateDeleteBySKillIDCommand(int sKillID) {
			string whereSql = "";
			whereSql += "[SKillID]=" + _db.CreateSqlParameterName("SKillID");
			IDbCommand cmd = this.CreateDeleteCommand(whereSql);
			this.AddParameter(cmd, SKillIDColumnName, sKillID);
			return cmd;
		}

		/// <summary>
		/// whereSql is raw SQL placed after WHERE. Null or empty text leaves the WHERE clause out,
		/// and every record in the table is deleted.
		/// </summary>
		public int Delete(string whereSql) {
			return this.CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>
		/// Shared by every delete path. Key- and id-based deletes pass only a parameter marker here
		/// and bind the value afterwards.
		/// </summary>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql) {
			string commandText = "DELETE FROM [mMainQuestion]";
			if (null != whereSql && 0 < whereSql.Length) commandText += " WHERE " + whereSql;
			return _db.CreateCommand(commandText);
		}

		/// <summary>
		/// Passes an empty condition, so the DELETE has no WHERE clause and empties the table.
		/// Returns how many rows went.
		/// </summary>
		public int DeleteAll() {
			return this.Delete("");
		}

		/// <summary>
		/// Executes the command, maps all rows, and disposes the reader when mapping ends or
		/// throws.
		/// </summary>
		protected mMainQuestionRow[] MapRecords(IDbCommand command) {
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return this.MapRecords(reader);
			}
		}

		/// <summary>
		/// Maps the whole result. The -1 count means reading stops after the last requested row
		/// rather than running on to count the rest.
		/// </summary>
		protected mMainQuestionRow[] MapRecords(IDataReader reader) {
			int totalRecordCount = -1;
			return this.MapRecords(reader, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// Core row mapper. Trace with startIndex 2, length 3 and six rows: i starts at -2, so rows
		/// 1 and 2 give i = -1 and 0 and are skipped, and rows 3 to 5 give i = 1 to 3 and are kept.
		/// With totalRecordCount 0 the loop reads on, ends at i = 4, and reports 4 + 2 = 6.
		/// Otherwise it breaks after row 5 and reports -1.
		/// </summary>
		protected virtual mMainQuestionRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			// Ordinals are looked up once, before the loop, instead of once per row. A negative
			// ordinal makes the matching assignment below skip that property.
			int indexOfQID = iQBDB.FindOrdinal(reader, QIDColumnName);
			int indexOfQName = iQBDB.FindOrdinal(reader, QNameColumnName);
			int indexOfComplexity = iQBDB.FindOrdinal(reader, ComplexityColumnName);
			int indexOfNSubTask = iQBDB.FindOrdinal(reader, NSubTaskColumnName);
			int indexOfContentType = iQBDB.FindOrdinal(reader, ContentTypeColumnName);
			int indexOfContent = iQBDB.FindOrdinal(reader, ContentColumnName);
			int indexOfMCType = iQBDB.FindOrdinal(reader, MCTypeColumnName);
			int indexOfAType = iQBDB.FindOrdinal(reader, ATypeColumnName);
			int indexOfNAnswer = iQBDB.FindOrdinal(reader, NAnswerColumnName);
			int indexOfAvalue1 = iQBDB.FindOrdinal(reader, Avalue1ColumnName);
			int indexOfAvalue2 = iQBDB.FindOrdinal(reader, Avalue2ColumnName);
			int indexOfAvalue3 = iQBDB.FindOrdinal(reader, Avalue3ColumnName);
			int indexOfAvalue4 = iQBDB.FindOrdinal(reader, Avalue4ColumnName);
			int indexOfAvalue5 = iQBDB.FindOrdinal(reader, Avalue5ColumnName);
			int indexOfAvalue6 = iQBDB.FindOrdinal(reader, Avalue6ColumnName);
			int indexOfAvalue7 = iQBDB.FindOrdinal(reader, Avalue7ColumnName);
			int indexOfAvalue8 = iQBDB.FindOrdinal(reader, Avalue8ColumnName);
			int indexOfAvalue9 = iQBDB.FindOrdinal(reader, Avalue9ColumnName);
			int indexOfAcorrect1 = iQBDB.FindOrdinal(reader, Acorrect1ColumnName);
			int indexOfAcorrect2 = iQBDB.FindOrdinal(reader, Acorrect2ColumnName);
			int indexOfAcorrect3 = iQBDB.FindOrdinal(reader, Acorrect3ColumnName);
			int indexOfAcorrect4 = iQBDB.FindOrdinal(reader, Acorrect4ColumnName);
			int indexOfAcorrect5 = iQBDB.FindOrdinal(reader, Acorrect5ColumnName);
			int indexOfAcorrect6 = iQBDB.FindOrdinal(reader, Acorrect6ColumnName);
			int indexOfAcorrect7 = iQBDB.FindOrdinal(reader, Acorrect7ColumnName);
			int indexOfAcorrect8 = iQBDB.FindOrdinal(reader, Acorrect8ColumnName);
			int indexOfAcorrect9 = iQBDB.FindOrdinal(reader, Acorrect9ColumnName);
			int indexOfStoreType = iQBDB.FindOrdinal(reader, StoreTypeColumnName);
			int indexOfMCAnswer = iQBDB.FindOrdinal(reader, MCAnswerColumnName);
			int indexOfChoiceNumber = iQBDB.FindOrdinal(reader, ChoiceNumberColumnName);
			int indexOfCorrectPos = iQBDB.FindOrdinal(reader, CorrectPosColumnName);
			int indexOfIsGraph = iQBDB.FindOrdinal(reader, IsGraphColumnName);
			int indexOfContentPath = iQBDB.FindOrdinal(reader, ContentPathColumnName);
			int indexOfContenFileName = iQBDB.FindOrdinal(reader, ContenFileNameColumnName);
			int indexOfImagePath = iQBDB.FindOrdinal(reader, ImagePathColumnName);
			int indexOfImageFileName = iQBDB.FindOrdinal(reader, ImageFileNameColumnName);
			int indexOfQuestionType = iQBDB.FindOrdinal(reader, QuestionTypeColumnName);
			int indexOfCCMID = iQBDB.FindOrdinal(reader, CCMIDColumnName);
			int indexOfSKillID = iQBDB.FindOrdinal(reader, SKillIDColumnName);
			int indexOfTimer = iQBDB.FindOrdinal(reader, TimerColumnName);
			int indexOfDLevel = iQBDB.FindOrdinal(reader, DLevelColumnName);
			int indexOfGLevel = iQBDB.FindOrdinal(reader, GLevelColumnName);
			int indexOfDiLevel = iQBDB.FindOrdinal(reader, DiLevelColumnName);
			int indexOfA_param = iQBDB.FindOrdinal(reader, A_paramColumnName);
			int indexOfB_param = iQBDB.FindOrdinal(reader, B_paramColumnName);
			int indexOfC_param = iQBDB.FindOrdinal(reader, C_paramColumnName);
			int indexOfIRTmodel = iQBDB.FindOrdinal(reader, IRTmodelColumnName);
			int indexOfIsMedia = iQBDB.FindOrdinal(reader, IsMediaColumnName);
			int indexOfMediaFileName = iQBDB.FindOrdinal(reader, MediaFileNameColumnName);
			int indexOfFixSubQuestion = iQBDB.FindOrdinal(reader, FixSubQuestionColumnName);
			int indexOfFixApos1 = iQBDB.FindOrdinal(reader, FixApos1ColumnName);
			int indexOfFixApos2 = iQBDB.FindOrdinal(reader, FixApos2ColumnName);
			int indexOfFixApos3 = iQBDB.FindOrdinal(reader, FixApos3ColumnName);
			int indexOfFixApos4 = iQBDB.FindOrdinal(reader, FixApos4ColumnName);
			int indexOfFixApos5 = iQBDB.FindOrdinal(reader, FixApos5ColumnName);
			int indexOfFixApos6 = iQBDB.FindOrdinal(reader, FixApos6ColumnName);
			int indexOfFixApos7 = iQBDB.FindOrdinal(reader, FixApos7ColumnName);
			int indexOfFixApos8 = iQBDB.FindOrdinal(reader, FixApos8ColumnName);
			int indexOfFixApos9 = iQBDB.FindOrdinal(reader, FixApos9ColumnName);
			int indexOfPvalue1 = iQBDB.FindOrdinal(reader, Pvalue1ColumnName);
			int indexOfPvalue2 = iQBDB.FindOrdinal(reader, Pvalue2ColumnName);
			int indexOfPvalue3 = iQBDB.FindOrdinal(reader, Pvalue3ColumnName);
			int indexOfPvalue4 = iQBDB.FindOrdinal(reader, Pvalue4ColumnName);
			int indexOfPvalue5 = iQBDB.FindOrdinal(reader, Pvalue5ColumnName);
			int indexOfPvalue6 = iQBDB.FindOrdinal(reader, Pvalue6ColumnName);
			int indexOfPvalue7 = iQBDB.FindOrdinal(reader, Pvalue7ColumnName);
			int indexOfPvalue8 = iQBDB.FindOrdinal(reader, Pvalue8ColumnName);
			int indexOfPvalue9 = iQBDB.FindOrdinal(reader, Pvalue9ColumnName);
			int indexOfFixPairValue = iQBDB.FindOrdinal(reader, FixPairValueColumnName);

			ArrayList records = new ArrayList();
			// The counter starts negative so that the first startIndex rows bring it only up to 0.
			// Rows are kept while it lies in 1..length.
			int i = -startIndex;

			while (reader.Read()) {
				i++;
				if (0 < i && i <= length) {
					mMainQuestionRow record = new mMainQuestionRow();

					records.Add(record);

					// QID and the other unguarded columns are treated as NOT NULL, matching
					// AllowDBNull = false in CreateDataTable. A NULL here makes the Convert call
					// throw InvalidCastException.
					if (0 <= indexOfQID) record.QID = Convert.ToInt32(reader.GetValue(indexOfQID));
					// Guarded columns are assigned only when not NULL. Otherwise the property
					// keeps the value of a new mMainQuestionRow.
					if (0 <= indexOfQName && !reader.IsDBNull(indexOfQName)) record.QName = Convert.ToString(reader.GetValue(indexOfQName));
					// Convert.ToByte throws OverflowException for values outside 0..255. For
					// example, a stored 300 aborts the whole read.
					if (0 <= indexOfComplexity) record.Complexity = Convert.ToByte(reader.GetValue(indexOfComplexity));
					if (0 <= indexOfNSubTask) record.NSubTask = Convert.ToByte(reader.GetValue(indexOfNSubTask));
					if (0 <= indexOfContentType) record.ContentType = Convert.ToByte(reader.GetValue(indexOfContentType));
					if (0 <= indexOfContent && !reader.IsDBNull(indexOfContent)) record.Content = Convert.ToString(reader.GetValue(indexOfContent));
					if (0 <= indexOfMCType) record.MCType = Convert.ToByte(reader.GetValue(indexOfMCType));
					if (0 <= indexOfAType && !reader.IsDBNull(indexOfAType)) record.AType = Convert.ToByte(reader.GetValue(indexOfAType));
					if (0 <= indexOfNAnswer && !reader.IsDBNull(indexOfNAnswer)) record.NAnswer = Convert.ToByte(reader.GetValue(indexOfNAnswer));
					if (0 <= indexOfAvalue1 && !reader.IsDBNull(indexOfAvalue1)) record.Avalue1 = Convert.ToString(reader.GetValue(indexOfAvalue1));
					if (0 <= indexOfAvalue2 && !reader.IsDBNull(indexOfAvalue2)) record.Avalue2 = Convert.ToString(reader.GetValue(indexOfAvalue2));
					if (0 <= indexOfAvalue3 && !reader.IsDBNull(indexOfAvalue3)) record.Avalue3 = Convert.ToString(reader.GetValue(indexOfAvalue3));
					if (0 <= indexOfAvalue4 && !reader.IsDBNull(indexOfAvalue4)) record.Avalue4 = Convert.ToString(reader.GetValue(indexOfAvalue4));
					if (0 <= indexOfAvalue5 && !reader.IsDBNull(indexOfAvalue5)) record.Avalue5 = Convert.ToString(reader.GetValue(indexOfAvalue5));
					if (0 <= indexOfAvalue6 && !reader.IsDBNull(indexOfAvalue6)) record.Avalue6 = Convert.ToString(reader.GetValue(indexOfAvalue6));
					if (0 <= indexOfAvalue7 && !reader.IsDBNull(indexOfAvalue7)) record.Avalue7 = Convert.ToString(reader.GetValue(indexOfAvalue7));
					if (0 <= indexOfAvalue8 && !reader.IsDBNull(indexOfAvalue8)) record.Avalue8 = Convert.ToString(reader.GetValue(indexOfAvalue8));
					if (0 <= indexOfAvalue9 && !reader.IsDBNull(indexOfAvalue9)) record.Avalue9 = Convert.ToString(reader.GetValue(indexOfAvalue9));
					if (0 <= indexOfAcorrect1) record.Acorrect1 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect1));
					if (0 <= indexOfAcorrect2) record.Acorrect2 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect2));
					if (0 <= indexOfAcorrect3) record.Acorrect3 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect3));
					if (0 <= indexOfAcorrect4) record.Acorrect4 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect4));
					if (0 <= indexOfAcorrect5) record.Acorrect5 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect5));
					if (0 <= indexOfAcorrect6) record.Acorrect6 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect6));
					if (0 <= indexOfAcorrect7) record.Acorrect7 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect7));
					if (0 <= indexOfAcorrect8) record.Acorrect8 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect8));
					if (0 <= indexOfAcorrect9) record.Acorrect9 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect9));
					if (0 <= indexOfStoreType) record.StoreType = Convert.ToByte(reader.GetValue(indexOfStoreType));
					if (0 <= indexOfMCAnswer) record.MCAnswer = Convert.ToByte(reader.GetValue(indexOfMCAnswer));
					// ChoiceNumber is read as a 16-bit value, so stored numbers beyond
					// -32768..32767 overflow.
					if (0 <= indexOfChoiceNumber) record.ChoiceNumber = Convert.ToInt16(reader.GetValue(indexOfChoiceNumber));
					if (0 <= indexOfCorrectPos && !reader.IsDBNull(indexOfCorrectPos)) record.CorrectPos = Convert.ToString(reader.GetValue(indexOfCorrectPos));
					if (0 <= indexOfIsGraph) record.IsGraph = Convert.ToBoolean(reader.GetValue(indexOfIsGraph));
					if (0 <= indexOfContentPath && !reader.IsDBNull(indexOfContentPath)) record.ContentPath = Convert.ToString(reader.GetValue(indexOfContentPath));
					if (0 <= indexOfContenFileName && !reader.IsDBNull(indexOfContenFileName)) record.ContenFileName = Convert.ToString(reader.GetValue(indexOfContenFileName));
					if (0 <= indexOfImagePath && !reader.IsDBNull(indexOfImagePath)) record.ImagePath = Convert.ToString(reader.GetValue(indexOfImagePath));
					if (0 <= indexOfImageFileName && !reader.IsDBNull(indexOfImageFileName)) record.ImageFileName = Convert.ToString(reader.GetValue(indexOfImageFileName));
					if (0 <= indexOfQuestionType) record.QuestionType = Convert.ToByte(reader.GetValue(indexOfQuestionType));
					if (0 <= indexOfCCMID) record.CCMID = Convert.ToInt32(reader.GetValue(indexOfCCMID));
					if (0 <= indexOfSKillID) record.SKillID = Convert.ToInt32(reader.GetValue(indexOfSKillID));
					// Timer and the three guarded parameter columns are read as decimal.
					if (0 <= indexOfTimer) record.Timer = Convert.ToDecimal(reader.GetValue(indexOfTimer));
					if (0 <= indexOfDLevel) record.DLevel = Convert.ToByte(reader.GetValue(indexOfDLevel));
					if (0 <= indexOfGLevel) record.GLevel = Convert.ToByte(reader.GetValue(indexOfGLevel));
					if (0 <= indexOfDiLevel) record.DiLevel = Convert.ToByte(reader.GetValue(indexOfDiLevel));
					if (0 <= indexOfA_param && !reader.IsDBNull(indexOfA_param)) record.A_param = Convert.ToDecimal(reader.GetValue(indexOfA_param));
					if (0 <= indexOfB_param && !reader.IsDBNull(indexOfB_param)) record.B_param = Convert.ToDecimal(reader.GetValue(indexOfB_param));
					if (0 <= indexOfC_param && !reader.IsDBNull(indexOfC_param)) record.C_param = Convert.ToDecimal(reader.GetValue(indexOfC_param));
					if (0 <= indexOfIRTmodel && !reader.IsDBNull(indexOfIRTmodel)) record.IRTmodel = Convert.ToByte(reader.GetValue(indexOfIRTmodel));
					// IsMedia is read with Convert.ToInt16, not Convert.ToBoolean, so it holds a
					// number rather than a flag.
					if (0 <= indexOfIsMedia) record.IsMedia = Convert.ToInt16(reader.GetValue(indexOfIsMedia));
					if (0 <= indexOfMediaFileName && !reader.IsDBNull(indexOfMediaFileName)) record.MediaFileName = Convert.ToString(reader.GetValue(indexOfMediaFileName));
					if (0 <= indexOfFixSubQuestion) record.FixSubQuestion = Convert.ToBoolean(reader.GetValue(indexOfFixSubQuestion));
					if (0 <= indexOfFixApos1) record.FixApos1 = Convert.ToBoolean(reader.GetValue(indexOfFixApos1));
					if (0 <= indexOfFixApos2) record.FixApos2 = Convert.ToBoolean(reader.GetValue(indexOfFixApos2));
					if (0 <= indexOfFixApos3) record.FixApos3 = Convert.ToBoolean(reader.GetValue(indexOfFixApos3));
					if (0 <= indexOfFixApos4) record.FixApos4 = Convert.ToBoolean(reader.GetValue(indexOfFixApos4));
					if (0 <= indexOfFixApos5) record.FixApos5 = Convert.ToBoolean(reader.GetValue(indexOfFixApos5));
					if (0 <= indexOfFixApos6) record.FixApos6 = Convert.ToBoolean(reader.GetValue(indexOfFixApos6));
					if (0 <= indexOfFixApos7) record.FixApos7 = Convert.ToBoolean(reader.GetValue(indexOfFixApos7));
					if (0 <= indexOfFixApos8) record.FixApos8 = Convert.ToBoolean(reader.GetValue(indexOfFixApos8));
					if (0 <= indexOfFixApos9) record.FixApos9 = Convert.ToBoolean(reader.GetValue(indexOfFixApos9));
					if (0 <= indexOfPvalue1 && !reader.IsDBNull(indexOfPvalue1)) record.Pvalue1 = Convert.ToString(reader.GetValue(indexOfPvalue1));
					if (0 <= indexOfPvalue2 && !reader.IsDBNull(indexOfPvalue2)) record.Pvalue2 = Convert.ToString(reader.GetValue(indexOfPvalue2));
					if (0 <= indexOfPvalue3 && !reader.IsDBNull(indexOfPvalue3)) record.Pvalue3 = Convert.ToString(reader.GetValue(indexOfPvalue3));
					if (0 <= indexOfPvalue4 && !reader.IsDBNull(indexOfPvalue4)) record.Pvalue4 = Convert.ToString(reader.GetValue(indexOfPvalue4));
					if (0 <= indexOfPvalue5 && !reader.IsDBNull(indexOfPvalue5)) record.Pvalue5 = Convert.ToString(reader.GetValue(indexOfPvalue5));
					if (0 <= indexOfPvalue6 && !reader.IsDBNull(indexOfPvalue6)) record.Pvalue6 = Convert.ToString(reader.GetValue(indexOfPvalue6));
					if (0 <= indexOfPvalue7 && !reader.IsDBNull(indexOfPvalue7)) record.Pvalue7 = Convert.ToString(reader.GetValue(indexOfPvalue7));
					if (0 <= indexOfPvalue8 && !reader.IsDBNull(indexOfPvalue8)) record.Pvalue8 = Convert.ToString(reader.GetValue(indexOfPvalue8));
					if (0 <= indexOfPvalue9 && !reader.IsDBNull(indexOfPvalue9)) record.Pvalue9 = Convert.ToString(reader.GetValue(indexOfPvalue9));
					if (0 <= indexOfFixPairValue) record.FixPairValue = Convert.ToBoolean(reader.GetValue(indexOfFixPairValue));

					// Stops reading only when the page is full and no total count was asked for.
					// When a count is requested (totalRecordCount 0), the loop keeps reading, but
					// later rows are not mapped.
					if (i == length && 0 != totalRecordCount) {
						break;
					}
				}
			}

			// Reports rows seen plus the skipped offset only when a count was requested. Every
			// other caller gets -1 back.
			totalRecordCount = (0 == totalRecordCount)? i + startIndex:-1;

			// ArrayList holds objects, so the typed ToArray call is needed to return an
			// mMainQuestionRow[].
			return (mMainQuestionRow[]) records.ToArray(typeof(mMainQuestionRow));
		}

		/// <summary>
		/// Executes the command, loads all rows into a DataTable, and disposes the reader
		/// afterwards.
		/// </summary>
		protected DataTable MapRecordsToDataTable(IDbCommand command) {
			using (IDataReader reader = _db.ExecuteReader(command)) {
				return this.MapRecordsToDataTable(reader);
			}
		}

		/// <summary>
		/// Unlike MapRecords(reader), this passes 0, which asks for a count that is then discarded.
		/// With length Int32.MaxValue, the early break could only matter at that many rows.
		/// </summary>
		protected DataTable MapRecordsToDataTable(IDataReader reader) {
			int totalRecordCount = 0;
			return this.MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref totalRecordCount);
		}

		/// <summary>
		/// LoadDataRow fills columns by position, so the table from CreateDataTable must line up
		/// with the reader's field order. The table goes through iQBDB.MatchColumns before any row
		/// is loaded.
		/// </summary>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount) {
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");

			int fieldCount = reader.FieldCount;
			int i = -startIndex;
			DataTable table = this.CreateDataTable();
			iQBDB.MatchColumns(table, reader);
			// BeginLoadData suspends notifications, index upkeep and constraint checks while rows
			// are added. Violations, such as a NULL in an AllowDBNull = false column, surface at
			// EndLoadData instead.
			table.BeginLoadData();
			// One buffer sized to the reader's field count is reused for every row. This works
			// because LoadDataRow copies the values into the new row.
			object[] values = new object[fieldCount];

			while (reader.Read()) {
				i++;
				if (0 < i && i <= length) {
					reader.GetValues(values);
					// Passing true leaves loaded rows Unchanged. A later Update(DataTable)
					// therefore writes only rows edited after loading.
					table.LoadDataRow(values, true);

					if (i == length && 0 != totalRecordCount) {
						break;
					}
				}
			}

			// Same count rule as MapRecords: the total is reported only when 0 was passed in, and
			// -1 otherwise.
			totalRecordCount = (0 == totalRecordCount)? i + startIndex:-1;

			table.EndLoadData();
			return table;
		}

		/// <summary>
		/// Copies the row's current values into a new mMainQuestionRow using direct casts. Column
		/// types must match exactly: an int in Complexity would throw InvalidCastException instead
		/// of converting. NULL cells are skipped, and those properties keep their defaults.
		/// </summary>
		protected virtual mMainQuestionRow MapRow(DataRow row) {
			mMainQuestionRow mappedObject = new mMainQuestionRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;

			dataColumn = dataTable.Columns[QIDColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.QID = (int) row[dataColumn];
			dataColumn = dataTable.Columns[QNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.QName = (string) row[dataColumn];
			dataColumn = dataTable.Columns[ComplexityColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Complexity = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[NSubTaskColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.NSubTask = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[ContentTypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ContentType = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[ContentColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Content = (string) row[dataColumn];
			dataColumn = dataTable.Columns[MCTypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.MCType = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[ATypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.AType = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[NAnswerColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.NAnswer = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue1ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue1 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue2ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue2 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue3ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue3 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue4ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue4 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue5ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue5 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue6ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue6 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue7ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue7 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue8ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue8 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Avalue9ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Avalue9 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect1ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect1 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect2ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect2 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect3ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect3 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect4ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect4 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect5ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect5 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect6ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect6 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect7ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect7 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect8ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect8 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Acorrect9ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Acorrect9 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[StoreTypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.StoreType = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[MCAnswerColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.MCAnswer = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[ChoiceNumberColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ChoiceNumber = (short) row[dataColumn];
			dataColumn = dataTable.Columns[CorrectPosColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.CorrectPos = (string) row[dataColumn];
			// The DataTable column is named "IsGraph", as created in CreateDataTable, not by the
			// database spelling in IsGraphColumnName.
			dataColumn = dataTable.Columns["IsGraph"];
			if (!row.IsNull(dataColumn)) mappedObject.IsGraph = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[ContentPathColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ContentPath = (string) row[dataColumn];
			dataColumn = dataTable.Columns[ContenFileNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ContenFileName = (string) row[dataColumn];
			dataColumn = dataTable.Columns[ImagePathColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ImagePath = (string) row[dataColumn];
			dataColumn = dataTable.Columns[ImageFileNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ImageFileName = (string) row[dataColumn];
			dataColumn = dataTable.Columns[QuestionTypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.QuestionType = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[CCMIDColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.CCMID = (int) row[dataColumn];
			dataColumn = dataTable.Columns[SKillIDColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.SKillID = (int) row[dataColumn];
			dataColumn = dataTable.Columns[TimerColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Timer = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns[DLevelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.DLevel = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[GLevelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.GLevel = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[DiLevelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.DiLevel = (byte) row[dataColumn];
			// The decimal parameter columns are also looked up by their capitalised DataTable
			// names.
			dataColumn = dataTable.Columns["A_param"];
			if (!row.IsNull(dataColumn)) mappedObject.A_param = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns["B_param"];
			if (!row.IsNull(dataColumn)) mappedObject.B_param = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns["C_param"];
			if (!row.IsNull(dataColumn)) mappedObject.C_param = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns[IRTmodelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.IRTmodel = (byte) row[dataColumn];
			dataColumn = dataTable.Columns["IsMedia"];
			if (!row.IsNull(dataColumn)) mappedObject.IsMedia = (short) row[dataColumn];
			dataColumn = dataTable.Columns[MediaFileNameColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.MediaFileName = (string) row[dataColumn];
			dataColumn = dataTable.Columns[FixSubQuestionColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixSubQuestion = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos1ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos1 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos2ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos2 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos3ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos3 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos4ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos4 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos5ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos5 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos6ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos6 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos7ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos7 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos8ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos8 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[FixApos9ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixApos9 = (bool) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue1ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue1 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue2ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue2 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue3ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue3 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue4ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue4 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue5ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue5 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue6ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue6 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue7ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue7 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue8ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue8 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[Pvalue9ColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Pvalue9 = (string) row[dataColumn];
			dataColumn = dataTable.Columns[FixPairValueColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.FixPairValue = (bool) row[dataColumn];
			return mappedObject;
		}

		/// <summary>
		/// Defines the in-memory schema used by MapRecordsToDataTable. Column order is significant
		/// because rows are loaded by position. AllowDBNull = false mirrors the columns that
		/// MapRecords reads without a NULL check. MaxLength limits strings: a 41-character QName is
		/// rejected, since QName allows 40.
		/// </summary>
		protected virtual DataTable CreateDataTable() {
			DataTable dataTable = new DataTable();

			dataTable.TableName = "mMainQuestion";
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add(QIDColumnName, typeof(int));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(QNameColumnName, typeof(string));
			dataColumn.MaxLength = 40;
			dataColumn = dataTable.Columns.Add(ComplexityColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(NSubTaskColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(ContentTypeColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(ContentColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(MCTypeColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(ATypeColumnName, typeof(byte));
			dataColumn = dataTable.Columns.Add(NAnswerColumnName, typeof(byte));
			dataColumn = dataTable.Columns.Add(Avalue1ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue2ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue3ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue4ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue5ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue6ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue7ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue8ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Avalue9ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Acorrect1ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect2ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect3ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect4ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect5ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect6ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect7ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect8ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Acorrect9ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(StoreTypeColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(MCAnswerColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(ChoiceNumberColumnName, typeof(short));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(CorrectPosColumnName, typeof(string));
			dataColumn.MaxLength = 10;
			// The column name uses the capitalised spelling, and Caption keeps the database
			// spelling "isGraph". The same pattern is used below for A_param, B_param, C_param and
			// IsMedia.
			dataColumn = dataTable.Columns.Add("IsGraph", typeof(bool));
			dataColumn.Caption = IsGraphColumnName;
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(ContentPathColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			dataColumn = dataTable.Columns.Add(ContenFileNameColumnName, typeof(string));
			dataColumn.MaxLength = 50;
			dataColumn = dataTable.Columns.Add(ImagePathColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			dataColumn = dataTable.Columns.Add(ImageFileNameColumnName, typeof(string));
			dataColumn.MaxLength = 50;
			dataColumn = dataTable.Columns.Add(QuestionTypeColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(CCMIDColumnName, typeof(int));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(SKillIDColumnName, typeof(int));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(TimerColumnName, typeof(decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(DLevelColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(GLevelColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(DiLevelColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("A_param", typeof(decimal));
			dataColumn.Caption = A_paramColumnName;
			dataColumn = dataTable.Columns.Add("B_param", typeof(decimal));
			dataColumn.Caption = B_paramColumnName;
			dataColumn = dataTable.Columns.Add("C_param", typeof(decimal));
			dataColumn.Caption = C_paramColumnName;
			dataColumn = dataTable.Columns.Add(IRTmodelColumnName, typeof(byte));
			dataColumn = dataTable.Columns.Add("IsMedia", typeof(short));
			dataColumn.Caption = IsMediaColumnName;
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(MediaFileNameColumnName, typeof(string));
			dataColumn.MaxLength = 255;
			dataColumn = dataTable.Columns.Add(FixSubQuestionColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos1ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos2ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos3ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos4ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos5ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos6ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos7ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos8ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(FixApos9ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add(Pvalue1ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue2ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue3ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue4ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue5ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue6ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue7ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue8ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(Pvalue9ColumnName, typeof(string));
			dataColumn = dataTable.Columns.Add(FixPairValueColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;
			return dataTable;
		}

		/// <summary>
		/// Binds one value under paramName with a DbType chosen from the name. The value is passed
		/// on unchanged. Matching is case-sensitive: AddParameter(cmd, "IsGraph", true) binds a
		/// Boolean, but IsGraphColumnName ("isGraph") matches no case and throws. A new column
		/// needs a case here as well as in the INSERT and UPDATE text.
		/// </summary>
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd,string paramName, object value) {



			IDbDataParameter param;

			switch(paramName) {
				case QIDColumnName:
					// QID, CCMID and SKillID are the three Int32 parameters, which includes every
					// key and filter value used by the Get and Delete helpers.
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case QNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case ComplexityColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case NSubTaskColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case ContentTypeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case ContentColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case MCTypeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case ATypeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case NAnswerColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case Avalue1ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue2ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue3ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue4ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue5ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue6ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue7ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue8ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue9ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Acorrect1ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect2ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect3ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect4ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect5ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect6ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect7ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect8ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect9ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case StoreTypeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case MCAnswerColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case ChoiceNumberColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case CorrectPosColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case "IsGraph":
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case ContentPathColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case ContenFileNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case ImagePathColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case ImageFileNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case QuestionTypeColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case CCMIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case SKillIDColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case TimerColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case DLevelColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case GLevelColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case DiLevelColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case "A_param":
					param = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case "B_param":
					param = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case "C_param":
					param = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case IRTmodelColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case "IsMedia":
					param = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case MediaFileNameColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case FixSubQuestionColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos1ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos2ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos3ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos4ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos5ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos6ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos7ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos8ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos9ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Pvalue1ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue2ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue3ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue4ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue5ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue6ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue7ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue8ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Pvalue9ColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case FixPairValueColumnName:
					param = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				// Rejects any name without a case, so a misspelt or lowercase column name fails
				// before the command runs rather than being sent untyped.
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}

			return param;
		}
	}
}
