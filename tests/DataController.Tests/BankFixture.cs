using System;
using System.IO;
using RallaVel.iQBNet.DataController;

namespace DataController.Tests
{
	/// <summary>
	/// Gives each test a fresh bank: a new temporary file, its tables made from db/iQB.sql
	/// through iQBDB.CreateTable, disposed and deleted after the test.
	/// </summary>
	public abstract class BankFixture : IDisposable
	{
		protected readonly string _path;
		protected readonly iQBDB _db;

		protected BankFixture()
		{
			_path = Path.GetTempFileName();
			bool ok = false;
			_db = new iQBDB(ref ok, _path);
			if (!ok) throw new InvalidOperationException("cannot open " + _path);
			foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "iQB.sql")))
				if (line.Trim().Length > 0) _db.CreateTable(line);
		}

		public void Dispose()
		{
			_db.Dispose();
			File.Delete(_path);
		}
	}
}
