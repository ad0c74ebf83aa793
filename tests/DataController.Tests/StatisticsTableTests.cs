/*
 * Runs the reference-table round trip on the statistics collections. Each test inserts rows and
 * reads them back by key, filter and column list, then looks up and deletes by QID. It updates one
 * row, writes a DataTable back, and deletes by row, key, QID, filter and all. sQMark has its own
 * generated key, with QID as an ordinary column that repeats. In the other three QID is the key
 * itself, so GetByQID finds a single row there.
 */
using System;
using System.Data;
using System.Linq;
using RallaVel.iQBNet.DataController;
using Xunit;

namespace DataController.Tests
{
	/// <summary>
	/// One test per statistics table: insert, read back, lookups, updates and deletes.
	/// </summary>
	public class StatisticsTableTests : BankFixture
	{
		[Fact]
		public void sQMarkKeepsItsRows()
		{
			// Keyed by the generated QMarkID; two rows share QID 1 so that the QID lookups and
			// deletes have more than one match.
			sQMarkCollection marks = _db.sQMarkCollection;
			sQMarkRow full = new sQMarkRow();
			full.QID = 1; full.Ngay = new DateTime(2026, 4, 5, 6, 7, 8); full.QMark = 9; full.Author = "Ann";
			marks.Insert(full);
			sQMarkRow empty = new sQMarkRow();
			empty.QID = 1; empty.Ngay = new DateTime(2026, 4, 6); empty.QMark = 5;
			marks.Insert(empty);
			sQMarkRow third = new sQMarkRow();
			third.QID = 2; third.Ngay = new DateTime(2026, 4, 7); third.QMark = 7; third.Author = "Bob";
			marks.Insert(third);

			sQMarkRow[] all = marks.GetAll();
			Assert.Equal(new byte[] { 9, 5, 7 }, all.Select(r => r.QMark));
			// The generated keys are copied onto the local rows before their ToString text is
			// compared with the stored rows.
			full.QMarkID = all[0].QMarkID;
			empty.QMarkID = all[1].QMarkID;
			Assert.Equal(full.ToString(), marks.GetByPrimaryKey(full.QMarkID).ToString());
			Assert.Equal(empty.ToString(), marks.GetByPrimaryKey(empty.QMarkID).ToString());
			Assert.Null(marks.GetByPrimaryKey(empty.QMarkID).Author);
			// Author IS NOT NULL drops the row without an author, leaving marks 9 and 7, largest
			// first.
			Assert.Equal(new byte[] { 9, 7 }, marks.GetAsArray("[Author] IS NOT NULL", "[QMark] DESC").Select(r => r.QMark));
			Assert.Equal(new[] { "Ann", "Bob" }, marks.GetAsArray("[Author]", "[Author] IS NOT NULL", "[Author]").Select(r => r.Author));
			Assert.Equal(new object[] { (byte)7, "Bob" }, marks.GetAsDataTable("[QMark], [Author]", "[QID]=2", null).Rows[0].ItemArray);

			// GetByQID returns both QID 1 rows in insertion order, and an empty array or table for
			// an unknown QID.
			Assert.Equal(new byte[] { 9, 5 }, marks.GetByQID(1).Select(r => r.QMark));
			Assert.Empty(marks.GetByQID(99));
			Assert.Equal(2, marks.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, marks.GetByQIDAsDataTable(99).Rows.Count);

			full.QMark = 10; full.Author = null; full.Ngay = new DateTime(2026, 5, 1);
			Assert.True(marks.Update(full));
			Assert.Equal(full.ToString(), marks.GetByPrimaryKey(full.QMarkID).ToString());

			DataTable table = marks.GetAllAsDataTable();
			// The int 8 reads back as a byte. Rows.Add takes key, QID, Ngay, QMark and Author in
			// that order, giving the new row QID 3 and mark 4.
			table.Rows[0]["QMark"] = 8; table.Rows[0]["Ngay"] = new DateTime(2026, 5, 2);
			table.Rows[1].Delete();
			table.Rows.Add(0, 3, new DateTime(2026, 5, 3), 4, "Cy");
			marks.Update(table);
			all = marks.GetAll();
			Assert.Equal(new byte[] { 8, 7, 4 }, all.Select(r => r.QMark));
			Assert.Equal(new DateTime(2026, 5, 2), all[0].Ngay);

			// Deleting the first row, plus the earlier table delete, leaves no QID 1 rows, so
			// DeleteByQID(1) returns 0 once QID 2 has lost its one row.
			Assert.True(marks.Delete(all[0]));
			Assert.False(marks.DeleteByPrimaryKey(all[0].QMarkID));
			Assert.Equal(1, marks.DeleteByQID(2));
			Assert.Equal(0, marks.DeleteByQID(1));
			Assert.Equal(1, marks.Delete("[QID]=3"));
			// Reinserting full gives DeleteAll exactly one row to remove.
			marks.Insert(full);
			Assert.Equal(1, marks.DeleteAll());
			Assert.Empty(marks.GetAll());
		}

		[Fact]
		public void sQResponseKeepsItsRows()
		{
			// QID is the key here, so GetByPrimaryKey and GetByQID find the same single row.
			sQResponseCollection responses = _db.sQResponseCollection;
			sQResponseRow full = new sQResponseRow();
			full.QID = 1; full.NumberR = 10; full.NumberCR = 6; full.NumberWR = 3; full.NumberNR = 1;
			responses.Insert(full);
			sQResponseRow second = new sQResponseRow();
			second.QID = 2; second.NumberR = 4;
			responses.Insert(second);

			Assert.Equal(new[] { 1, 2 }, responses.GetAll().Select(r => r.QID));
			Assert.Equal(full.ToString(), responses.GetByPrimaryKey(1).ToString());
			Assert.Equal(second.ToString(), responses.GetByPrimaryKey(2).ToString());
			// Both rows have NumberR above 0; QID DESC puts 2 first, while the column-list
			// overload reads NumberR in ascending QID order.
			Assert.Equal(new[] { 2, 1 }, responses.GetAsArray("[NumberR]>0", "[QID] DESC").Select(r => r.QID));
			Assert.Equal(new[] { 10, 4 }, responses.GetAsArray("[NumberR]", "[NumberR]>0", "[QID]").Select(r => r.NumberR));
			Assert.Equal(new object[] { 6, 1 }, responses.GetAsDataTable("[NumberCR], [QID]", "[QID]=1", null).Rows[0].ItemArray);

			Assert.Equal(full.ToString(), responses.GetByQID(1).Single().ToString());
			Assert.Empty(responses.GetByQID(99));
			Assert.Equal(1, responses.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, responses.GetByQIDAsDataTable(99).Rows.Count);

			full.NumberR = 11; full.NumberNR = 2;
			Assert.True(responses.Update(full));
			Assert.Equal(full.ToString(), responses.GetByPrimaryKey(1).ToString());

			DataTable table = responses.GetAllAsDataTable();
			table.Rows[0]["NumberWR"] = 5;
			table.Rows[1].Delete();
			// Values go in column order: QID, NumberR, NumberCR, NumberWR, NumberNR.
			table.Rows.Add(3, 1, 1, 0, 0);
			responses.Update(table);
			Assert.Equal(new[] { 1, 3 }, responses.GetAll().Select(r => r.QID));
			Assert.Equal(5, responses.GetByPrimaryKey(1).NumberWR);

			// A second DeleteByQID on the same QID returns 0. full and second are reinserted so
			// that the filtered delete and DeleteAll each remove one row.
			Assert.True(responses.Delete(full));
			Assert.False(responses.DeleteByPrimaryKey(1));
			Assert.Equal(1, responses.DeleteByQID(3));
			Assert.Equal(0, responses.DeleteByQID(3));
			responses.Insert(full);
			responses.Insert(second);
			Assert.Equal(1, responses.Delete("[QID]=2"));
			Assert.Equal(1, responses.DeleteAll());
			Assert.Empty(responses.GetAll());
		}

		[Fact]
		public void sQSummaryKeepsItsRows()
		{
			// The average and rank columns are nullable floats; the empty row sets only QID, and
			// each of them reads back with its null flag set.
			sQSummaryCollection summaries = _db.sQSummaryCollection;
			sQSummaryRow full = new sQSummaryRow();
			full.QID = 1; full.AverageMark = 6.5f; full.RankOneP = 0.1f; full.RankTwoP = 0.2f; full.RankTreeP = 0.3f;
			full.RankFourP = 0.25f; full.RankFiveP = 0.15f;
			summaries.Insert(full);
			sQSummaryRow empty = new sQSummaryRow();
			empty.QID = 2;
			summaries.Insert(empty);

			Assert.Equal(new[] { 1, 2 }, summaries.GetAll().Select(r => r.QID));
			Assert.Equal(full.ToString(), summaries.GetByPrimaryKey(1).ToString());
			sQSummaryRow readEmpty = summaries.GetByPrimaryKey(2);
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			Assert.True(readEmpty.IsAverageMarkNull && readEmpty.IsRankOnePNull && readEmpty.IsRankTwoPNull
				&& readEmpty.IsRankTreePNull && readEmpty.IsRankFourPNull && readEmpty.IsRankFivePNull);
			Assert.Equal(new[] { 2, 1 }, summaries.GetAsArray("[QID]<3", "[QID] DESC").Select(r => r.QID));
			Assert.Equal(new[] { 6.5f }, summaries.GetAsArray("[AverageMark]", "[QID]=1", null).Select(r => r.AverageMark));
			Assert.Equal(new object[] { 0.15f, 1 }, summaries.GetAsDataTable("[RankFiveP], [QID]", "[QID]=1", null).Rows[0].ItemArray);

			Assert.Equal(full.ToString(), summaries.GetByQID(1).Single().ToString());
			Assert.Empty(summaries.GetByQID(99));
			Assert.Equal(1, summaries.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, summaries.GetByQIDAsDataTable(99).Rows.Count);

			// Setting IsRankTwoPNull to true clears that value, and the update must store the
			// null.
			full.AverageMark = 7.5f; full.IsRankTwoPNull = true;
			Assert.True(summaries.Update(full));
			Assert.Equal(full.ToString(), summaries.GetByPrimaryKey(1).ToString());

			DataTable table = summaries.GetAllAsDataTable();
			// Writing DBNull.Value into AverageMark through the table stores a null, which reads
			// back through IsAverageMarkNull.
			table.Rows[0]["RankFiveP"] = 0.5f; table.Rows[0]["AverageMark"] = DBNull.Value;
			table.Rows[1].Delete();
			table.Rows.Add(3, 1f, null, null, null, null, null);
			summaries.Update(table);
			Assert.Equal(new[] { 1, 3 }, summaries.GetAll().Select(r => r.QID));
			sQSummaryRow updated = summaries.GetByPrimaryKey(1);
			Assert.Equal(0.5f, updated.RankFiveP);
			Assert.True(updated.IsAverageMarkNull);

			Assert.True(summaries.Delete(full));
			Assert.False(summaries.DeleteByPrimaryKey(1));
			Assert.Equal(1, summaries.DeleteByQID(3));
			Assert.Equal(0, summaries.DeleteByQID(3));
			summaries.Insert(full);
			summaries.Insert(empty);
			Assert.Equal(1, summaries.Delete("[QID]=2"));
			Assert.Equal(1, summaries.DeleteAll());
			Assert.Empty(summaries.GetAll());
		}

		[Fact]
		public void sQUseKeepsItsRows()
		{
			// QID is the key; second leaves NumberUse unset, and the ToString comparison checks
			// that it reads back unchanged.
			sQUseCollection uses = _db.sQUseCollection;
			sQUseRow full = new sQUseRow();
			full.QID = 1; full.NumberUse = 3; full.LastDayUse = new DateTime(2026, 8, 9, 10, 11, 12);
			uses.Insert(full);
			sQUseRow second = new sQUseRow();
			second.QID = 2; second.LastDayUse = new DateTime(2026, 8, 10);
			uses.Insert(second);

			Assert.Equal(new[] { 1, 2 }, uses.GetAll().Select(r => r.QID));
			Assert.Equal(full.ToString(), uses.GetByPrimaryKey(1).ToString());
			Assert.Equal(second.ToString(), uses.GetByPrimaryKey(2).ToString());
			Assert.Equal(new[] { 2, 1 }, uses.GetAsArray("[QID]<3", "[QID] DESC").Select(r => r.QID));
			// NumberUse reads as an int; the column-list overload fills only that column.
			Assert.Equal(new[] { 3 }, uses.GetAsArray("[NumberUse]", "[QID]=1", null).Select(r => r.NumberUse));
			Assert.Equal(new object[] { 3, 1 }, uses.GetAsDataTable("[NumberUse], [QID]", "[QID]=1", null).Rows[0].ItemArray);

			Assert.Equal(full.ToString(), uses.GetByQID(1).Single().ToString());
			Assert.Empty(uses.GetByQID(99));
			Assert.Equal(1, uses.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, uses.GetByQIDAsDataTable(99).Rows.Count);

			full.NumberUse = 4; full.LastDayUse = new DateTime(2026, 9, 1);
			Assert.True(uses.Update(full));
			Assert.Equal(full.ToString(), uses.GetByPrimaryKey(1).ToString());

			DataTable table = uses.GetAllAsDataTable();
			table.Rows[0]["NumberUse"] = 5; table.Rows[0]["LastDayUse"] = new DateTime(2026, 9, 2);
			table.Rows[1].Delete();
			// Values go in column order: QID, NumberUse, LastDayUse.
			table.Rows.Add(3, 1, new DateTime(2026, 9, 3));
			uses.Update(table);
			Assert.Equal(new[] { 1, 3 }, uses.GetAll().Select(r => r.QID));
			sQUseRow updated = uses.GetByPrimaryKey(1);
			Assert.Equal(new object[] { 5, new DateTime(2026, 9, 2) }, new object[] { updated.NumberUse, updated.LastDayUse });

			Assert.True(uses.Delete(full));
			Assert.False(uses.DeleteByPrimaryKey(1));
			Assert.Equal(1, uses.DeleteByQID(3));
			Assert.Equal(0, uses.DeleteByQID(3));
			uses.Insert(full);
			uses.Insert(second);
			Assert.Equal(1, uses.Delete("[QID]=2"));
			Assert.Equal(1, uses.DeleteAll());
			Assert.Empty(uses.GetAll());
		}
	}
}
