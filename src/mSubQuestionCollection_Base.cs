/*
 * Reads and writes rows of the [mSubQuestion] table, either as mSubQuestionRow objects or as
 * DataTables. Read methods build SELECT text from optional select-list, WHERE and ORDER BY
 * fragments and run it through the iQBDB held in _db. They pass the open reader to MapRecords or
 * MapRecordsToDataTable, which keep a window of records and can report how many records the query
 * returned. Insert, Update and the key-based deletes build parameterised commands, with every
 * parameter typed by AddParameter. Update(DataTable) sends a table's pending changes back through
 * Insert, Update and DeleteByPrimaryKey, using MapRow to turn each DataRow into a row object.
 */
using System;
using System.Data;
namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// Abstract base for the mSubQuestion collection. Almost every member is virtual, so a subclass
	/// can replace command building, mapping or the table shape while the public entry points stay
	/// the same. It holds no state except the database object, so each call builds and runs its own
	/// command.
	/// </summary>
	public abstract class mSubQuestionCollection_Base
	{
		/// <summary>
		/// Column names used in several places at once: the SQL text placeholders, the parameter
		/// names, the reader lookups in MapRecords, the keys in MapRow and the columns made by
		/// CreateDataTable. Changing one of these values changes every one of those uses together.
		/// The a_param, b_param and c_param entries are the exception.
		/// </summary>
		public const string NumberIDColumnName = "NumberID";
		public const string QIDColumnName = "QID";
		public const string SttTaskColumnName = "SttTask";
		public const string ContentColumnName = "Content";
		public const string MCTypeColumnName = "MCType";
		public const string ChoiceNumberColumnName = "ChoiceNumber";
		public const string MCAnswerColumnName = "MCAnswer";
		public const string CorrectPosColumnName = "CorrectPos";
		public const string NAnswerColumnName = "NAnswer";
		public const string ATypeColumnName = "AType";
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
		public const string AnswerColumnName = "Answer";
		public const string TimerColumnName = "Timer";
		public const string DlevelColumnName = "Dlevel";
		public const string GlevelColumnName = "Glevel";
		public const string DilevelColumnName = "Dilevel";
		/// <summary>
		/// These three hold the lower-case database spelling. In this class they are used only for
		/// the reader lookups in MapRecords and as column captions. Parameter names and DataTable
		/// column names use the literals A_param, B_param and C_param, and the AddParameter switch
		/// matches only that capitalised form.
		/// </summary>
		public const string A_paramColumnName = "a_param";
		public const string B_paramColumnName = "b_param";
		public const string C_paramColumnName = "c_param";
		public const string IRTmodelColumnName = "IRTmodel";
		public const string FixApos1ColumnName = "FixApos1";
		public const string FixApos2ColumnName = "FixApos2";
		public const string FixApos3ColumnName = "FixApos3";
		public const string FixApos4ColumnName = "FixApos4";
		public const string FixApos5ColumnName = "FixApos5";
		public const string FixApos6ColumnName = "FixApos6";
		public const string FixApos7ColumnName = "FixApos7";
		public const string FixApos8ColumnName = "FixApos8";
		public const string FixApos9ColumnName = "FixApos9";
	
		/// <summary>
		/// Database object behind every command, reader and parameter this class creates; set once
		/// by the constructor and never replaced.
		/// </summary>
		private iQBDB _db;
		/// <summary>
		/// Stores the database object as given, with no check, so a null argument only shows up
		/// when the first command is built.
		/// </summary>
		public mSubQuestionCollection_Base(iQBDB db)
		{
			_db = db;
		}
		/// <summary>
		/// Exposes the stored database object to subclasses so their own queries go through the
		/// same connection object.
		/// </summary>
		protected iQBDB Database
		{
			get { return _db; }
		}
		/// <summary>
		/// Reads every record with no filter or ordering, through the single-argument MapRecords
		/// chain, so the whole result set becomes row objects.
		/// </summary>
		public virtual mSubQuestionRow[] GetAll()
		{
			return MapRecords(CreateGetAllCommand());
		}
		public virtual DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}
		/// <summary>
		/// Both GetAll and GetAllAsDataTable take their command from here, so an override changes
		/// what "all" means for both at once.
		/// </summary>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			return CreateGetCommand(null, null);
		}
		/// <summary>
		/// Returns the first record that matches whereSql, or null when none does. The order is
		/// whatever the database returns, because no ORDER BY is passed.
		/// </summary>
		public mSubQuestionRow GetRow(string whereSql)
		{
			int totalRecordCount = -1;
			// Window 0..1 with a count of -1, which is not 0, so MapRecords stops after the first
			// kept record instead of reading the rest of the result.
			mSubQuestionRow[] recordBuffer = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return (0 == recordBuffer.Length) ? null : recordBuffer[0];
		}
		public mSubQuestionRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			// Int32.MaxValue as length means every record after startIndex 0 is kept, and -1 asks
			// for no total, so totalRecordCount is discarded.
			return GetAsArray(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Opens a reader for SELECT * with the given clauses and maps the requested window. Pass
		/// totalRecordCount as 0 to get the full record count back. Any other value comes back as
		/// -1. The reader is disposed when mapping ends or throws.
		/// </summary>
		public virtual mSubQuestionRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			} //using
		}
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Runs stringSql exactly as given and returns the DataTable built by the database object.
		/// This class's CreateDataTable schema and the windowing are not applied here, so the
		/// columns are whatever the query yields. GetMaxID relies on this overload.
		/// </summary>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			IDbCommand command =  _db.CreateCommand(stringSql);
			return _db.CreateDataTable( command);
			
		}
		/// <summary>
		/// Overload with a custom select list. MapRecords looks up every mSubQuestion column by
		/// name, and those that the list leaves out keep their defaults.
		/// </summary>
		public mSubQuestionRow[] GetAsArray(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsArray(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Same as the paged GetAsArray above, except that the SELECT list comes from selectSql. An
		/// empty or null selectSql falls back to SELECT *.
		/// </summary>
		public virtual mSubQuestionRow[] GetAsArray(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			} //using
		}
		/// <summary>
		/// Window 0 to Int32.MaxValue returns all matching records. The count is not requested, so
		/// the ref value is thrown away.
		/// </summary>
		public DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql, whereSql, orderBySql, 0, Int32.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Paged DataTable read with a custom select list. The table holds the CreateDataTable
		/// columns that the list names, in its order.
		/// </summary>
		public virtual DataTable GetAsDataTable(string selectSql, string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			} // using
		}
		/// <summary>
		/// Three-argument form used by the select-list overloads. The fragments are concatenated as
		/// given, with WHERE and ORDER BY added only when their text is non-empty.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string FieldSelect, string whereSql, string orderBySql)
		{
			string commandText = "SELECT * FROM [mSubQuestion]";
			// FieldSelect replaces the * only when it is non-empty. For example, "QID, Content"
			// gives "SELECT QID, Content FROM [mSubQuestion]".
			if (FieldSelect != null && FieldSelect.Length > 0) commandText = "SELECT " + FieldSelect + " FROM [mSubQuestion]";
			if (whereSql != null && whereSql.Length > 0) commandText += " WHERE " + whereSql;
			if (orderBySql != null && orderBySql.Length > 0) commandText += " ORDER BY " + orderBySql;
			return _db.CreateCommand(commandText);
		}
		/// <summary>
		/// Returns the largest value of the column named by _stringID, or 0 when the table has no
		/// rows. The name goes into the SQL text as given, so it must be a valid column expression.
		/// Any failure is rethrown as a plain Exception.
		/// </summary>
		public virtual int GetMaxID(string _stringID)
		{
			try
			{
                int result=0;
				// The alias MaxID is what the row lookup below reads, so the alias and the lookup
				// key must stay the same.
				string strQuery = "SELECT Max(" + _stringID + ") AS MaxID FROM [mSubQuestion]";
				System.Data.DataTable dataTable = GetAsDataTable(strQuery);
				result = 0;
				// On an empty table the aggregate returns one row holding NULL. Then, or when
				// the query yields no rows at all, the result stays 0.
				if (dataTable.Rows.Count >= 1 && dataTable.Rows[0]["MaxID"] != DBNull.Value)
				{
					// Convert.ToInt32 accepts any numeric column type, but a maximum beyond the
					// Int32 range throws here and is reported through the catch below.
					result = System.Convert.ToInt32(dataTable.Rows[0]["MaxID"]);
				}
		        	return result;
			}
			catch(Exception ex)
			{
				// Only the message, prefixed with ERR:, reaches the caller. The original exception
				// type and stack are not attached, so callers can tell failures apart only by the
				// text.
				throw new Exception("ERR:" + ex.Message);
			}
		}
		/// <summary>
		/// Paged DataTable read over SELECT *. Rows come back in the CreateDataTable shape, with
		/// columns arranged by MatchColumns, and the count follows the same 0-means-count rule as
		/// MapRecords.
		/// </summary>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			} // using
		}
		/// <summary>
		/// Builds SELECT * with optional WHERE and ORDER BY clauses taken verbatim.
		/// </summary>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			string commandText = "SELECT * FROM [mSubQuestion]";
			if (whereSql != null && whereSql.Length > 0) commandText += " WHERE " + whereSql;
			if (orderBySql != null && orderBySql.Length > 0) commandText += " ORDER BY " + orderBySql;
			return _db.CreateCommand(commandText);
		}
		/// <summary>
		/// Looks up one record by NumberID with a bound parameter, not a literal value. It returns
		/// null when no row matches, and the first mapped row otherwise.
		/// </summary>
		public virtual mSubQuestionRow GetByPrimaryKey(int numberID)
		{
			// The placeholder text comes from CreateSqlParameterName, and the parameter added
			// under the same NumberID name fills it, so both must use the same constant.
			string whereSql = "[NumberID]=" + _db.CreateSqlParameterName(NumberIDColumnName) + "";
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, NumberIDColumnName, numberID );
			mSubQuestionRow[] recordBuffer = MapRecords(cmd);
			// An empty array means no match. Only element 0 is returned, so any further rows with
			// the same NumberID would be ignored.
			return (0 == recordBuffer.Length) ? null : recordBuffer[0];
		}
		/// <summary>
		/// Returns every record whose QID equals qid, in database order, through the same command
		/// that GetByQIDAsDataTable uses.
		/// </summary>
		public virtual mSubQuestionRow[] GetByQID(int qid)
		{
			return MapRecords(CreateGetByQIDCommand(qid));
		}
		public virtual DataTable GetByQIDAsDataTable(int qid)
		{
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid));
		}
		/// <summary>
		/// Builds SELECT * ... WHERE [QID]=&lt;param&gt; and binds qid through AddParameter, so the
		/// QID case in its switch sets the parameter type to Int32.
		/// </summary>
		protected virtual IDbCommand CreateGetByQIDCommand(int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName) + "";
			IDbCommand cmd = CreateGetCommand(whereSql, null);
			AddParameter(cmd, QIDColumnName, qid );
			return cmd;
		}
		/// <summary>
		/// Inserts one record. NumberID is neither listed nor bound, so its stored value comes from
		/// the database side. value.NumberID is not updated after the insert, so re-read the row if
		/// the new key is needed.
		/// </summary>
		public virtual void Insert(mSubQuestionRow value)
		{
			// Column list and VALUES list must stay in the same order, 45 entries each. The
			// parameters below are added in that same order, one per placeholder.
			string commandText = "INSERT INTO [mSubQuestion] ([QID], [SttTask], [Content], [MCType], [ChoiceNumber], [MCAnswer], [CorrectPos], [NAnswer], [AType], [Avalue1], [Avalue2], [Avalue3], [Avalue4], [Avalue5], [Avalue6], [Avalue7], [Avalue8], [Avalue9], [Acorrect1], [Acorrect2], [Acorrect3], [Acorrect4], [Acorrect5], [Acorrect6], [Acorrect7], [Acorrect8], [Acorrect9], [Answer], [Timer], [Dlevel], [Glevel], [Dilevel], [a_param], [b_param], [c_param], [IRTmodel], [FixApos1], [FixApos2], [FixApos3], [FixApos4], [FixApos5], [FixApos6], [FixApos7], [FixApos8], [FixApos9]) VALUES (" + _db.CreateSqlParameterName(QIDColumnName) + ", " + _db.CreateSqlParameterName(SttTaskColumnName) + ", " + _db.CreateSqlParameterName(ContentColumnName) + ", " + _db.CreateSqlParameterName(MCTypeColumnName) + ", " + _db.CreateSqlParameterName(ChoiceNumberColumnName) + ", " + _db.CreateSqlParameterName(MCAnswerColumnName) + ", " + _db.CreateSqlParameterName(CorrectPosColumnName) + ", " + _db.CreateSqlParameterName(NAnswerColumnName) + ", " + _db.CreateSqlParameterName(ATypeColumnName) + ", " + _db.CreateSqlParameterName(Avalue1ColumnName) + ", " + _db.CreateSqlParameterName(Avalue2ColumnName) + ", " + _db.CreateSqlParameterName(Avalue3ColumnName) + ", " + _db.CreateSqlParameterName(Avalue4ColumnName) + ", " + _db.CreateSqlParameterName(Avalue5ColumnName) + ", " + _db.CreateSqlParameterName(Avalue6ColumnName) + ", " + _db.CreateSqlParameterName(Avalue7ColumnName) + ", " + _db.CreateSqlParameterName(Avalue8ColumnName) + ", " + _db.CreateSqlParameterName(Avalue9ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect1ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect2ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect3ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect4ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect5ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect6ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect7ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect8ColumnName) + ", " + _db.CreateSqlParameterName(Acorrect9ColumnName) + ", " + _db.CreateSqlParameterName(AnswerColumnName) + ", " + _db.CreateSqlParameterName(TimerColumnName) + ", " + _db.CreateSqlParameterName(DlevelColumnName) + ", " + _db.CreateSqlParameterName(GlevelColumnName) + ", " + _db.CreateSqlParameterName(DilevelColumnName) + ", " + _db.CreateSqlParameterName("A_param") + ", " + _db.CreateSqlParameterName("B_param") + ", " + _db.CreateSqlParameterName("C_param") + ", " + _db.CreateSqlParameterName(IRTmodelColumnName) + ", " + _db.CreateSqlParameterName(FixApos1ColumnName) + ", " + _db.CreateSqlParameterName(FixApos2ColumnName) + ", " + _db.CreateSqlParameterName(FixApos3ColumnName) + ", " + _db.CreateSqlParameterName(FixApos4ColumnName) + ", " + _db.CreateSqlParameterName(FixApos5ColumnName) + ", " + _db.CreateSqlParameterName(FixApos6ColumnName) + ", " + _db.CreateSqlParameterName(FixApos7ColumnName) + ", " + _db.CreateSqlParameterName(FixApos8ColumnName) + ", " + _db.CreateSqlParameterName(FixApos9ColumnName) + ")";
			IDbCommand cmd = _db.CreateCommand(commandText);
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, SttTaskColumnName, value.SttTask);
			// Content, CorrectPos, the Avalue, Answer and other reference fields are passed as
			// they stand, with no IsNull flag, so a null there is handled however the database
			// object's AddParameter treats null.
			AddParameter(cmd, ContentColumnName, value.Content);
			AddParameter(cmd, MCTypeColumnName, value.MCType);
			// Fields that have an Is...Null flag are sent as DBNull.Value when the flag is set.
			// Otherwise the value is boxed with an (object) cast, because both arms of the
			// conditional must share a type.
			AddParameter(cmd, ChoiceNumberColumnName, (value.IsChoiceNumberNull) ? DBNull.Value : (object) value.ChoiceNumber);
			AddParameter(cmd, MCAnswerColumnName, (value.IsMCAnswerNull) ? DBNull.Value : (object) value.MCAnswer);
			AddParameter(cmd, CorrectPosColumnName, value.CorrectPos);
			AddParameter(cmd, NAnswerColumnName, (value.IsNAnswerNull) ? DBNull.Value : (object) value.NAnswer);
			AddParameter(cmd, ATypeColumnName, (value.IsATypeNull) ? DBNull.Value : (object) value.AType);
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
			AddParameter(cmd, AnswerColumnName, value.Answer);
			AddParameter(cmd, TimerColumnName, value.Timer);
			AddParameter(cmd, DlevelColumnName, (value.IsDlevelNull) ? DBNull.Value : (object) value.Dlevel);
			AddParameter(cmd, GlevelColumnName, (value.IsGlevelNull) ? DBNull.Value : (object) value.Glevel);
			AddParameter(cmd, DilevelColumnName, (value.IsDilevelNull) ? DBNull.Value : (object) value.Dilevel);
			// The parameter name must be the literal A_param, not A_paramColumnName.
			// AddParameter's switch has no lower-case case and would throw ArgumentException for
			// "a_param".
			AddParameter(cmd, "A_param", (value.IsA_paramNull) ? DBNull.Value : (object) value.A_param);
			AddParameter(cmd, "B_param", (value.IsB_paramNull) ? DBNull.Value : (object) value.B_param);
			AddParameter(cmd, "C_param", (value.IsC_paramNull) ? DBNull.Value : (object) value.C_param);
			AddParameter(cmd, IRTmodelColumnName, (value.IsIRTmodelNull) ? DBNull.Value : (object) value.IRTmodel);
			AddParameter(cmd, FixApos1ColumnName, value.FixApos1);
			AddParameter(cmd, FixApos2ColumnName, value.FixApos2);
			AddParameter(cmd, FixApos3ColumnName, value.FixApos3);
			AddParameter(cmd, FixApos4ColumnName, value.FixApos4);
			AddParameter(cmd, FixApos5ColumnName, value.FixApos5);
			AddParameter(cmd, FixApos6ColumnName, value.FixApos6);
			AddParameter(cmd, FixApos7ColumnName, value.FixApos7);
			AddParameter(cmd, FixApos8ColumnName, value.FixApos8);
			AddParameter(cmd, FixApos9ColumnName, value.FixApos9);
			// Runs on the command's connection with no transaction opened here, and any database
			// error surfaces as the provider's exception.
			cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Overwrites every column except NumberID of the record whose NumberID equals
		/// value.NumberID. It returns true when at least one row was affected, and false when no
		/// row has that key.
		/// </summary>
		public virtual bool Update(mSubQuestionRow value)
		{
			string commandText = "UPDATE [mSubQuestion] SET [QID]=" + _db.CreateSqlParameterName(QIDColumnName) + ", [SttTask]=" + _db.CreateSqlParameterName(SttTaskColumnName) + ", [Content]=" + _db.CreateSqlParameterName(ContentColumnName) + ", [MCType]=" + _db.CreateSqlParameterName(MCTypeColumnName) + ", [ChoiceNumber]=" + _db.CreateSqlParameterName(ChoiceNumberColumnName) + ", [MCAnswer]=" + _db.CreateSqlParameterName(MCAnswerColumnName) + ", [CorrectPos]=" + _db.CreateSqlParameterName(CorrectPosColumnName) + ", [NAnswer]=" + _db.CreateSqlParameterName(NAnswerColumnName) + ", [AType]=" + _db.CreateSqlParameterName(ATypeColumnName) + ", [Avalue1]=" + _db.CreateSqlParameterName(Avalue1ColumnName) + ", [Avalue2]=" + _db.CreateSqlParameterName(Avalue2ColumnName) + ", [Avalue3]=" + _db.CreateSqlParameterName(Avalue3ColumnName) + ", [Avalue4]=" + _db.CreateSqlParameterName(Avalue4ColumnName) + ", [Avalue5]=" + _db.CreateSqlParameterName(Avalue5ColumnName) + ", [Avalue6]=" + _db.CreateSqlParameterName(Avalue6ColumnName) + ", [Avalue7]=" + _db.CreateSqlParameterName(Avalue7ColumnName) + ", [Avalue8]=" + _db.CreateSqlParameterName(Avalue8ColumnName) + ", [Avalue9]=" + _db.CreateSqlParameterName(Avalue9ColumnName) + ", [Acorrect1]=" + _db.CreateSqlParameterName(Acorrect1ColumnName) + ", [Acorrect2]=" + _db.CreateSqlParameterName(Acorrect2ColumnName) + ", [Acorrect3]=" + _db.CreateSqlParameterName(Acorrect3ColumnName) + ", [Acorrect4]=" + _db.CreateSqlParameterName(Acorrect4ColumnName) + ", [Acorrect5]=" + _db.CreateSqlParameterName(Acorrect5ColumnName) + ", [Acorrect6]=" + _db.CreateSqlParameterName(Acorrect6ColumnName) + ", [Acorrect7]=" + _db.CreateSqlParameterName(Acorrect7ColumnName) + ", [Acorrect8]=" + _db.CreateSqlParameterName(Acorrect8ColumnName) + ", [Acorrect9]=" + _db.CreateSqlParameterName(Acorrect9ColumnName) + ", [Answer]=" + _db.CreateSqlParameterName(AnswerColumnName) + ", [Timer]=" + _db.CreateSqlParameterName(TimerColumnName) + ", [Dlevel]=" + _db.CreateSqlParameterName(DlevelColumnName) + ", [Glevel]=" + _db.CreateSqlParameterName(GlevelColumnName) + ", [Dilevel]=" + _db.CreateSqlParameterName(DilevelColumnName) + ", [a_param]=" + _db.CreateSqlParameterName("A_param") + ", [b_param]=" + _db.CreateSqlParameterName("B_param") + ", [c_param]=" + _db.CreateSqlParameterName("C_param") + ", [IRTmodel]=" + _db.CreateSqlParameterName(IRTmodelColumnName) + ", [FixApos1]=" + _db.CreateSqlParameterName(FixApos1ColumnName) + ", [FixApos2]=" + _db.CreateSqlParameterName(FixApos2ColumnName) + ", [FixApos3]=" + _db.CreateSqlParameterName(FixApos3ColumnName) + ", [FixApos4]=" + _db.CreateSqlParameterName(FixApos4ColumnName) + ", [FixApos5]=" + _db.CreateSqlParameterName(FixApos5ColumnName) + ", [FixApos6]=" + _db.CreateSqlParameterName(FixApos6ColumnName) + ", [FixApos7]=" + _db.CreateSqlParameterName(FixApos7ColumnName) + ", [FixApos8]=" + _db.CreateSqlParameterName(FixApos8ColumnName) + ", [FixApos9]=" + _db.CreateSqlParameterName(FixApos9ColumnName) + " WHERE [NumberID]=" + _db.CreateSqlParameterName(NumberIDColumnName) + "";
			IDbCommand cmd = _db.CreateCommand(commandText);
			// Same parameter sequence and null handling as Insert, so a change to one method's
			// column list has to be repeated in the other.
			AddParameter(cmd, QIDColumnName, value.QID);
			AddParameter(cmd, SttTaskColumnName, value.SttTask);
			AddParameter(cmd, ContentColumnName, value.Content);
			AddParameter(cmd, MCTypeColumnName, value.MCType);
			AddParameter(cmd, ChoiceNumberColumnName, (value.IsChoiceNumberNull) ? DBNull.Value : (object) value.ChoiceNumber);
			AddParameter(cmd, MCAnswerColumnName, (value.IsMCAnswerNull) ? DBNull.Value : (object) value.MCAnswer);
			AddParameter(cmd, CorrectPosColumnName, value.CorrectPos);
			AddParameter(cmd, NAnswerColumnName, (value.IsNAnswerNull) ? DBNull.Value : (object) value.NAnswer);
			AddParameter(cmd, ATypeColumnName, (value.IsATypeNull) ? DBNull.Value : (object) value.AType);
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
			AddParameter(cmd, AnswerColumnName, value.Answer);
			AddParameter(cmd, TimerColumnName, value.Timer);
			AddParameter(cmd, DlevelColumnName, (value.IsDlevelNull) ? DBNull.Value : (object) value.Dlevel);
			AddParameter(cmd, GlevelColumnName, (value.IsGlevelNull) ? DBNull.Value : (object) value.Glevel);
			AddParameter(cmd, DilevelColumnName, (value.IsDilevelNull) ? DBNull.Value : (object) value.Dilevel);
			AddParameter(cmd, "A_param", (value.IsA_paramNull) ? DBNull.Value : (object) value.A_param);
			AddParameter(cmd, "B_param", (value.IsB_paramNull) ? DBNull.Value : (object) value.B_param);
			AddParameter(cmd, "C_param", (value.IsC_paramNull) ? DBNull.Value : (object) value.C_param);
			AddParameter(cmd, IRTmodelColumnName, (value.IsIRTmodelNull) ? DBNull.Value : (object) value.IRTmodel);
			AddParameter(cmd, FixApos1ColumnName, value.FixApos1);
			AddParameter(cmd, FixApos2ColumnName, value.FixApos2);
			AddParameter(cmd, FixApos3ColumnName, value.FixApos3);
			AddParameter(cmd, FixApos4ColumnName, value.FixApos4);
			AddParameter(cmd, FixApos5ColumnName, value.FixApos5);
			AddParameter(cmd, FixApos6ColumnName, value.FixApos6);
			AddParameter(cmd, FixApos7ColumnName, value.FixApos7);
			AddParameter(cmd, FixApos8ColumnName, value.FixApos8);
			AddParameter(cmd, FixApos9ColumnName, value.FixApos9);
			// NumberID is added last because its placeholder is the last one in the text, inside
			// the WHERE clause.
			AddParameter(cmd, NumberIDColumnName, value.NumberID);
			return (0 != cmd.ExecuteNonQuery());
		}
		public void Update(DataTable table)
		{
			Update(table, true);
		}
		/// <summary>
		/// Writes the pending changes of a table back to the database, row by row. Added rows are
		/// inserted and Modified rows updated, both through MapRow. Deleted rows are removed by
		/// key, and Unchanged or Detached rows are skipped. Results such as "no row updated" are
		/// not checked.
		/// </summary>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection rows = table.Rows;
			// Walks from the last index down because AcceptChanges on a Deleted row removes it
			// from Rows. Later indices then shift, and only the ones not yet visited stay correct
			// when going backwards.
			for (int i = rows.Count - 1; i >= 0; i--)
			{
				DataRow row = rows[i];
				switch (row.RowState)
				{
					// A failure in Insert or Update stops the loop with the exception. Rows
					// already handled keep their AcceptChanges, so a retry sends only the rest.
					case DataRowState.Added:
						Insert(MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Deleted:
						// A Deleted row's current values cannot be read, so RejectChanges brings
						// back the original values. The NumberID read next is then the key the row
						// had before any edit.
						row.RejectChanges();
						try
						{
							DeleteByPrimaryKey((int) row[NumberIDColumnName] );
						}
						finally
						{
							// Marks the row deleted again even if DeleteByPrimaryKey throws, so
							// the table still shows the deletion as pending.
							row.Delete();
						}
						// Accepting a Deleted row removes it from the table for good, which is why
						// the loop must run backwards.
						if (acceptChanges) row.AcceptChanges();
						break;
					case DataRowState.Modified:
						// MapRow reads the row's current values, so the database receives the
						// edited values under the current NumberID.
						Update(MapRow(row));
						if (acceptChanges) row.AcceptChanges();
						break;
				}
			} //for
		}
		/// <summary>
		/// Deletes by the row object's NumberID only; no other field is compared.
		/// </summary>
		public bool Delete(mSubQuestionRow value)
		{
			return DeleteByPrimaryKey(value.NumberID);
		}
		/// <summary>
		/// Deletes the record with the given NumberID. It returns true when one or more rows were
		/// removed, and false when the key was not found.
		/// </summary>
		public virtual bool DeleteByPrimaryKey(int numberID)
		{
			string whereSql = "[NumberID]=" + _db.CreateSqlParameterName(NumberIDColumnName) + "";
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, NumberIDColumnName, numberID );
			return (0 < cmd.ExecuteNonQuery());
		}
		/// <summary>
		/// Deletes every record whose QID equals qid and returns the affected-row count, which is 0
		/// when none match.
		/// </summary>
		public int DeleteByQID(int qid)
		{
			return CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
		}
		protected virtual IDbCommand CreateDeleteByQIDCommand(int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + _db.CreateSqlParameterName(QIDColumnName) + "";
			IDbCommand cmd = CreateDeleteCommand(whereSql);
			AddParameter(cmd, QIDColumnName, qid );
			return cmd;
		}
		/// <summary>
		/// Deletes with whereSql taken as given. A null or empty string adds no WHERE clause, so
		/// every row in the table is deleted.
		/// </summary>
		public int Delete(string whereSql)
		{
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}
		/// <summary>
		/// Shared by every delete path. It only builds the command; the callers add parameters and
		/// execute it.
		/// </summary>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string commandText = "DELETE FROM [mSubQuestion]";
			if (whereSql != null && whereSql.Length > 0) commandText += " WHERE " + whereSql;
			return _db.CreateCommand(commandText);
		}
		/// <summary>
		/// Passes an empty filter, which CreateDeleteCommand turns into an unfiltered DELETE of the
		/// whole table, and returns how many rows went.
		/// </summary>
		public int DeleteAll()
		{
			return Delete("");
		}
		/// <summary>
		/// Runs the command, maps all of its records and disposes the reader even when mapping
		/// throws.
		/// </summary>
		protected mSubQuestionRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			} // using
		}
		/// <summary>
		/// Maps every record. The -1 count means no total is asked for, and the value set on the
		/// local is discarded.
		/// </summary>
		protected mSubQuestionRow[] MapRecords(IDataReader reader)
		{
			int totalRecordCount = -1;
			return MapRecords(reader, 0, Int32.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Maps reader records to row objects, keeping the window [startIndex, startIndex +
		/// length). Negative arguments throw ArgumentOutOfRangeException before any record is read.
		/// A column missing from the reader is skipped, and the property keeps its default.
		/// </summary>
		protected virtual mSubQuestionRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// Every ordinal is looked up once, before the first Read. A value below 0 is treated
			// as a column absent from the result set, which is how select-list queries leave
			// properties at their defaults.
			int indexOfNumberID = iQBDB.FindOrdinal(reader, NumberIDColumnName);
			int indexOfQID = iQBDB.FindOrdinal(reader, QIDColumnName);
			int indexOfSttTask = iQBDB.FindOrdinal(reader, SttTaskColumnName);
			int indexOfContent = iQBDB.FindOrdinal(reader, ContentColumnName);
			int indexOfMCType = iQBDB.FindOrdinal(reader, MCTypeColumnName);
			int indexOfChoiceNumber = iQBDB.FindOrdinal(reader, ChoiceNumberColumnName);
			int indexOfMCAnswer = iQBDB.FindOrdinal(reader, MCAnswerColumnName);
			int indexOfCorrectPos = iQBDB.FindOrdinal(reader, CorrectPosColumnName);
			int indexOfNAnswer = iQBDB.FindOrdinal(reader, NAnswerColumnName);
			int indexOfAType = iQBDB.FindOrdinal(reader, ATypeColumnName);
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
			int indexOfAnswer = iQBDB.FindOrdinal(reader, AnswerColumnName);
			int indexOfTimer = iQBDB.FindOrdinal(reader, TimerColumnName);
			int indexOfDlevel = iQBDB.FindOrdinal(reader, DlevelColumnName);
			int indexOfGlevel = iQBDB.FindOrdinal(reader, GlevelColumnName);
			int indexOfDilevel = iQBDB.FindOrdinal(reader, DilevelColumnName);
			int indexOfA_param = iQBDB.FindOrdinal(reader, A_paramColumnName);
			int indexOfB_param = iQBDB.FindOrdinal(reader, B_paramColumnName);
			int indexOfC_param = iQBDB.FindOrdinal(reader, C_paramColumnName);
			int indexOfIRTmodel = iQBDB.FindOrdinal(reader, IRTmodelColumnName);
			int indexOfFixApos1 = iQBDB.FindOrdinal(reader, FixApos1ColumnName);
			int indexOfFixApos2 = iQBDB.FindOrdinal(reader, FixApos2ColumnName);
			int indexOfFixApos3 = iQBDB.FindOrdinal(reader, FixApos3ColumnName);
			int indexOfFixApos4 = iQBDB.FindOrdinal(reader, FixApos4ColumnName);
			int indexOfFixApos5 = iQBDB.FindOrdinal(reader, FixApos5ColumnName);
			int indexOfFixApos6 = iQBDB.FindOrdinal(reader, FixApos6ColumnName);
			int indexOfFixApos7 = iQBDB.FindOrdinal(reader, FixApos7ColumnName);
			int indexOfFixApos8 = iQBDB.FindOrdinal(reader, FixApos8ColumnName);
			int indexOfFixApos9 = iQBDB.FindOrdinal(reader, FixApos9ColumnName);
			// Rows are collected in an untyped list and copied into a typed array only at the end.
			// The array is empty, not null, when nothing is kept.
			System.Collections.ArrayList recordBuffer = new System.Collections.ArrayList();
			// Starting at -startIndex makes the counter reach 1 at the first record to keep. For
			// example, with startIndex 2 and length 3, reads take it to -1, 0, 1, 2, 3. Only the
			// records counted 1 to 3 are kept, which are the third, fourth and fifth records of
			// the result.
			int currentRecordIndex = -startIndex;
			while (reader.Read())
			{
				currentRecordIndex++;
				// Records before the window are still read and stepped over, so a large startIndex
				// costs a read per skipped record. With length 0 nothing is kept and the reader is
				// read to its end.
				if (currentRecordIndex > 0 && currentRecordIndex <= length)
				{
					mSubQuestionRow tempBuffer =  new mSubQuestionRow();
					recordBuffer.Add(tempBuffer);
					// NumberID, QID, SttTask, MCType, Timer and the Acorrect and FixApos flags are
					// converted with no IsDBNull check. A database NULL in one of them makes the
					// Convert call throw InvalidCastException.
					if (0 <= indexOfNumberID) tempBuffer.NumberID = Convert.ToInt32(reader.GetValue(indexOfNumberID));
					if (0 <= indexOfQID) tempBuffer.QID = Convert.ToInt32(reader.GetValue(indexOfQID));
					if (0 <= indexOfSttTask) tempBuffer.SttTask = Convert.ToInt32(reader.GetValue(indexOfSttTask));
					// Nullable columns are assigned only when not NULL. Otherwise the property
					// keeps the default a new mSubQuestionRow starts with.
					if (0 <= indexOfContent && !reader.IsDBNull(indexOfContent)) tempBuffer.Content = Convert.ToString(reader.GetValue(indexOfContent));
					if (0 <= indexOfMCType) tempBuffer.MCType = Convert.ToByte(reader.GetValue(indexOfMCType));
					if (0 <= indexOfChoiceNumber && !reader.IsDBNull(indexOfChoiceNumber)) tempBuffer.ChoiceNumber = Convert.ToInt16(reader.GetValue(indexOfChoiceNumber));
					if (0 <= indexOfMCAnswer && !reader.IsDBNull(indexOfMCAnswer)) tempBuffer.MCAnswer = Convert.ToByte(reader.GetValue(indexOfMCAnswer));
					if (0 <= indexOfCorrectPos && !reader.IsDBNull(indexOfCorrectPos)) tempBuffer.CorrectPos = Convert.ToString(reader.GetValue(indexOfCorrectPos));
					if (0 <= indexOfNAnswer && !reader.IsDBNull(indexOfNAnswer)) tempBuffer.NAnswer = Convert.ToByte(reader.GetValue(indexOfNAnswer));
					if (0 <= indexOfAType && !reader.IsDBNull(indexOfAType)) tempBuffer.AType = Convert.ToByte(reader.GetValue(indexOfAType));
					if (0 <= indexOfAvalue1 && !reader.IsDBNull(indexOfAvalue1)) tempBuffer.Avalue1 = Convert.ToString(reader.GetValue(indexOfAvalue1));
					if (0 <= indexOfAvalue2 && !reader.IsDBNull(indexOfAvalue2)) tempBuffer.Avalue2 = Convert.ToString(reader.GetValue(indexOfAvalue2));
					if (0 <= indexOfAvalue3 && !reader.IsDBNull(indexOfAvalue3)) tempBuffer.Avalue3 = Convert.ToString(reader.GetValue(indexOfAvalue3));
					if (0 <= indexOfAvalue4 && !reader.IsDBNull(indexOfAvalue4)) tempBuffer.Avalue4 = Convert.ToString(reader.GetValue(indexOfAvalue4));
					if (0 <= indexOfAvalue5 && !reader.IsDBNull(indexOfAvalue5)) tempBuffer.Avalue5 = Convert.ToString(reader.GetValue(indexOfAvalue5));
					if (0 <= indexOfAvalue6 && !reader.IsDBNull(indexOfAvalue6)) tempBuffer.Avalue6 = Convert.ToString(reader.GetValue(indexOfAvalue6));
					if (0 <= indexOfAvalue7 && !reader.IsDBNull(indexOfAvalue7)) tempBuffer.Avalue7 = Convert.ToString(reader.GetValue(indexOfAvalue7));
					if (0 <= indexOfAvalue8 && !reader.IsDBNull(indexOfAvalue8)) tempBuffer.Avalue8 = Convert.ToString(reader.GetValue(indexOfAvalue8));
					if (0 <= indexOfAvalue9 && !reader.IsDBNull(indexOfAvalue9)) tempBuffer.Avalue9 = Convert.ToString(reader.GetValue(indexOfAvalue9));
					if (0 <= indexOfAcorrect1) tempBuffer.Acorrect1 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect1));
					if (0 <= indexOfAcorrect2) tempBuffer.Acorrect2 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect2));
					if (0 <= indexOfAcorrect3) tempBuffer.Acorrect3 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect3));
					if (0 <= indexOfAcorrect4) tempBuffer.Acorrect4 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect4));
					if (0 <= indexOfAcorrect5) tempBuffer.Acorrect5 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect5));
					if (0 <= indexOfAcorrect6) tempBuffer.Acorrect6 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect6));
					if (0 <= indexOfAcorrect7) tempBuffer.Acorrect7 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect7));
					if (0 <= indexOfAcorrect8) tempBuffer.Acorrect8 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect8));
					if (0 <= indexOfAcorrect9) tempBuffer.Acorrect9 = Convert.ToBoolean(reader.GetValue(indexOfAcorrect9));
					if (0 <= indexOfAnswer && !reader.IsDBNull(indexOfAnswer)) tempBuffer.Answer = Convert.ToString(reader.GetValue(indexOfAnswer));
					if (0 <= indexOfTimer) tempBuffer.Timer = Convert.ToDecimal(reader.GetValue(indexOfTimer));
					if (0 <= indexOfDlevel && !reader.IsDBNull(indexOfDlevel)) tempBuffer.Dlevel = Convert.ToByte(reader.GetValue(indexOfDlevel));
					if (0 <= indexOfGlevel && !reader.IsDBNull(indexOfGlevel)) tempBuffer.Glevel = Convert.ToByte(reader.GetValue(indexOfGlevel));
					if (0 <= indexOfDilevel && !reader.IsDBNull(indexOfDilevel)) tempBuffer.Dilevel = Convert.ToByte(reader.GetValue(indexOfDilevel));
					if (0 <= indexOfA_param && !reader.IsDBNull(indexOfA_param)) tempBuffer.A_param = Convert.ToDecimal(reader.GetValue(indexOfA_param));
					if (0 <= indexOfB_param && !reader.IsDBNull(indexOfB_param)) tempBuffer.B_param = Convert.ToDecimal(reader.GetValue(indexOfB_param));
					if (0 <= indexOfC_param && !reader.IsDBNull(indexOfC_param)) tempBuffer.C_param = Convert.ToDecimal(reader.GetValue(indexOfC_param));
					if (0 <= indexOfIRTmodel && !reader.IsDBNull(indexOfIRTmodel)) tempBuffer.IRTmodel = Convert.ToByte(reader.GetValue(indexOfIRTmodel));
					if (0 <= indexOfFixApos1) tempBuffer.FixApos1 = Convert.ToBoolean(reader.GetValue(indexOfFixApos1));
					if (0 <= indexOfFixApos2) tempBuffer.FixApos2 = Convert.ToBoolean(reader.GetValue(indexOfFixApos2));
					if (0 <= indexOfFixApos3) tempBuffer.FixApos3 = Convert.ToBoolean(reader.GetValue(indexOfFixApos3));
					if (0 <= indexOfFixApos4) tempBuffer.FixApos4 = Convert.ToBoolean(reader.GetValue(indexOfFixApos4));
					if (0 <= indexOfFixApos5) tempBuffer.FixApos5 = Convert.ToBoolean(reader.GetValue(indexOfFixApos5));
					if (0 <= indexOfFixApos6) tempBuffer.FixApos6 = Convert.ToBoolean(reader.GetValue(indexOfFixApos6));
					if (0 <= indexOfFixApos7) tempBuffer.FixApos7 = Convert.ToBoolean(reader.GetValue(indexOfFixApos7));
					if (0 <= indexOfFixApos8) tempBuffer.FixApos8 = Convert.ToBoolean(reader.GetValue(indexOfFixApos8));
					if (0 <= indexOfFixApos9) tempBuffer.FixApos9 = Convert.ToBoolean(reader.GetValue(indexOfFixApos9));
					// Stops reading once the last wanted record is mapped, unless the caller asked
					// for a total with 0, in which case the loop goes on to count the remaining
					// records.
					if (currentRecordIndex == length && totalRecordCount != 0)
					{
						break;
					}
				}
			}
			// With counting on, currentRecordIndex + startIndex is the number of records read. For
			// example, 10 records with startIndex 2 leave the counter at 8, and 8 + 2 gives 10. In
			// every other case -1 is written back, including short results that never reached the
			// break.
			totalRecordCount = (totalRecordCount == 0) ? currentRecordIndex + startIndex : -1;
			return (mSubQuestionRow[]) recordBuffer.ToArray(typeof(mSubQuestionRow));
		}
		/// <summary>
		/// Reads all records of the command into a new CreateDataTable-shaped table, disposing the
		/// reader afterwards.
		/// </summary>
		protected DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			} // using
		}
		protected DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// Starts the count at 0, unlike MapRecords(reader). With length Int32.MaxValue the
			// whole result is read either way, and the total is computed and then dropped.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, Int32.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// Same windowing and count rules as MapRecords. Values are copied by position into the
		/// CreateDataTable columns, once MatchColumns has put them in the reader's order.
		/// </summary>
		protected virtual DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			if (0 > startIndex) throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length) throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			// The value buffer is sized from the reader, so select-list queries fill only as many
			// leading positions as they return columns.
			int fieldCount = reader.FieldCount;
			int currentRecordIndex = -startIndex;
			DataTable resultTable = CreateDataTable();
			iQBDB.MatchColumns(resultTable, reader);
			// Turns off notifications and constraint checks while rows are loaded. EndLoadData
			// turns them back on before the table is returned.
			resultTable.BeginLoadData();
			// One buffer is reused for every record. LoadDataRow copies the values into the new
			// row, so overwriting the buffer on the next read does not touch rows already loaded.
			object[] values = new object[fieldCount];
			while (reader.Read())
			{
				currentRecordIndex++;
				if (currentRecordIndex > 0 && currentRecordIndex <= length)
				{
					reader.GetValues(values);
					// The true argument accepts each loaded row, leaving it Unchanged.
					// Update(DataTable) will therefore not write it back unless it is edited
					// later. No primary key is set on the table, so every call adds a new row.
					resultTable.LoadDataRow(values, true);
					if (currentRecordIndex == length && totalRecordCount != 0)
					{
						break;
					}
				}
			}
			// Computed before EndLoadData, so a constraint error thrown there still leaves the ref
			// count updated.
			totalRecordCount = (totalRecordCount == 0) ? currentRecordIndex + startIndex : -1;
			// Non-null and MaxLength checks that were suspended during the load run here. A NULL
			// in a column that does not allow it, or an overlong CorrectPos, throws at this call.
			resultTable.EndLoadData();
			return resultTable;
		}
		/// <summary>
		/// Turns a DataRow from a CreateDataTable-shaped table into a row object. Columns are found
		/// by name, and NULL cells leave the property at its default. The casts are direct
		/// unboxing, so each cell must hold exactly Int32, short, byte, decimal, bool or string as
		/// CreateDataTable declares.
		/// </summary>
		protected virtual mSubQuestionRow MapRow(DataRow row)
		{
			mSubQuestionRow mappedObject = new mSubQuestionRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;
			dataColumn = dataTable.Columns[NumberIDColumnName];
			// A cell holding a different numeric type, for example a long where Int32 is expected,
			// makes this cast throw InvalidCastException, unlike the Convert calls in MapRecords.
			if (!row.IsNull(dataColumn)) mappedObject.NumberID = (int) row[dataColumn];
			dataColumn = dataTable.Columns[QIDColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.QID = (int) row[dataColumn];
			dataColumn = dataTable.Columns[SttTaskColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.SttTask = (int) row[dataColumn];
			dataColumn = dataTable.Columns[ContentColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Content = (string) row[dataColumn];
			dataColumn = dataTable.Columns[MCTypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.MCType = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[ChoiceNumberColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.ChoiceNumber = (short) row[dataColumn];
			dataColumn = dataTable.Columns[MCAnswerColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.MCAnswer = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[CorrectPosColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.CorrectPos = (string) row[dataColumn];
			dataColumn = dataTable.Columns[NAnswerColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.NAnswer = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[ATypeColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.AType = (byte) row[dataColumn];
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
			dataColumn = dataTable.Columns[AnswerColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Answer = (string) row[dataColumn];
			dataColumn = dataTable.Columns[TimerColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Timer = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns[DlevelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Dlevel = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[GlevelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Glevel = (byte) row[dataColumn];
			dataColumn = dataTable.Columns[DilevelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.Dilevel = (byte) row[dataColumn];
			// Looked up by the capitalised A_param, B_param and C_param names that CreateDataTable
			// gives these columns.
			dataColumn = dataTable.Columns["A_param"];
			if (!row.IsNull(dataColumn)) mappedObject.A_param = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns["B_param"];
			if (!row.IsNull(dataColumn)) mappedObject.B_param = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns["C_param"];
			if (!row.IsNull(dataColumn)) mappedObject.C_param = (decimal) row[dataColumn];
			dataColumn = dataTable.Columns[IRTmodelColumnName];
			if (!row.IsNull(dataColumn)) mappedObject.IRTmodel = (byte) row[dataColumn];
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
			return mappedObject;
		}

		/// <summary>
		/// Defines the DataTable shape used for every mapped table.
		/// </summary>
		protected virtual DataTable CreateDataTable()
		{
			// Every mapped table is named mSubQuestion and starts with no rows and no primary key.
			DataTable resultTable = new DataTable();
			resultTable.TableName = "mSubQuestion";
			DataColumn dataColumn;

			// AllowDBNull is turned off for exactly the columns that MapRecords converts without
			// an IsDBNull check, so reader mapping and table loading reject the same NULLs.
			dataColumn = resultTable.Columns.Add(NumberIDColumnName, typeof(Int32));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(QIDColumnName, typeof(Int32));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(SttTaskColumnName, typeof(Int32));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(ContentColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(MCTypeColumnName, typeof(byte));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(ChoiceNumberColumnName, typeof(Int16));
			dataColumn = resultTable.Columns.Add(MCAnswerColumnName, typeof(byte));
			dataColumn = resultTable.Columns.Add(CorrectPosColumnName, typeof(string));
			// CorrectPos holds at most 10 characters. Longer strings are rejected when the row is
			// edited, and when EndLoadData ends a load.
			dataColumn.MaxLength = 10;
			dataColumn = resultTable.Columns.Add(NAnswerColumnName, typeof(byte));
			dataColumn = resultTable.Columns.Add(ATypeColumnName, typeof(byte));
			dataColumn = resultTable.Columns.Add(Avalue1ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue2ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue3ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue4ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue5ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue6ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue7ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue8ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Avalue9ColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(Acorrect1ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect2ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect3ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect4ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect5ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect6ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect7ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect8ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(Acorrect9ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(AnswerColumnName, typeof(string));
			dataColumn = resultTable.Columns.Add(TimerColumnName, typeof(decimal));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(DlevelColumnName, typeof(byte));
			dataColumn = resultTable.Columns.Add(GlevelColumnName, typeof(byte));
			dataColumn = resultTable.Columns.Add(DilevelColumnName, typeof(byte));
			// The column is named A_param while the database column is a_param. The Caption keeps
			// the database spelling, and MapRow and AddParameter use the capitalised name.
			dataColumn = resultTable.Columns.Add("A_param", typeof(decimal));
			dataColumn.Caption = A_paramColumnName;
			dataColumn = resultTable.Columns.Add("B_param", typeof(decimal));
			dataColumn.Caption = B_paramColumnName;
			dataColumn = resultTable.Columns.Add("C_param", typeof(decimal));
			dataColumn.Caption = C_paramColumnName;
			dataColumn = resultTable.Columns.Add(IRTmodelColumnName, typeof(byte));
			dataColumn = resultTable.Columns.Add(FixApos1ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos2ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos3ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos4ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos5ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos6ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos7ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos8ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			dataColumn = resultTable.Columns.Add(FixApos9ColumnName, typeof(bool));
			dataColumn.AllowDBNull = false;

			return resultTable;
		}
		/// <summary>
		/// Single place that decides each parameter's DbType, chosen by its name. The value is
		/// passed through as given, including DBNull.Value, and the database object's AddParameter
		/// creates the parameter and attaches it to cmd.
		/// </summary>
		protected virtual IDbDataParameter AddParameter (IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter parameter;
			// The switch compares strings exactly and case-sensitively. A name added to a command
			// must match one case label character for character.
			switch (paramName)
			{
				case NumberIDColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case QIDColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case SttTaskColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case ContentColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case MCTypeColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case ChoiceNumberColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Int16, value);
					break;
				case MCAnswerColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case CorrectPosColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case NAnswerColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case ATypeColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case Avalue1ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue2ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue3ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue4ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue5ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue6ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue7ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue8ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Avalue9ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case Acorrect1ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect2ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect3ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect4ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect5ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect6ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect7ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect8ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case Acorrect9ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case AnswerColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.String, value);
					break;
				case TimerColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case DlevelColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case GlevelColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case DilevelColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case "A_param": 
					parameter = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case "B_param": 
					parameter = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case "C_param": 
					parameter = _db.AddParameter(cmd, paramName, DbType.Decimal, value);
					break;
				case IRTmodelColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Byte, value);
					break;
				case FixApos1ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos2ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos3ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos4ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos5ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos6ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos7ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos8ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				case FixApos9ColumnName: 
					parameter = _db.AddParameter(cmd, paramName, DbType.Boolean, value);
					break;
				// Any name not listed above, including "a_param" in lower case, is rejected here
				// before a parameter is added to the command.
				default: 
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}
			return parameter;
		}
	}
}
