/*
 * Exercises each generated table collection reached through the fixture's _db against a live
 * store, one test per table. Every test runs the same sequence: insert three rows, read them back,
 * query with filters and sorting, update one row, push a whole edited DataTable back, then delete
 * by key, foreign key, filter and finally all rows. Each step starts from the rows left by the
 * previous one, so the expected counts and keys only hold in this order. Each test also ends with
 * the table empty.
 */
using System;
using System.Data;
using System.Linq;
using RallaVel.iQBNet.DataController;
using Xunit;

namespace DataController.Tests
{
	/// <summary>
	/// One test per test-building table: insert, read back, lookups, updates and deletes.
	/// </summary>
	public class TestTableTests : BankFixture
	{
		[Fact]
		public void TSTListKeepsItsRows()
		{
			TSTListCollection tests = _db.TSTListCollection;
			// Sets every column so the read-back comparison covers the whole row; the second row
			// sets only GroupID so the nullable columns stay unset.
			TSTListRow full = new TSTListRow();
			full.TSTName = "Midterm"; full.GroupID = 1; full.KNID = 4; full.TSTType = 2; full.Description = "d";
			full.NumberOfItem = 30; full.MCPercent = 50; full.Duration = 45; full.EqualGrading = true; full.WPassword = "w";
			full.SchoolNamePrint = true; full.Index = 3; full.Num_m_question = 10; full.Num_d_question = 11; full.Num_p_question = 12;
			tests.Insert(full);
			TSTListRow empty = new TSTListRow();
			empty.GroupID = 1;
			tests.Insert(empty);
			TSTListRow third = new TSTListRow();
			third.TSTName = "Final"; third.GroupID = 2; third.KNID = 4;
			tests.Insert(third);

			// GetAll is expected to return rows in insertion order, and the database assigns each
			// TSTID.
			TSTListRow[] all = tests.GetAll();
			Assert.Equal(new[] { "Midterm", null, "Final" }, all.Select(r => r.TSTName));
			// Copying the assigned TSTID into the local row lets its ToString match the stored
			// row's, since the local row never learned its key on insert.
			full.TSTID = all[0].TSTID;
			Assert.Equal(full.ToString(), tests.GetByPrimaryKey(full.TSTID).ToString());
			TSTListRow readEmpty = tests.GetByPrimaryKey(all[1].TSTID);
			empty.TSTID = readEmpty.TSTID;
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			// Columns never set on the empty row must read back as null, not zero.
			Assert.True(readEmpty.IsKNIDNull && readEmpty.IsIndexNull && readEmpty.IsNum_m_questionNull
				&& readEmpty.IsNum_d_questionNull && readEmpty.IsNum_p_questionNull);
			// The two-argument overload takes a filter then a sort; the three-argument overload
			// puts a column list first. Here it is sorted by TSTName DESC, so Midterm comes before
			// Final.
			Assert.Equal(new[] { "Final", "Midterm" }, tests.GetAsArray("[KNID]=4", "[TSTName]").Select(r => r.TSTName));
			Assert.Equal(new[] { "Midterm", "Final" }, tests.GetAsArray("[TSTName]", "[KNID]=4", "[TSTName] DESC").Select(r => r.TSTName));
			// The columns come back in the order listed, with NumberOfItem as a short, so the row
			// reads { 30, "Midterm" }.
			Assert.Equal(new object[] { (short)30, "Midterm" }, tests.GetAsDataTable("[NumberOfItem], [TSTName]", "[GroupID]=1", null).Rows[0].ItemArray);

			Assert.Equal(new[] { "Midterm", "Final" }, tests.GetByKNID(4).Select(r => r.TSTName));
			Assert.Empty(tests.GetByKNID(99));
			// With true as the second argument the KNID value is not used as a match: only the row
			// whose KNID is null is returned, which is the empty row.
			Assert.Equal(new[] { empty.TSTID }, tests.GetByKNID(0, true).Select(r => r.TSTID));
			Assert.Equal(2, tests.GetByKNIDAsDataTable(4).Rows.Count);
			Assert.Equal(0, tests.GetByKNIDAsDataTable(99).Rows.Count);
			Assert.Equal(1, tests.GetByKNIDAsDataTable(0, true).Rows.Count);
			Assert.Equal(new[] { full.TSTID, empty.TSTID }, tests.GetByGroupID(1).Select(r => r.TSTID));
			Assert.Empty(tests.GetByGroupID(99));
			Assert.Equal(2, tests.GetByGroupIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, tests.GetByGroupIDAsDataTable(99).Rows.Count);

			// Setting IsIndexNull clears the Index that was 3, and the two new fields must also
			// persist through Update.
			full.TSTName = "Midterm 2"; full.IsIndexNull = true; full.XPassword = "x"; full.GradePrint = true;
			Assert.True(tests.Update(full));
			Assert.Equal(full.ToString(), tests.GetByPrimaryKey(full.TSTID).ToString());

			DataTable table = tests.GetAllAsDataTable();
			table.Rows[0]["TSTName"] = "Quiz"; table.Rows[0]["Index"] = 8;
			// Deleting a row read from the store only marks it, so Rows[2] below still refers to
			// Final.
			table.Rows[1].Delete();
			DataRow added = table.NewRow();
			// The copy also carries Final's TSTID, yet the result below lists Final and Retake as
			// separate rows.
			added.ItemArray = table.Rows[2].ItemArray;
			added["TSTName"] = "Retake";
			table.Rows.Add(added);
			// One call applies the edit, the delete of the empty row and the insert.
			tests.Update(table);
			all = tests.GetAll();
			Assert.Equal(new[] { "Quiz", "Final", "Retake" }, all.Select(r => r.TSTName));
			Assert.Equal((short)8, all[0].Index);

			Assert.True(tests.Delete(all[0]));
			// The row was just deleted, so deleting the same key again finds nothing and returns
			// false.
			Assert.False(tests.DeleteByPrimaryKey(all[0].TSTID));
			// The empty row was removed by the table update, so inserting it again makes it the
			// only row with a null KNID.
			tests.Insert(empty);
			Assert.Equal(1, tests.DeleteByKNID(0, true));
			// The two rows with KNID 4 left are Final and Retake, which kept Final's KNID.
			Assert.Equal(2, tests.DeleteByKNID(4));
			tests.Insert(empty);
			tests.Insert(full);
			// Both rows were inserted with GroupID 1, so both are removed.
			Assert.Equal(2, tests.DeleteByGroupID(1));
			tests.Insert(third);
			Assert.Equal(1, tests.Delete("[GroupID]=2"));
			tests.Insert(third);
			Assert.Equal(1, tests.DeleteAll());
			Assert.Empty(tests.GetAll());
		}

		[Fact]
		public void TSTGroupKeepsItsRows()
		{
			TSTGroupCollection groups = _db.TSTGroupCollection;
			TSTGroupRow full = new TSTGroupRow();
			full.TSTGroupCode = "G1"; full.TSTGroupName = "Grade 1"; full.Notes = "n"; full.Level = 2; full.PrevGroupCode = "G0"; full.Index = 5;
			groups.Insert(full);
			TSTGroupRow empty = new TSTGroupRow();
			// A row with no fields set still inserts and reads back with a null code and name.
			groups.Insert(empty);
			TSTGroupRow third = new TSTGroupRow();
			third.TSTGroupCode = "G2"; third.Level = 2;
			groups.Insert(third);

			TSTGroupRow[] all = groups.GetAll();
			Assert.Equal(new[] { "G1", null, "G2" }, all.Select(r => r.TSTGroupCode));
			full.GroupID = all[0].GroupID;
			empty.GroupID = all[1].GroupID;
			Assert.Equal(full.ToString(), groups.GetByPrimaryKey(full.GroupID).ToString());
			TSTGroupRow readEmpty = groups.GetByPrimaryKey(empty.GroupID);
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			Assert.True(readEmpty.IsLevelNull && readEmpty.IsIndexNull && readEmpty.TSTGroupName == null);
			// Only G1 and G2 have Level 2; descending by code gives G2 first.
			Assert.Equal(new[] { "G2", "G1" }, groups.GetAsArray("[Level]=2", "[TSTGroupCode] DESC").Select(r => r.TSTGroupCode));
			Assert.Equal(new[] { "G1", "G2" }, groups.GetAsArray("[TSTGroupCode]", "[Level]=2", "[TSTGroupCode]").Select(r => r.TSTGroupCode));
			Assert.Equal(new object[] { (short)5, "Grade 1" }, groups.GetAsDataTable("[Index], [TSTGroupName]", "[TSTGroupCode]='G1'", null).Rows[0].ItemArray);

			// Clearing Level and changing Index checks that Update writes nulls as well as values.
			full.TSTGroupName = "First grade"; full.IsLevelNull = true; full.Index = 6;
			Assert.True(groups.Update(full));
			Assert.Equal(full.ToString(), groups.GetByPrimaryKey(full.GroupID).ToString());

			DataTable table = groups.GetAllAsDataTable();
			table.Rows[0]["TSTGroupName"] = "Year 1"; table.Rows[0]["Level"] = 4;
			table.Rows[1].Delete();
			// The values follow the table's column order, ending with the new row's Index left
			// null.
			table.Rows.Add(0, "G3", "Year 3", null, 3, "G2", null);
			groups.Update(table);
			all = groups.GetAll();
			Assert.Equal(new[] { "G1", "G2", "G3" }, all.Select(r => r.TSTGroupCode));
			// Level comes back as a short, so the expected values are "Year 1" and (short)4.
			Assert.Equal(new object[] { "Year 1", (short)4 }, new object[] { all[0].TSTGroupName, all[0].Level });

			Assert.True(groups.Delete(all[0]));
			// The row with this key was just deleted, so the key lookup reports nothing removed.
			Assert.False(groups.DeleteByPrimaryKey(all[0].GroupID));
			Assert.Equal(1, groups.Delete("[TSTGroupCode]='G3'"));
			Assert.Equal(1, groups.DeleteAll());
			Assert.Empty(groups.GetAll());
		}

		[Fact]
		public void TSTSchemeKeepsItsRows()
		{
			TSTSchemeCollection schemes = _db.TSTSchemeCollection;
			TSTSchemeRow full = new TSTSchemeRow();
			// The key is the pair TSTID and STT; the crossed row swaps them to 2/1 so the lookups
			// must not confuse 1/2 with 2/1.
			full.TSTID = 1; full.STT = 2; full.ContentType = 3; full.QType = 4; full.Type = 5; full.Dlevel = 6; full.CCMID = 7;
			schemes.Insert(full);
			TSTSchemeRow crossed = new TSTSchemeRow();
			crossed.TSTID = 2; crossed.STT = 1;
			schemes.Insert(crossed);
			TSTSchemeRow third = new TSTSchemeRow();
			third.TSTID = 1; third.STT = 3; third.Type = 1;
			schemes.Insert(third);

			// STT values in insertion order: 2 from the first row, 1 from the crossed one, 3 from
			// the third.
			Assert.Equal(new[] { 2, 1, 3 }, schemes.GetAll().Select(r => r.STT));
			Assert.Equal(full.ToString(), schemes.GetByPrimaryKey(1, 2).ToString());
			TSTSchemeRow readCrossed = schemes.GetByPrimaryKey(2, 1);
			Assert.Equal(crossed.ToString(), readCrossed.ToString());
			Assert.True(readCrossed.IsDlevelNull && readCrossed.IsCCMIDNull);
			// Both key parts must match: 2/2 exists in neither row, so the lookup returns null.
			Assert.Null(schemes.GetByPrimaryKey(2, 2));
			Assert.Equal(new[] { 3, 2 }, schemes.GetAsArray("[TSTID]=1", "[STT] DESC").Select(r => r.STT));
			Assert.Equal(new[] { 2, 3 }, schemes.GetAsArray("[STT]", "[TSTID]=1", "[STT]").Select(r => r.STT));
			Assert.Equal(new object[] { 7, 2 }, schemes.GetAsDataTable("[CCMID], [STT]", "[TSTID]=1 AND [STT]=2", null).Rows[0].ItemArray);

			Assert.Equal(new[] { 2, 3 }, schemes.GetByTSTID(1).Select(r => r.STT));
			Assert.Empty(schemes.GetByTSTID(99));
			Assert.Equal(2, schemes.GetByTSTIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, schemes.GetByTSTIDAsDataTable(99).Rows.Count);

			crossed.QType = 9; crossed.CCMID = 8;
			Assert.True(schemes.Update(crossed));
			Assert.Equal(crossed.ToString(), schemes.GetByPrimaryKey(2, 1).ToString());
			// Only the row with key 2/1 changed; the 1/2 row must read back as inserted.
			Assert.Equal(full.ToString(), schemes.GetByPrimaryKey(1, 2).ToString());

			DataTable table = schemes.GetAllAsDataTable();
			// Rows[0] is the 1/2 row; writing DBNull.Value clears its Dlevel.
			table.Rows[0]["QType"] = 7; table.Rows[0]["Dlevel"] = DBNull.Value;
			table.Rows[1].Delete();
			table.Rows.Add(3, 1, 0, 0, 0, null, null);
			schemes.Update(table);
			// Sorting the "TSTID/STT" strings makes the check independent of the order the store
			// returns after the table update.
			Assert.Equal(new[] { "1/2", "1/3", "3/1" }, schemes.GetAll().Select(r => r.TSTID + "/" + r.STT).OrderBy(k => k));
			TSTSchemeRow updated = schemes.GetByPrimaryKey(1, 2);
			// QType reads back as a byte.
			Assert.Equal((byte)7, updated.QType);
			Assert.True(updated.IsDlevelNull);

			Assert.True(schemes.Delete(updated));
			Assert.False(schemes.DeleteByPrimaryKey(1, 2));
			// After deleting 1/2 only 1/3 is left under TSTID 1; the repeat returns 0 because
			// nothing matches.
			Assert.Equal(1, schemes.DeleteByTSTID(1));
			Assert.Equal(0, schemes.DeleteByTSTID(1));
			schemes.Insert(full);
			// Only the 3/1 row added through the table has TSTID 3; the reinserted full row is
			// what DeleteAll removes next.
			Assert.Equal(1, schemes.Delete("[TSTID]=3"));
			Assert.Equal(1, schemes.DeleteAll());
			Assert.Empty(schemes.GetAll());
		}

		[Fact]
		public void TSTCCMKeepsItsRows()
		{
			// Rows link a TSTID to a CCMID with a float Ratio; the key is the pair.
			TSTCCMCollection links = _db.TSTCCMCollection;
			TSTCCMRow link = new TSTCCMRow();
			link.TSTID = 1; link.CCMID = 2; link.Ratio = 0.25f;
			links.Insert(link);
			TSTCCMRow crossed = new TSTCCMRow();
			crossed.TSTID = 2; crossed.CCMID = 1; crossed.Ratio = 0.5f;
			links.Insert(crossed);
			TSTCCMRow third = new TSTCCMRow();
			third.TSTID = 1; third.CCMID = 1; third.Ratio = 0.75f;
			links.Insert(third);

			Assert.Equal(new[] { 0.25f, 0.5f, 0.75f }, links.GetAll().Select(r => r.Ratio));
			Assert.Equal(link.ToString(), links.GetByPrimaryKey(1, 2).ToString());
			Assert.Equal(crossed.ToString(), links.GetByPrimaryKey(2, 1).ToString());
			Assert.Null(links.GetByPrimaryKey(2, 2));
			// Within TSTID 1, descending Ratio puts 0.75 before 0.25.
			Assert.Equal(new[] { 0.75f, 0.25f }, links.GetAsArray("[TSTID]=1", "[Ratio] DESC").Select(r => r.Ratio));
			Assert.Equal(new[] { 0.25f, 0.75f }, links.GetAsArray("[Ratio]", "[TSTID]=1", "[Ratio]").Select(r => r.Ratio));
			Assert.Equal(new object[] { 0.5f, 2 }, links.GetAsDataTable("[Ratio], [TSTID]", "[TSTID]=2", null).Rows[0].ItemArray);

			// The order of the lookup results is not fixed here, so the ratios are sorted before
			// comparing.
			Assert.Equal(new[] { 0.25f, 0.75f }, links.GetByTSTID(1).Select(r => r.Ratio).OrderBy(r => r));
			Assert.Empty(links.GetByTSTID(99));
			Assert.Equal(2, links.GetByTSTIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, links.GetByTSTIDAsDataTable(99).Rows.Count);
			// CCMID 1 holds the crossed row (0.5) and the third row (0.75).
			Assert.Equal(new[] { 0.5f, 0.75f }, links.GetByCCMID(1).Select(r => r.Ratio).OrderBy(r => r));
			Assert.Empty(links.GetByCCMID(99));
			Assert.Equal(2, links.GetByCCMIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, links.GetByCCMIDAsDataTable(99).Rows.Count);

			crossed.Ratio = 1.5f;
			Assert.True(links.Update(crossed));
			Assert.Equal(1.5f, links.GetByPrimaryKey(2, 1).Ratio);
			// Updating 2/1 must leave the 1/2 row at its original 0.25.
			Assert.Equal(0.25f, links.GetByPrimaryKey(1, 2).Ratio);

			DataTable table = links.GetAllAsDataTable();
			// Rows[0] is the 1/2 row; Rows[1], the crossed 2/1 row, is deleted.
			table.Rows[0]["Ratio"] = 2f;
			table.Rows[1].Delete();
			table.Rows.Add(3, 3, 3f);
			links.Update(table);
			// Left are third at 0.75, link raised to 2 and the added 3/3 row at 3.
			Assert.Equal(new[] { 0.75f, 2f, 3f }, links.GetAll().Select(r => r.Ratio).OrderBy(r => r));
			Assert.Null(links.GetByPrimaryKey(2, 1));

			// link still holds Ratio 0.25 while the stored row has 2, yet it is removed, so Delete
			// matches on the key pair alone.
			Assert.True(links.Delete(link));
			Assert.False(links.DeleteByPrimaryKey(1, 2));
			links.Insert(crossed);
			// Only third (1/1) has TSTID 1 now; the reinserted crossed row has TSTID 2.
			Assert.Equal(1, links.DeleteByTSTID(1));
			// The only row with CCMID 2 was link, already deleted, so the count is 0.
			Assert.Equal(0, links.DeleteByCCMID(2));
			Assert.Equal(1, links.DeleteByCCMID(1));
			Assert.Equal(1, links.Delete("[CCMID]=3"));
			links.Insert(link);
			Assert.Equal(1, links.DeleteAll());
			Assert.Empty(links.GetAll());
		}

		[Fact]
		public void mTestListKeepsItsRows()
		{
			mTestListCollection tests = _db.mTestListCollection;
			mTestListRow full = new mTestListRow();
			// The 345 milliseconds are set so the read-back below can check how the time is
			// stored.
			full.TESTID = "T1"; full.TestFileName = "t1.tst"; full.TestName = "One"; full.IssueDate = new DateTime(2026, 3, 4, 10, 15, 30, 345);
			full.TestType = 1; full.NumberOfItem = 20; full.Difficulty = 3; full.TSTID = 7;
			tests.Insert(full);
			mTestListRow empty = new mTestListRow();
			empty.TESTID = "T2"; empty.IssueDate = new DateTime(2026, 1, 2);
			tests.Insert(empty);
			mTestListRow third = new mTestListRow();
			third.TESTID = "T3"; third.TestName = "Three"; third.IssueDate = new DateTime(2026, 5, 6); third.TestType = 1;
			tests.Insert(third);

			Assert.Equal(new[] { "T1", "T2", "T3" }, tests.GetAll().Select(r => r.TESTID));
			mTestListRow readFull = tests.GetByPrimaryKey("T1");
			// The stored value comes back without the milliseconds, so the expected row is given
			// the value that was read before comparing.
			Assert.Equal(new DateTime(2026, 3, 4, 10, 15, 30), readFull.IssueDate);
			full.IssueDate = readFull.IssueDate;
			Assert.Equal(full.ToString(), readFull.ToString());
			mTestListRow readEmpty = tests.GetByPrimaryKey("T2");
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			// An unset TSTID reads as null and an unset TestName as a null string.
			Assert.True(readEmpty.IsTSTIDNull);
			Assert.Null(readEmpty.TestName);
			Assert.Equal(new[] { "T3", "T1" }, tests.GetAsArray("[TestType]=1", "[TESTID] DESC").Select(r => r.TESTID));
			// With only TestName selected, sorting by TESTID still orders One (T1) before Three
			// (T3).
			Assert.Equal(new[] { "One", "Three" }, tests.GetAsArray("[TestName]", "[TestType]=1", "[TESTID]").Select(r => r.TestName));
			Assert.Equal(new object[] { (short)20, "T1" }, tests.GetAsDataTable("[NumberOfItem], [TESTID]", "[TESTID]='T1'", null).Rows[0].ItemArray);

			// The new IssueDate has no fractional seconds, so it survives storage unchanged for
			// the comparison after Update.
			full.TestName = "Uno"; full.IsTSTIDNull = true; full.IssueDate = new DateTime(2026, 3, 5, 8, 0, 0);
			Assert.True(tests.Update(full));
			Assert.Equal(full.ToString(), tests.GetByPrimaryKey("T1").ToString());

			DataTable table = tests.GetAllAsDataTable();
			table.Rows[0]["TestName"] = "First"; table.Rows[0]["IssueDate"] = new DateTime(2026, 7, 8);
			table.Rows[1].Delete();
			// The values follow the column order, with TSTID last, which the T4 check below relies
			// on.
			table.Rows.Add("T4", null, "Four", new DateTime(2026, 9, 10), 2, 5, 1, 3);
			tests.Update(table);
			Assert.Equal(new[] { "T1", "T3", "T4" }, tests.GetAll().Select(r => r.TESTID).OrderBy(k => k));
			Assert.Equal(new DateTime(2026, 7, 8), tests.GetByPrimaryKey("T1").IssueDate);
			Assert.Equal(3, tests.GetByPrimaryKey("T4").TSTID);

			// full no longer matches the stored T1 row, whose TestName and IssueDate came from the
			// table, yet Delete still removes it by TESTID.
			Assert.True(tests.Delete(full));
			Assert.False(tests.DeleteByPrimaryKey("T1"));
			Assert.Equal(1, tests.Delete("[TESTID]='T4'"));
			// Only T3 is left at this point.
			Assert.Equal(1, tests.DeleteAll());
			Assert.Empty(tests.GetAll());
		}

		[Fact]
		public void mTestContentKeepsItsRows()
		{
			mTestContentCollection contents = _db.mTestContentCollection;
			mTestContentRow content = new mTestContentRow();
			// The key is the pair TESTID and QID; QID 5 appears under both T1 and T2.
			content.TESTID = "T1"; content.QID = 5; content.SttQ = 1;
			contents.Insert(content);
			mTestContentRow second = new mTestContentRow();
			second.TESTID = "T1"; second.QID = 6; second.SttQ = 2;
			contents.Insert(second);
			mTestContentRow other = new mTestContentRow();
			other.TESTID = "T2"; other.QID = 5; other.SttQ = 1;
			contents.Insert(other);

			Assert.Equal(new[] { "T1/5", "T1/6", "T2/5" }, contents.GetAll().Select(r => r.TESTID + "/" + r.QID));
			Assert.Equal(second.ToString(), contents.GetByPrimaryKey("T1", 6).ToString());
			Assert.Equal(other.ToString(), contents.GetByPrimaryKey("T2", 5).ToString());
			// T2 has no QID 6, so this pair is absent even though both parts exist separately.
			Assert.Null(contents.GetByPrimaryKey("T2", 6));
			// The filter keeps T1's rows; sorting SttQ descending puts QID 6 (SttQ 2) first.
			Assert.Equal(new[] { 6, 5 }, contents.GetAsArray("[TESTID]='T1'", "[SttQ] DESC").Select(r => r.QID));
			Assert.Equal(new[] { 5, 6 }, contents.GetAsArray("[QID]", "[TESTID]='T1'", "[QID]").Select(r => r.QID));
			// SttQ reads back as a short.
			Assert.Equal(new object[] { (short)2, "T1" }, contents.GetAsDataTable("[SttQ], [TESTID]", "[QID]=6", null).Rows[0].ItemArray);

			Assert.Equal(new[] { 5, 6 }, contents.GetByTESTID("T1").Select(r => r.QID));
			Assert.Empty(contents.GetByTESTID("T9"));
			Assert.Equal(2, contents.GetByTESTIDAsDataTable("T1").Rows.Count);
			Assert.Equal(0, contents.GetByTESTIDAsDataTable("T9").Rows.Count);

			other.SttQ = 4;
			Assert.True(contents.Update(other));
			// Updating T2/5 must not touch T1/5, which shares the QID.
			Assert.Equal((short)4, contents.GetByPrimaryKey("T2", 5).SttQ);
			Assert.Equal((short)1, contents.GetByPrimaryKey("T1", 5).SttQ);

			DataTable table = contents.GetAllAsDataTable();
			// Rows[0] is T1/5, whose SttQ becomes 3; Rows[1], T1/6, is deleted.
			table.Rows[0]["SttQ"] = 3;
			table.Rows[1].Delete();
			table.Rows.Add("T3", 7, 1);
			contents.Update(table);
			Assert.Equal(new[] { "T1/5", "T2/5", "T3/7" }, contents.GetAll().Select(r => r.TESTID + "/" + r.QID).OrderBy(k => k));
			Assert.Equal((short)3, contents.GetByPrimaryKey("T1", 5).SttQ);

			Assert.True(contents.Delete(other));
			Assert.False(contents.DeleteByPrimaryKey("T2", 5));
			// Reinserting T1/6 gives T1 two rows again, so DeleteByTESTID removes 2, and the
			// repeat finds 0.
			contents.Insert(second);
			Assert.Equal(2, contents.DeleteByTESTID("T1"));
			Assert.Equal(0, contents.DeleteByTESTID("T1"));
			Assert.Equal(1, contents.Delete("[QID]=7"));
			contents.Insert(content);
			// Only the reinserted T1/5 row remains, so DeleteAll reports 1.
			Assert.Equal(1, contents.DeleteAll());
			Assert.Empty(contents.GetAll());
		}
	}
}
