/*
 * xUnit tests of a fresh bank: opening a missing file, a CCM round trip (insert, key lookup,
 * update, filtered queries, delete), and transaction rules. xUnit builds a new instance for each
 * test, so BankFixture gives every test its own empty bank and rows never carry over.
 */
using System;
using System.IO;
using System.Linq;
using RallaVel.iQBNet.DataController;
using Xunit;

namespace DataController.Tests
{
	public class BankTests : BankFixture
	{
		private void InsertCCM(string name)
		{
			CCMRow row = new CCMRow();
			row.IDName = name;
			_db.CCMCollection.Insert(row);
		}

		private string[] CCMNames()
		{
			return _db.CCMCollection.GetAll().Select(r => r.IDName).ToArray();
		}

		[Fact]
		public void OpeningAFileThatDoesNotExistFails()
		{
			bool ok = true;
			// The path lies inside a folder that is never created, so no file can exist there. ok
			// starts as true so the test shows the constructor sets it to false.
			using (iQBDB db = new iQBDB(ref ok, Path.Combine(_path + ".dir", "no-such-file.mdb")))
				Assert.False(ok);
		}

		[Fact]
		public void CreateTableMakesATableThatItsCollectionWritesAndReads()
		{
			InsertCCM("Algebra");
			Assert.Equal(new[] { "Algebra" }, CCMNames());
		}

		[Fact]
		public void CCMRoundTrip()
		{
			InsertCCM("Algebra");
			InsertCCM("Geometry");
			CCMRow[] rows = _db.CCMCollection.GetAll();
			Assert.Equal(new[] { "Algebra", "Geometry" }, rows.Select(r => r.IDName));

			// CCMID is taken from the rows read back because the bank assigns it; the test never
			// sets it. Index was never set, so it reads back as null.
			CCMRow second = _db.CCMCollection.GetByPrimaryKey(rows[1].CCMID);
			Assert.Equal("Geometry", second.IDName);
			Assert.True(second.IsIndexNull);

			second.IDName = "Trigonometry";
			second.Index = 7;
			second.Scope_2 = 3;
			Assert.True(_db.CCMCollection.Update(second));
			CCMRow updated = _db.CCMCollection.GetByPrimaryKey(second.CCMID);
			Assert.Equal(new object[] { "Trigonometry", 7, (short)3 }, new object[] { updated.IDName, updated.Index, updated.Scope_2 });
			Assert.Equal(new[] { "Algebra", "Trigonometry" }, CCMNames());
			// The three-argument form takes a column list, a filter and an order (null here). Only
			// the updated row has Index 7.
			Assert.Equal(new[] { "Trigonometry" }, _db.CCMCollection.GetAsArray("[IDName]", "[Index]=7", null).Select(r => r.IDName));
			// ItemArray follows the listed column order, so Scope_2 comes before IDName.
			Assert.Equal(new object[] { (short)3, "Trigonometry" }, _db.CCMCollection.GetAsDataTable("[Scope_2], [IDName]", "[Index]=7", null).Rows[0].ItemArray);

			Assert.True(_db.CCMCollection.DeleteByPrimaryKey(rows[0].CCMID));
			Assert.Equal(new[] { "Trigonometry" }, CCMNames());
		}

		[Fact]
		public void TransactionRollsBackOrCommits()
		{
			// A second Begin while a transaction is open throws, and Commit with none open throws.
			// A rolled-back insert leaves the table empty.
			_db.BeginTransaction();
			InsertCCM("Rolled back");
			Assert.Throws<InvalidOperationException>(() => _db.BeginTransaction());
			_db.RollbackTransaction();
			Assert.Empty(CCMNames());

			Assert.Throws<InvalidOperationException>(() => _db.CommitTransaction());
			_db.BeginTransaction();
			InsertCCM("Committed");
			_db.CommitTransaction();
			Assert.Equal(new[] { "Committed" }, CCMNames());
		}
	}
}
