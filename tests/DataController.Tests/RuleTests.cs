/*
 * Checks behaviour the collections share, each rule on one table. It covers paged reads with an
 * optional match count, and GetRow. It also covers updates and deletes of a missing key, and
 * writing a DataTable with or without accepting its changes. Finally it covers a caller-written
 * SELECT, null columns, and a transaction begun with an isolation level.
 */
using System;
using System.Data;
using System.Linq;
using RallaVel.iQBNet.DataController;
using Xunit;

namespace DataController.Tests
{
	/// <summary>
	/// The rules that every collection rests on, each tested once on the table named.
	/// </summary>
	public class RuleTests : BankFixture
	{
		[Fact]
		public void GetAsArrayPagesAndCounts()
		{
			// One row object is inserted six times with its values changed in between: five rows
			// with QID 1 and SttTask 1 to 5, then one with QID 2.
			mSubQuestionRow sub = new mSubQuestionRow();
			sub.QID = 1;
			for (int task = 1; task <= 5; task++)
			{
				sub.SttTask = task;
				_db.mSubQuestionCollection.Insert(sub);
			}
			sub.QID = 2;
			_db.mSubQuestionCollection.Insert(sub);

			int total = 0;
			// The start index is zero-based, so start 1 with length 2 returns tasks 2 and 3. total
			// goes in as 0 and comes back as 5, the count of QID 1 rows, not the page size.
			mSubQuestionRow[] page = _db.mSubQuestionCollection.GetAsArray("[QID]=1", "[SttTask]", 1, 2, ref total);
			Assert.Equal(new[] { 2, 3 }, page.Select(r => r.SttTask));
			Assert.Equal(5, total);
			// With 7 passed in instead of 0, the page is still read but total comes back as -1.
			total = 7;
			Assert.Equal(2, _db.mSubQuestionCollection.GetAsArray("[QID]=1", "[SttTask]", 1, 2, ref total).Length);
			Assert.Equal(-1, total);
			total = 0;
			// A start equal to the match count gives an empty page while total still reports 5; a
			// negative start or length throws ArgumentOutOfRangeException.
			Assert.Empty(_db.mSubQuestionCollection.GetAsArray("[QID]=1", null, 5, 2, ref total));
			Assert.Equal(5, total);
			Assert.Throws<ArgumentOutOfRangeException>(() => _db.mSubQuestionCollection.GetAsArray(null, null, -1, 2, ref total));
			Assert.Throws<ArgumentOutOfRangeException>(() => _db.mSubQuestionCollection.GetAsArray(null, null, 0, -1, ref total));
		}

		[Fact]
		public void GetAsDataTablePagesAndCounts()
		{
			TSTListRow test = new TSTListRow();
			test.GroupID = 1;
			for (short item = 1; item <= 5; item++)
			{
				test.NumberOfItem = item;
				_db.TSTListCollection.Insert(test);
			}
			test.GroupID = 2;
			_db.TSTListCollection.Insert(test);

			int total = 0;
			// The same paging rules as GetAsArray, returned as a DataTable; NumberOfItem is a
			// short column.
			DataTable page = _db.TSTListCollection.GetAsDataTable("[GroupID]=1", "[NumberOfItem]", 1, 2, ref total);
			Assert.Equal(new short[] { 2, 3 }, page.Rows.Cast<DataRow>().Select(r => (short)r["NumberOfItem"]));
			Assert.Equal(5, total);
			total = 7;
			Assert.Equal(2, _db.TSTListCollection.GetAsDataTable("[GroupID]=1", "[NumberOfItem]", 1, 2, ref total).Rows.Count);
			Assert.Equal(-1, total);
			total = 0;
			Assert.Equal(0, _db.TSTListCollection.GetAsDataTable("[GroupID]=1", null, 5, 2, ref total).Rows.Count);
			Assert.Equal(5, total);
			Assert.Throws<ArgumentOutOfRangeException>(() => _db.TSTListCollection.GetAsDataTable(null, null, -1, 2, ref total));
			Assert.Throws<ArgumentOutOfRangeException>(() => _db.TSTListCollection.GetAsDataTable(null, null, 0, -1, ref total));
		}

		[Fact]
		public void GetRowFindsTheFirstMatchOrNull()
		{
			CCMRow ccm = new CCMRow();
			ccm.HLevel = 1; ccm.IDName = "Algebra";
			_db.CCMCollection.Insert(ccm);
			ccm.IDName = "Geometry";
			_db.CCMCollection.Insert(ccm);

			// GetRow returns the first match, Algebra, for a filter that hits both rows, and null
			// when none matches; * is accepted as the column list.
			Assert.Equal("Algebra", _db.CCMCollection.GetRow("[HLevel]=1").IDName);
			Assert.Null(_db.CCMCollection.GetRow("[HLevel]=2"));
			Assert.Equal(new[] { "Geometry", "Algebra" }, _db.CCMCollection.GetAsArray("*", "[HLevel]=1", "[IDName] DESC").Select(r => r.IDName));
		}

		[Fact]
		public void UpdateAndDeleteOfAMissingKeyChangeNothing()
		{
			mWrongOptionsRow option = new mWrongOptionsRow();
			option.QID = 1; option.WAOption = "A";
			_db.mWrongOptionsCollection.Insert(option);
			// WrongID 99 is not a stored key, so Update and DeleteByPrimaryKey both return false
			// and the stored option keeps A.
			option.WrongID = 99; option.WAOption = "B";

			Assert.False(_db.mWrongOptionsCollection.Update(option));
			Assert.False(_db.mWrongOptionsCollection.DeleteByPrimaryKey(99));
			Assert.Equal(new[] { "A" }, _db.mWrongOptionsCollection.GetAll().Select(r => r.WAOption));
		}

		[Fact]
		public void UpdateDataTableAcceptsChangesOnlyWhenAsked()
		{
			ScopeNameRow name = new ScopeNameRow();
			name.ScopeName = "Grade";
			_db.ScopeNameCollection.Insert(name);
			name.ScopeName = "Subject";
			_db.ScopeNameCollection.Insert(name);

			DataTable table = _db.ScopeNameCollection.GetAllAsDataTable();
			table.Rows[0]["ScopeName"] = "Year";
			DataRow deleted = table.Rows[1];
			deleted.Delete();
			DataRow added = table.Rows.Add(0, "Topic", null, 1, null);
			// With false, the edits reach the database but each DataRow keeps its Modified,
			// Deleted or Added state; the default call below accepts them, leaving the rows
			// Unchanged.
			_db.ScopeNameCollection.Update(table, false);
			Assert.Equal(new[] { "Year", "Topic" }, _db.ScopeNameCollection.GetAll().Select(r => r.ScopeName));
			Assert.Equal(new[] { DataRowState.Modified, DataRowState.Deleted, DataRowState.Added }, new[] { table.Rows[0].RowState, deleted.RowState, added.RowState });

			table = _db.ScopeNameCollection.GetAllAsDataTable();
			table.Rows[1]["ScopeName"] = "Unit";
			added = table.Rows.Add(0, "Part", null, 2, null);
			_db.ScopeNameCollection.Update(table);
			Assert.Equal(new[] { "Year", "Unit", "Part" }, _db.ScopeNameCollection.GetAll().Select(r => r.ScopeName));
			Assert.Equal(new[] { DataRowState.Unchanged, DataRowState.Unchanged }, new[] { table.Rows[1].RowState, added.RowState });
		}

		[Fact]
		public void GetAsDataTableRunsTheCallersSql()
		{
			mTestListRow test = new mTestListRow();
			test.TESTID = "T1"; test.IssueDate = new DateTime(2026, 1, 1); test.NumberOfItem = 10;
			_db.mTestListCollection.Insert(test);
			test.TESTID = "T2"; test.NumberOfItem = 20;
			_db.mTestListCollection.Insert(test);

			// The whole SELECT string is run as given, so the computed column Twice and the ORDER
			// BY come back: T2's 20 doubles to 40.
			DataTable table = _db.mTestListCollection.GetAsDataTable("SELECT [TESTID], [NumberOfItem] * 2 AS Twice FROM [mTestList] ORDER BY [TESTID] DESC");
			Assert.Equal(new[] { "T2:40", "T1:20" }, table.Rows.Cast<DataRow>().Select(r => r["TESTID"] + ":" + r["Twice"]));
		}

		[Fact]
		public void EmptyColumnsReadBackEmptyAndPrintAsNull()
		{
			// Reading an unset decimal column throws InvalidOperationException, so IsTimerNull is
			// the way to test it; ToString prints it as <NULL>.
			_db.TempSubQuestionCollection.Insert(new TempSubQuestionRow());
			TempSubQuestionRow row = _db.TempSubQuestionCollection.GetAll().Single();
			Assert.True(row.IsTimerNull);
			Assert.Throws<InvalidOperationException>(() => row.Timer);
			Assert.Contains("  Timer=<NULL>  ", row.ToString());

			row.Timer = 2.5m;
			_db.TempSubQuestionCollection.Update(row);
			row = _db.TempSubQuestionCollection.GetByPrimaryKey(row.NumberID);
			Assert.Equal(2.5m, row.Timer);
			// The expected text joins 2.5m to a string by concatenation, matching the number
			// format that ToString produces.
			Assert.Contains("  Timer=" + 2.5m + "  ", row.ToString());
		}

		[Fact]
		public void TransactionWithAnIsolationLevel()
		{
			// RollbackTransaction throws InvalidOperationException when no transaction has begun;
			// the insert made between Begin and Commit is visible after the commit.
			Assert.Throws<InvalidOperationException>(() => _db.RollbackTransaction());
			_db.BeginTransaction(IsolationLevel.ReadCommitted);
			_db.CCMCollection.Insert(new CCMRow());
			_db.CommitTransaction();
			Assert.Single(_db.CCMCollection.GetAll());
		}
	}
}
