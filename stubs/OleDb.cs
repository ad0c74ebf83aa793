// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which does not run here.
// It keeps the three classes that the library names and hands the work on to SQLite
// through Microsoft.Data.Sqlite: the bank's file is opened as a SQLite database.
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Opens the file named by "Data Source" in a Jet connection string, read and write.
	/// A file that does not exist does not open; no pooling, so closing releases the file.
	/// </summary>
	public class OleDbConnection : SqliteConnection
	{
		public OleDbConnection(string connectionString) : base(ToSqlite(connectionString))
		{
		}

		private static string ToSqlite(string connectionString)
		{
			DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
			jet.ConnectionString = connectionString;
			SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
			sqlite.DataSource = (string)jet["Data Source"];
			sqlite.Mode = SqliteOpenMode.ReadWrite;
			sqlite.Pooling = false;
			return sqlite.ConnectionString;
		}

		public override SqliteCommand CreateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			command.Connection = this;
			command.Transaction = Transaction;
			return command;
		}
	}

	/// <summary>
	/// Binds "?" markers by position, as OLE DB does: the n-th "?" outside a quoted
	/// literal takes the n-th parameter added, whatever its name.
	/// </summary>
	public class OleDbCommand : SqliteCommand
	{
		public override string CommandText
		{
			get { return base.CommandText; }
			set { base.CommandText = NumberMarkers(value); }
		}

		public override SqliteDataReader ExecuteReader(CommandBehavior behavior)
		{
			for (int i = 0; i < Parameters.Count; i++)
				Parameters[i].ParameterName = "?" + (i + 1);
			return base.ExecuteReader(behavior);
		}

		// Turns the n-th "?" outside '...', "..." and [...] into "?n".
		private static string NumberMarkers(string sql)
		{
			if (sql == null) return null;
			StringBuilder result = new StringBuilder(sql.Length);
			char closing = '\0';
			int count = 0;
			foreach (char c in sql)
			{
				result.Append(c);
				if (closing != '\0')
				{
					if (c == closing) closing = '\0';
				}
				else if (c == '\'' || c == '"') closing = c;
				else if (c == '[') closing = ']';
				else if (c == '?') result.Append(++count);
			}
			return result.ToString();
		}
	}

	/// <summary>
	/// Fills a DataTable from its command.
	/// </summary>
	public class OleDbDataAdapter : DbDataAdapter
	{
		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}
	}
}
