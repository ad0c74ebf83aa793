/*
 * Reads and writes the sQSummary table, which is keyed by the integer QID and has six nullable
 * float columns, through the iQBDB reference held in _db. Query methods build SQL text with an
 * optional column list, WHERE condition and ORDER BY, and run it through _db.ExecuteReader. The
 * reader then goes to MapRecords for sQSummaryRow arrays or to MapRecordsToDataTable for
 * DataTables, and both can skip and cap rows. Insert, Update and the delete methods name
 * placeholders via _db.CreateSqlParameterName and bind values through AddParameter, whose names
 * must match those placeholders. Update(DataTable) replays a table's pending row changes through
 * the same single-row methods.
 */
using System;
using System.Data;
using System.Collections;

namespace RallaVel.iQBNet.DataController
{
	/// <summary>
	/// 一个封装了对[sQSummary]表的数据库操作的实用工具类的基类。
	/// </summary>
	public abstract class sQSummaryCollection_Base
	{
		/// <summary>对数据库的引用。</summary>
		private iQBDB _db;
		
		/// <summary>构造一个新的实用工具对象。</summary>
		/// <param name="db">对数据库的引用。</param>
		public sQSummaryCollection_Base(iQBDB db)
		{
			// Every query and command in this class goes through this reference, and it is not
			// checked for null here, so a null db only fails on first use.
			_db = db;
		}

		/// <summary>返回对数据库的引用。</summary>
		protected iQBDB Database
		{
			get { return _db; }
		}
		
		
		//
		// 公开数据库操作方法。
		//

		#region GetAll...
		/// <summary>为[sQSummary]表中的每一个记录创建一个对象。</summary>
		/// <returns>[sQSummaryRow]的列表。</returns>
		/// <remarks>GetAll不带WHERE子句。</remarks>
		public virtual sQSummaryRow[] GetAll()
		{
			// MapRecords opens and disposes the reader itself and keeps every row it returns.
			return MapRecords(CreateGetAllCommand());
		}

		/// <summary>为[sQSummary]表中的每一个记录创建一个数据库行（记录）。</summary>
		/// <returns>[sQSummary]的表。</returns>
		/// <remarks>GetAllAsDataTable不带WHERE子句。</remarks>
		public virtual System.Data.DataTable GetAllAsDataTable()
		{
			return MapRecordsToDataTable(CreateGetAllCommand());
		}

		/// <summary>用于GetAll方法调用的SQL命令。</summary>
		/// <returns>SELECT命令。</returns>
		protected virtual IDbCommand CreateGetAllCommand()
		{
			// Neither WHERE nor ORDER BY is added, so GetAll returns rows in whatever order the
			// database yields.
			return CreateGetCommand(null, null);
		}
		#endregion

		#region Create...Command

		#region Get Command

		/// <summary>
		/// 映射一个WHERE（HERE 类似于：Where QID= xxx and Name=’XXX’ order by id desc）子句，并转换成为一个SqlCommand对象。
		/// </summary>
		/// <param name="whereSql">whereSql</param>
		/// <returns>sQSummaryRow</returns>
		public  sQSummaryRow GetRow(string whereSql)
		{
			// Passing length 1 with totalRecordCount -1 makes MapRecords stop right after the
			// first matching row instead of reading the rest, and an empty result yields null.
			int totalRecordCount = -1;
			sQSummaryRow[] rowsAsArray = GetAsArray(whereSql, null, 0, 1, ref totalRecordCount);
			return rowsAsArray.Length == 0 ? null : rowsAsArray[0];
		}
		/// <summary>
		/// 映射一个WHERE子句，并转换成为一个SqlCommand对象。
		/// </summary>
		/// <param name="whereSql">whereSql</param>
		/// <param name="orderBySql">orderBySql</param>
		/// <returns>sQSummaryRow[]</returns>
		public sQSummaryRow[] GetAsArray(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			// int.MaxValue as length means no cap, and -1 tells MapRecords not to count the total;
			// the value written back is discarded.
			return GetAsArray(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// 映射一个WHERE子句，并转换成为一个SqlCommand对象。
		/// </summary>
		/// <param name="whereSql">whereSql</param>
		/// <param name="orderBySql">orderBySql</param>
		/// <param name="startIndex">startIndex</param>
		/// <param name="length">length</param>
		/// <param name="totalRecordCount">totalRecordCount</param>
		/// <returns>sQSummaryRow[]</returns>
		public virtual sQSummaryRow[] GetAsArray(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// The using block disposes the reader after mapping, even if mapping throws. Paging is
			// done in memory by reading and skipping rows, not in the SQL.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}
		
		/// <summary>
		/// 获取DataTable 对象
		/// </summary>
		/// <param name="whereSql">whereSql</param>
		/// <param name="orderBySql">orderBySql</param>
		/// <returns>table</returns>
		public DataTable GetAsDataTable(string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		/// <summary>
		/// 获取DataTable 对象
		/// </summary>
		/// <param name="stringSql">sqlstring</param>
		/// <returns>table</returns>
		public virtual DataTable GetAsDataTable(string stringSql)
		{
			DataTable table;
			IDbCommand command;
			// stringSql is executed exactly as given, with no table name or clauses added, and
			// GetMaxID relies on this to run its aggregate query.
			command = _db.CreateCommand(stringSql);
			table = _db.CreateDataTable(command);
			return table;
		}
		
		/// <summary>
		/// 获取[sQSummary]表中的记录集合对象
		/// </summary>
		/// <param name="selectSql">sql</param>
		/// <param name="whereSql">whereSql</param>
		/// <param name="orderBySql">orderBySql</param>
		/// <returns>[sQSummaryRow]的列表。</returns>
		public sQSummaryRow[] GetAsArray(string selectSql,string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsArray(selectSql,whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// 获取[sQSummary]表中的记录集合对象
		/// </summary>
		/// <param name="selectSql">sql</param>
		/// <param name="whereSql">whereSql</param>
		/// <param name="orderBySql">orderBySql</param>
		/// <param name="startIndex">startIndex</param>
		/// <param name="length">length</param>
		/// <param name="totalRecordCount">totalRecordCount</param>
		/// <returns>[sQSummaryRow]的列表。</returns>
		public virtual sQSummaryRow[] GetAsArray(string selectSql,string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// Works like the two-clause overload, except that a non-empty selectSql replaces the *
			// column list. MapRecords sets only fields whose ordinal is zero or more, so columns
			// left out keep their defaults.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecords(reader, startIndex, length, ref totalRecordCount);
			}
		}
		
		/// <summary>
		/// 获取[sQSummary]数据
		/// </summary>
		/// <param name="selectSql">selectSql</param>
		/// <param name="whereSql">whereSql</param>
		/// <param name="orderBySql">orderBySql</param>
		/// <returns></returns>
		public DataTable GetAsDataTable(string selectSql,string whereSql, string orderBySql)
		{
			int totalRecordCount = -1;
			return GetAsDataTable(selectSql,whereSql, orderBySql, 0, int.MaxValue, ref totalRecordCount);
		}
		
		/// <summary>
		/// 获取[sQSummary]数据
		/// </summary>
		/// <param name="selectSql"></param>
		/// <param name="whereSql">whereSql</param>
		/// <param name="orderBySql">orderBySql</param>
		/// <param name="startIndex">startIndex</param>
		/// <param name="length">length</param>
		/// <param name="totalRecordCount">totalRecordCount</param>
		/// <returns></returns>
		public virtual DataTable GetAsDataTable(string selectSql,string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// The result table starts from the seven columns of CreateDataTable, and fitting a
			// narrower select list to them is left to iQBDB.MatchColumns.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(selectSql, whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}
		
		//该方法是用于Get【xxx】表中所有数据
		protected virtual IDbCommand CreateGetCommand(string FieldSelect,string whereSql, string orderBySql)
		{
			//Where 类似于：Where rsrid= xxx and Name=’XXX’  order by rqid desc
			string sql = "SELECT * FROM [sQSummary]";
			// A null or empty FieldSelect keeps SELECT *. Example: ("QID, AverageMark", "QID>5",
			// "QID DESC") gives SELECT QID, AverageMark FROM [sQSummary] WHERE QID>5 ORDER BY QID
			// DESC.
			if (null != FieldSelect && 0 < FieldSelect.Length)
				sql = "SELECT " + FieldSelect + " FROM [sQSummary]";
			// whereSql and orderBySql must be the bare condition and sort list, because the
			// keywords WHERE and ORDER BY are prepended here; each is skipped when null or empty.
			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}
		
		//该方法是用于获取表中某个数据最的大值
		public virtual int GetMaxID(string _stringID)
		{
			try
			{
				// _stringID is placed into the text as a column name, and the result is aliased
				// MaxID so the row can be read by that name below.
				string sqlString = "SELECT Max(" + _stringID + ") AS MaxID FROM [sQSummary]";
				DataTable dt = GetAsDataTable(sqlString);
				int maxID = 0;
				// MAX over an empty table gives one row holding NULL, so the DBNull check makes
				// the method return 0 then; the row-count check covers the case of no row at all.
				if (dt.Rows.Count > 0 && dt.Rows[0]["MaxID"] != DBNull.Value)
				{
					maxID = Convert.ToInt32(dt.Rows[0]["MaxID"]);
				}
				return maxID;
			}
			catch (Exception e)
			{
				// Any failure, the conversion included, is rethrown as a plain Exception whose
				// message is the original one prefixed with ERR:, so callers cannot catch it by
				// its original type.
				throw new Exception("ERR:" + e.Message);
			}
		}
		
		/// <summary>
		/// 获取[sQSummary]数据
		/// </summary>
		/// <param name="whereSql">where条件</param>
		/// <param name="orderBySql">排序</param>
		/// <returns></returns>
		public virtual DataTable GetAsDataTable(string whereSql, string orderBySql, int startIndex, int length, ref int totalRecordCount)
		{
			// Pages like the array overload. When totalRecordCount is 0 on entry, the reader is
			// walked to the end and the full row count is written back.
			using (IDataReader reader = _db.ExecuteReader(CreateGetCommand(whereSql, orderBySql)))
			{
				return MapRecordsToDataTable(reader, startIndex, length, ref totalRecordCount);
			}
		}

		/// <summary>
		/// 该方法是用于Get【xxx】表中所有数据
		/// </summary>
		/// <param name="whereSql">whereSql 条件</param>
		/// <param name="orderBySql">orderBySql 排序</param>
		/// <returns></returns>
		protected virtual IDbCommand CreateGetCommand(string whereSql, string orderBySql)
		{
			//Where 类似于：Where rsrid= xxx and Name=’XXX’  order by rqid desc
			string sql = "SELECT * FROM [sQSummary]";
			// Two-argument form of the builder above, always selecting every column.
			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			if (null != orderBySql && 0 < orderBySql.Length)
				sql += " ORDER BY " + orderBySql;
			return _db.CreateCommand(sql);
		}
		#endregion

		#region GetBy...
		/// <summary>通过主键将单个记录映射到一个对象中。</summary>
		/// <param name="qid">qid</param>
		/// <returns>[sQSummaryRow]对象。</returns>
		public virtual sQSummaryRow GetByPrimaryKey(int qid)
		{
			// The placeholder text comes from iQBDB so it fits the provider, and AddParameter
			// below must use the same name QID to bind to it.
			string whereSql = (
				"[QID]=" + _db.CreateSqlParameterName("QID")
				);
			IDbCommand command = CreateGetCommand(whereSql, null);
			AddParameter(command, "QID", qid);

			// Only the first mapped row is returned, or null when no row has this QID.
			sQSummaryRow[] rows = MapRecords(command);
			return rows.Length == 0 ? null : rows[0];
		}

		/// <summary>将[sQSummary]表中的记录（基于WHERE子句）映射到对象的列表中。</summary>
		/// <param name="qid">qid</param>

		/// <returns>[sQSummaryRow]的列表。</returns>
		public virtual sQSummaryRow[] GetByQID(int qid)
		{
			// Unlike GetByPrimaryKey, this returns the matching rows as an array, which is empty
			// when no row has this QID.
			return MapRecords(CreateGetByQIDCommand(qid));
		}
		
		/// <summary>将[sQSummary]表中的记录（基于WHERE子句）映射到数据表中。</summary>
		/// <param name="qid">qid</param>
		/// <returns>[sQSummary]的表。</returns>
		public virtual System.Data.DataTable GetByQIDAsDataTable(int qid)
		{
			return MapRecordsToDataTable(CreateGetByQIDCommand(qid));
		}
		
		
		/// <summary>用于GetByXXX方法调用的SQL命令。</summary>
		/// <param name="qid">qid</param>
		/// <returns>SELECT命令。</returns>
		protected virtual IDbCommand CreateGetByQIDCommand(int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + _db.CreateSqlParameterName("QID");
			IDbCommand command = CreateGetCommand(whereSql, null);
			AddParameter(command, "QID", qid);
			return command;
		}
		#endregion
		#endregion
		
		//
		// DML方法
		//
		
		#region Insert
		/// <summary>将一个新的的记录插入[sQSummary]表中。</summary>
		/// <param name="value">[sQSummaryRow]对象。</param>
		public virtual void Insert(sQSummaryRow value)
		{
			// QID is written from value rather than generated here, and the other six columns
			// receive their values or NULL.
			string sql = ( "INSERT INTO [sQSummary] (" + 
				"[QID], " +
				"[AverageMark], " +
				"[RankOneP], " +
				"[RankTwoP], " +
				"[RankTreeP], " +
				"[RankFourP], " +
				"[RankFiveP]" +
				") VALUES (" + 
				_db.CreateSqlParameterName("QID") + ", " +
				_db.CreateSqlParameterName("AverageMark") + ", " +
				_db.CreateSqlParameterName("RankOneP") + ", " +
				_db.CreateSqlParameterName("RankTwoP") + ", " +
				_db.CreateSqlParameterName("RankTreeP") + ", " +
				_db.CreateSqlParameterName("RankFourP") + ", " +
				_db.CreateSqlParameterName("RankFiveP") +
				")" );
			
			IDbCommand command = _db.CreateCommand(sql);

			AddParameter(command, "QID", value.QID);
			// Each Is...Null flag turns a field into DBNull.Value so the column is stored as NULL;
			// the (object) cast gives both branches of the conditional one type.
			AddParameter(command, "AverageMark", value.IsAverageMarkNull ? DBNull.Value : (object) value.AverageMark);
			AddParameter(command, "RankOneP", value.IsRankOnePNull ? DBNull.Value : (object) value.RankOneP);
			AddParameter(command, "RankTwoP", value.IsRankTwoPNull ? DBNull.Value : (object) value.RankTwoP);
			AddParameter(command, "RankTreeP", value.IsRankTreePNull ? DBNull.Value : (object) value.RankTreeP);
			AddParameter(command, "RankFourP", value.IsRankFourPNull ? DBNull.Value : (object) value.RankFourP);
			AddParameter(command, "RankFiveP", value.IsRankFivePNull ? DBNull.Value : (object) value.RankFiveP);
			
			// The command runs directly and no affected-row count is checked, so failures surface
			// only as exceptions from the provider.
			command.ExecuteNonQuery();
		}
		#endregion
		
		#region Update
		/// <summary>更新数据库中对应的[sQSummary]表的记录。</summary>
		/// <param name="value">[sQSummaryRow]对象。</param>
		public virtual bool Update(sQSummaryRow value)
		{
			// QID appears only in the WHERE clause, so it picks the row and is never changed by
			// this method.
			string sql = ( "UPDATE [sQSummary] SET " +
				"[AverageMark]=" + _db.CreateSqlParameterName("AverageMark") + ", " +
				"[RankOneP]=" + _db.CreateSqlParameterName("RankOneP") + ", " +
				"[RankTwoP]=" + _db.CreateSqlParameterName("RankTwoP") + ", " +
				"[RankTreeP]=" + _db.CreateSqlParameterName("RankTreeP") + ", " +
				"[RankFourP]=" + _db.CreateSqlParameterName("RankFourP") + ", " +
				"[RankFiveP]=" + _db.CreateSqlParameterName("RankFiveP") +
				" WHERE [QID]=" + _db.CreateSqlParameterName("QID") );

			IDbCommand command = _db.CreateCommand(sql);
			AddParameter(command, "AverageMark", value.IsAverageMarkNull ? DBNull.Value : (object) value.AverageMark);
			AddParameter(command, "RankOneP", value.IsRankOnePNull ? DBNull.Value : (object) value.RankOneP);
			AddParameter(command, "RankTwoP", value.IsRankTwoPNull ? DBNull.Value : (object) value.RankTwoP);
			AddParameter(command, "RankTreeP", value.IsRankTreePNull ? DBNull.Value : (object) value.RankTreeP);
			AddParameter(command, "RankFourP", value.IsRankFourPNull ? DBNull.Value : (object) value.RankFourP);
			AddParameter(command, "RankFiveP", value.IsRankFivePNull ? DBNull.Value : (object) value.RankFiveP);
			// Binding follows the placeholders' order in the SQL text, with QID last; keep that
			// order if the provider binds parameters by position.
			AddParameter(command, "QID", value.QID);
			// Returns false when no row has this QID and true when one or more rows were changed.
			return 0 == command.ExecuteNonQuery() ? false : true;
		}

		/// <summary>使用ADO.NET进行DataTable批量更新(GridView)
		/// 批量更新数据库中对应的[sQSummary]表的记录。</summary>
		/// <param name="table">
		/// 一个数据表对象，其中包含具体插入、更新或者删除的的数据行。
		/// 该数据表结构必须验证为适合于生成SQL语句而进行的调用。
		/// </param>
		public void Update(DataTable table)
		{
			// Passing true means each handled row is accepted afterwards, so those rows no longer
			// carry pending changes.
			Update(table, true);
		}
		
		/// <summary>更新数据库中对应的[sQSummary]表的记录。</summary>
		/// <param name="table">
		/// 一个数据表对象，其中包含具体插入、更新或者删除的的数据行。
		/// 该数据表结构必须验证为适合于生成SQL语句而进行的调用。
		/// </param>
		/// <param name="acceptChanges">
		/// 一个布尔值，该值指示数据库插入、更新或者删除操作完成后，是否调用AcceptChanges方法。
		/// </param>
		public virtual void Update(DataTable table, bool acceptChanges)
		{
			DataRowCollection dataRows = table.Rows;
			// Walking from the last index down keeps the loop valid when accepting a deleted row
			// removes it from Rows and shifts the later indices.
			for (
				int i = dataRows.Count - 1;
				0 <= i;
				--i)
			{
				DataRow dataRow = dataRows[i];
				switch (dataRow.RowState)
				{
					// Added rows go through Insert, and AcceptChanges then marks them Unchanged so
					// a second call does not insert them again.
					case DataRowState.Added:
						this.Insert(MapRow(dataRow));
						if (acceptChanges)
							dataRow.AcceptChanges();
						break;
					
					case DataRowState.Deleted:
						// A Deleted row's current values cannot be read, so RejectChanges restores
						// them to get QID. The finally block marks the row deleted again even if
						// the database delete throws.
						dataRow.RejectChanges();
						try
						{
							this.DeleteByPrimaryKey((int) dataRow["QID"]);
						}
						finally
						{
							dataRow.Delete();
						}
						// Accepting a deleted row removes it from the table.
						if (acceptChanges)
							dataRow.AcceptChanges();
						break;
					
					// MapRow reads current values, so a row whose QID was edited in the table
					// updates the record with the new key, not the old one.
					case DataRowState.Modified:
						this.Update(MapRow(dataRow));
						if (acceptChanges)
							dataRow.AcceptChanges();
						break;
				}
			}
		}
		#endregion
		#region Delete
		/// <summary>
		///根据传入的[sQSummaryRow]对象，删除数据库[sQSummary]表中与之对应得记录</summary>
		/// <param name="value">[sQSummaryRow]对象</param>
		/// <returns>成功与否</returns>
		public bool Delete(sQSummaryRow value)
		{
			// Only value.QID chooses the row, and the other fields play no part.
			return this.DeleteByPrimaryKey(value.QID);
		}

		/// <summary>通过主键删除[sQSummary]表中的单个记录。</summary>
		/// <param name="qid">qid</param>
		/// <returns>成功与否</returns>
		/// <remarks>DeleteByPrimaryKey直接执行。</remarks>
		public virtual bool DeleteByPrimaryKey(int qid)
		{
			string whereSql = (
				"[QID]=" + _db.CreateSqlParameterName("QID")
				);
			IDbCommand command = CreateDeleteCommand(whereSql);
			AddParameter(command, "QID", qid);
			// True when at least one row was deleted, false when no row had this QID.
			return 0 < command.ExecuteNonQuery();
		}

		/// <summary>根据一个SQL语句删除[sQSummary]表中的记录。</summary>
		/// <param name="qid">qid</param>
		/// <returns>删除的行数</returns>
		public int DeleteByQID(int qid)
		{
			// Same DELETE as DeleteByPrimaryKey, but returns the row count instead of a flag.
			return CreateDeleteByQIDCommand(qid).ExecuteNonQuery();
		}

		/// <summary>用于DeleteByXXX方法调用的SQL命令。</summary>
		/// <param name="qid">qid</param>
		/// <returns>DELETE命令。</returns>
		protected virtual IDbCommand CreateDeleteByQIDCommand(int qid)
		{
			string whereSql = "";
			whereSql += "[QID]=" + _db.CreateSqlParameterName("QID");
			IDbCommand command = CreateDeleteCommand(whereSql);
			AddParameter(command, "QID", qid);
			return command;
		}


		/// <summary>根据一个SQL语句删除[sQSummary]表中的记录。</summary>
		/// <param name="whereSql">whereSql</param>
		/// <returns>删除的行数</returns>
		public int Delete(string whereSql)
		{
			// whereSql is the bare condition, and a null or empty one deletes every row in the
			// table.
			return CreateDeleteCommand(whereSql).ExecuteNonQuery();
		}

		/// <summary>用于Delete方法调用的SQL命令。</summary>
		/// <param name="whereSql">whereSql</param>
		/// <returns>DELETE命令。</returns>
		protected virtual IDbCommand CreateDeleteCommand(string whereSql)
		{
			string sql = "DELETE FROM [sQSummary]";
			if (null != whereSql && 0 < whereSql.Length)
				sql += " WHERE " + whereSql;
			return _db.CreateCommand(sql);
		}

		/// <summary>删除[sQSummary]表中的所有记录。</summary>
		/// <returns>删除的行数</returns>
		/// <remarks>DeleteAll是直接执行的，等价于不带有WHERE子句的Delete方法。</remarks>
		public int DeleteAll()
		{
			// The empty string skips the WHERE clause in CreateDeleteCommand, so every row is
			// removed.
			return Delete("");
		}
		#endregion
		
		//
		// 方法将结果集映射到记录中。
		//
		#region MapRecords
				
		/// <summary>将数据读取器映射到对应的对象集合中。。</summary>
		/// <param name="command">SqlCommand对象。</param>
		/// <returns>[sQSummaryRow]的列表。</returns>
		protected sQSummaryRow[] MapRecords(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecords(reader);
			}
		}
		
		/// <summary>返回读取器中剩余的对象集合。</summary>
		/// <param name="reader">IDataReader对象。</param>
		/// <returns>[sQSummaryRow]的列表。</returns>
		protected sQSummaryRow[] MapRecords(IDataReader reader)
		{
			// With -1 and no cap, every remaining row is mapped and totalRecordCount is left at
			// -1.
			int totalRecordCount = -1;
			return MapRecords(reader, 0, int.MaxValue, ref totalRecordCount);
		}
		
		///<summary>返回读取器中剩余的对象集合(由[sQSummary]生成)。</summary>
		///<param name="reader">IDataReader</param>
		///<param name="startIndex">startIndex</param>
		///<param name="length">length</param>
		///<param name="totalRecordCount">totalRecordCount</param>
		///<returns>The collection of remaining objects from the reader.</returns>
		///<remarks>
		///totalRecordCount为0时返回记录总数；为-1时表述类型为[sQSummaryRow]的列表;
		///</remarks>
		protected virtual  sQSummaryRow[] MapRecords(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
			// A negative startIndex or length is rejected before any row is read.
			if (0 > startIndex)
				throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
			 		
			//QID 
			int colQID = iQBDB.FindOrdinal(reader, "QID");
			//AverageMark 
			int colAverageMark = iQBDB.FindOrdinal(reader, "AverageMark");
			//RankOneP 
			int colRankOneP = iQBDB.FindOrdinal(reader, "RankOneP");
			//RankTwoP 
			int colRankTwoP = iQBDB.FindOrdinal(reader, "RankTwoP");
			//RankTreeP 
			int colRankTreeP = iQBDB.FindOrdinal(reader, "RankTreeP");
			//RankFourP 
			int colRankFourP = iQBDB.FindOrdinal(reader, "RankFourP");
			//RankFiveP 
			int colRankFiveP = iQBDB.FindOrdinal(reader, "RankFiveP");
			
			// currentIndex starts at -startIndex so that the first kept row is number 1. Example:
			// startIndex 2 and length 3 skip rows one and two and keep rows three to five;
			// currentIndex reaches 3 on the fifth row.
			ArrayList records = new ArrayList();
			int currentIndex = -startIndex;
			while (reader.Read())
			{
				currentIndex++;
				// Rows outside the window are read but not mapped, and reading goes past the
				// window only to count rows.
				if (0 < currentIndex && currentIndex <= length)
				{
					sQSummaryRow record = new sQSummaryRow();
					records.Add(record);
					
					// QID is read with no DBNull check, so the result must not hold NULL there;
					// the float fields are left unset when their column is NULL.
					if (0 <= colQID) record.QID = Convert.ToInt32(reader.GetValue(colQID));
					if (0 <= colAverageMark && !reader.IsDBNull(colAverageMark))
						record.AverageMark = Convert.ToSingle(reader.GetValue(colAverageMark));
					if (0 <= colRankOneP && !reader.IsDBNull(colRankOneP))
						record.RankOneP = Convert.ToSingle(reader.GetValue(colRankOneP));
					if (0 <= colRankTwoP && !reader.IsDBNull(colRankTwoP))
						record.RankTwoP = Convert.ToSingle(reader.GetValue(colRankTwoP));
					if (0 <= colRankTreeP && !reader.IsDBNull(colRankTreeP))
						record.RankTreeP = Convert.ToSingle(reader.GetValue(colRankTreeP));
					if (0 <= colRankFourP && !reader.IsDBNull(colRankFourP))
						record.RankFourP = Convert.ToSingle(reader.GetValue(colRankFourP));
					if (0 <= colRankFiveP && !reader.IsDBNull(colRankFiveP))
						record.RankFiveP = Convert.ToSingle(reader.GetValue(colRankFiveP));
				
					// When the caller wants no total (any value but 0), reading stops at the last
					// kept row; with 0 it goes on to the end to count every row.
					if (currentIndex == length && 0 != totalRecordCount)
						break;
				}	
			}

			// Example: 10 rows, startIndex 2 and totalRecordCount 0 on entry leave currentIndex at
			// 8, so 10 is written back. Any other entry value comes back as -1.
			totalRecordCount = (0 == totalRecordCount) ? (currentIndex + startIndex) : -1;
			return (sQSummaryRow[]) records.ToArray(typeof(sQSummaryRow));
		}
		
		/// <summary>将数据读取器映射到内存数据表中。</summary>
		/// <param name="command">SqlCommand对象。</param>
		/// <remarks>返回的表将[sQSummary]表中的所有SQL参数和SQL代码映射为SqlDataReader。</remarks>
		/// <returns>[sQSummary]表的内存复制。</returns>
		protected System.Data.DataTable MapRecordsToDataTable(IDbCommand command)
		{
			using (IDataReader reader = _db.ExecuteReader(command))
			{
				return MapRecordsToDataTable(reader);
			}
		}

		/// <summary>将一个SqlDataReader对象映射为一个内存数据表。</summary>
		/// <param name="reader">IDataReader对象。</param>
		/// <remarks>返回的表将[sQSummary]表中的所有SQL参数和SQL代码映射为SqlDataReader。</remarks>
		/// <returns>[sQSummary]表的内存复制。</returns>
		protected System.Data.DataTable MapRecordsToDataTable(IDataReader reader)
		{
			// Unlike MapRecords(reader), this passes 0, so the total row count is computed, though
			// the value is then discarded.
			int totalRecordCount = 0;
			return MapRecordsToDataTable(reader, 0, int.MaxValue, ref totalRecordCount);
		}

		///<summary>将一个SqlDataReader对象映射为一个[sQSummary]表。</summary>
		///<param name="reader">IDataReader对象。</param>
		///<param name="startIndex">startIndex</param>
		///<param name="length">length</param>
		///<param name="totalRecordCount">totalRecordCount</param>
		///<remarks>返回的表将[sQSummary]表中的所有SQL参数和SQL代码映射为SqlDataReader。</remarks>
		///<returns>[sQSummary]表的内存复制。</returns>
		///<remarks>
		///	totalRecordCount参数的作用：
		/// 为0时返回记录总数；为-1时表述表中数据。
		///</remarks>
		protected virtual  DataTable MapRecordsToDataTable(IDataReader reader, int startIndex, int length, ref int totalRecordCount)
		{
		    if (0 > startIndex)
			            throw new ArgumentOutOfRangeException("startIndex", startIndex, "StartIndex cannot be less than zero.");
			if (0 > length)
				throw new ArgumentOutOfRangeException("length", length, "Length cannot be less than zero.");
		    		// values is sized by the reader's field count and filled by position, so after
		    		// MatchColumns the table's columns must line up with the reader's field order.
		    		int fieldCount = reader.FieldCount;
			int currentIndex = -startIndex;

			DataTable dataTable = CreateDataTable();
			iQBDB.MatchColumns(dataTable, reader);
			// BeginLoadData suspends notifications, index maintenance and constraint checks until
			// EndLoadData below, which runs only when no exception escapes the loop.
			dataTable.BeginLoadData();
			object[] values = new object[fieldCount];
			while (reader.Read())
			{
				currentIndex++;
						if (0 < currentIndex && currentIndex <= length)
				{
					reader.GetValues(values);
					// The true argument accepts each loaded row, so rows arrive Unchanged and
					// Update(DataTable) ignores them until they are edited.
					dataTable.LoadDataRow(values, true);

					if (currentIndex == length && 0 != totalRecordCount)
						break;
				}	
			}
			
			// Same total-count rule as in MapRecords: the count is written back only when 0 was
			// passed in, otherwise -1.
			totalRecordCount = (0 == totalRecordCount) ? (currentIndex + startIndex) : -1;
			dataTable.EndLoadData();
			return dataTable;
		}
		
		/// <summary>
		/// 将一行数据映射为一个记录对象。
		/// </summary>
		/// <param name="row" />
		/// <returns></returns>
		protected virtual sQSummaryRow MapRow(DataRow row)
		{
			// Reads the current version of each column. The casts unbox directly, so cells must
			// hold exactly int and float, as CreateDataTable declares, or an InvalidCastException
			// is thrown. NULL cells leave the fields unset.
			sQSummaryRow mappedObject = new sQSummaryRow();
			DataTable dataTable = row.Table;
			DataColumn dataColumn;
				
			//QID
			dataColumn = dataTable.Columns["QID"];
			if (!row.IsNull(dataColumn))
				mappedObject.QID = (int) row[dataColumn];
			//AverageMark
			dataColumn = dataTable.Columns["AverageMark"];
			if (!row.IsNull(dataColumn))
				mappedObject.AverageMark = (float) row[dataColumn];
			//RankOneP
			dataColumn = dataTable.Columns["RankOneP"];
			if (!row.IsNull(dataColumn))
				mappedObject.RankOneP = (float) row[dataColumn];
			//RankTwoP
			dataColumn = dataTable.Columns["RankTwoP"];
			if (!row.IsNull(dataColumn))
				mappedObject.RankTwoP = (float) row[dataColumn];
			//RankTreeP
			dataColumn = dataTable.Columns["RankTreeP"];
			if (!row.IsNull(dataColumn))
				mappedObject.RankTreeP = (float) row[dataColumn];
			//RankFourP
			dataColumn = dataTable.Columns["RankFourP"];
			if (!row.IsNull(dataColumn))
				mappedObject.RankFourP = (float) row[dataColumn];
			//RankFiveP
			dataColumn = dataTable.Columns["RankFiveP"];
			if (!row.IsNull(dataColumn))
				mappedObject.RankFiveP = (float) row[dataColumn];
			
			return mappedObject;
		}

		/// <summary>
		/// 创建一个用于存放[sQSummary]表中记录的DataTable对象。
		/// </summary>
		/// <returns></returns>
		protected virtual DataTable CreateDataTable()
		{
			// The column names and types here are the ones MapRow casts to, and QID is the only
			// column that rejects NULL.
			DataTable table = new DataTable();
			table.TableName = "sQSummary";
		
			//QID
			DataColumn colQID = table.Columns.Add("QID", typeof(int));
			colQID.AllowDBNull = false;
			//AverageMark
			DataColumn colAverageMark = table.Columns.Add("AverageMark", typeof(float));
			//RankOneP
			DataColumn colRankOneP = table.Columns.Add("RankOneP", typeof(float));
			//RankTwoP
			DataColumn colRankTwoP = table.Columns.Add("RankTwoP", typeof(float));
			//RankTreeP
			DataColumn colRankTreeP = table.Columns.Add("RankTreeP", typeof(float));
			//RankFourP
			DataColumn colRankFourP = table.Columns.Add("RankFourP", typeof(float));
			//RankFiveP
			DataColumn colRankFiveP = table.Columns.Add("RankFiveP", typeof(float));
			

			return table;
		}
		#endregion


		/// <summary>添加参数到IDbCommand</summary>
		/// <param name="cmd">cmd</param>	
		/// <param name="paramName">paramName</param>	
		/// <param name="value">value</param>	
		/// <returns>IDbDataParameter</returns>		
		protected virtual IDbDataParameter AddParameter(IDbCommand cmd, string paramName, object value)
		{
			IDbDataParameter param;
			// Maps each known column name to its DbType before delegating to _db.AddParameter. A
			// new column needs a case here, or binding it throws ArgumentException.
			switch (paramName)
			{
				case "QID":
					param = _db.AddParameter(cmd, paramName, DbType.Int32, value);
					break;
				case "AverageMark":
					param = _db.AddParameter(cmd, paramName, DbType.Single, value);
					break;
				case "RankOneP":
					param = _db.AddParameter(cmd, paramName, DbType.Single, value);
					break;
				case "RankTwoP":
					param = _db.AddParameter(cmd, paramName, DbType.Single, value);
					break;
				case "RankTreeP":
					param = _db.AddParameter(cmd, paramName, DbType.Single, value);
					break;
				case "RankFourP":
					param = _db.AddParameter(cmd, paramName, DbType.Single, value);
					break;
				case "RankFiveP":
					param = _db.AddParameter(cmd, paramName, DbType.Single, value);
					break;
			
				default:
					throw new ArgumentException("Unknown parameter name (" + paramName + ").");
			}

			return param;
		}
		
		// 该类包含在数据表的基本数据库行为。
		// 如果要添加附加的数据库行为方法，请在非生成的类中添加。
	
		public const string QIDColumnName = "QID";
		/// <summary>
		/// These constants repeat the column names used as literals throughout this class, so a
		/// rename must change both.
		/// </summary>
		public const string AverageMarkColumnName = "AverageMark";
		public const string RankOnePColumnName = "RankOneP";
		public const string RankTwoPColumnName = "RankTwoP";
		public const string RankTreePColumnName = "RankTreeP";
		public const string RankFourPColumnName = "RankFourP";
		public const string RankFivePColumnName = "RankFiveP";
	}//sQSummaryCollection_Base
	
	/// <summary>
	/// 封装了对[sQSummary]表的数据库操作的实用工具类。
	/// </summary>
	public class sQSummaryCollection : sQSummaryCollection_Base
	{
		/// <summary>
		/// The internal constructor means only code in the same assembly can create instances, and
		/// all behaviour comes from the base class.
		/// </summary>
		internal sQSummaryCollection(iQBDB db) : base(db) { }
	}
}
