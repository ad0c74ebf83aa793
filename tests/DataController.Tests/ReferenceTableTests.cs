/*
 * Runs the same round trip against each reference-table collection reached through _db. Each test
 * inserts three rows: one filled, one left mostly empty and one partial. It reads them back in
 * insertion order by key, by filter and by column list, then changes one row through Update(row).
 * Next it edits the table as a DataTable with one change, one delete and one add, and writes it
 * back with Update(DataTable). It ends by deleting by row, by key, by filter and all at once,
 * checking what each delete returns.
 */
using System;
using System.Data;
using System.Linq;
using RallaVel.iQBNet.DataController;
using Xunit;

namespace DataController.Tests
{
	/// <summary>
	/// One test per reference table: insert, read back, lookups, updates and deletes.
	/// </summary>
	public class ReferenceTableTests : BankFixture
	{
		[Fact]
		public void ScopeCCMKeepsItsRows()
		{
			// The three inserts cover a full row, a row with only Level set and a partial one; the
			// empty row checks that unset string columns come back as null rather than as empty
			// text.
			ScopeCCMCollection scopes = _db.ScopeCCMCollection;
			ScopeCCMRow full = new ScopeCCMRow();
			full.RowName = "Chapter"; full.RowNameU = "CHAPTER"; full.Level = 1; full.ScopeNum = 3; full.Notes = "n";
			scopes.Insert(full);
			ScopeCCMRow empty = new ScopeCCMRow();
			empty.Level = 2;
			scopes.Insert(empty);
			ScopeCCMRow third = new ScopeCCMRow();
			third.RowName = "Section"; third.Level = 1;
			scopes.Insert(third);

			// GetAll returns the rows in the order they were inserted, which is what lets all[0]
			// and all[1] be matched to full and empty.
			ScopeCCMRow[] all = scopes.GetAll();
			Assert.Equal(new[] { "Chapter", null, "Section" }, all.Select(r => r.RowName));
			// The local rows were inserted without a key, so the keys the table assigned are
			// copied onto them before their ToString text is compared with the stored rows.
			full.IDNumber = all[0].IDNumber;
			empty.IDNumber = all[1].IDNumber;
			Assert.Equal(full.ToString(), scopes.GetByPrimaryKey(full.IDNumber).ToString());
			Assert.Equal(empty.ToString(), scopes.GetByPrimaryKey(empty.IDNumber).ToString());
			Assert.Null(scopes.GetByPrimaryKey(empty.IDNumber).Notes);
			// Filter and order are passed as SQL fragments: Level=1 keeps Chapter and Section, and
			// RowName DESC puts Section first.
			Assert.Equal(new[] { "Section", "Chapter" }, scopes.GetAsArray("[Level]=1", "[RowName] DESC").Select(r => r.RowName));
			// This overload takes the column list first; only RowName is fetched, which is all the
			// comparison needs.
			Assert.Equal(new[] { "Chapter", "Section" }, scopes.GetAsArray("[RowName]", "[Level]=1", "[RowName]").Select(r => r.RowName));
			// ItemArray follows the listed column order, ScopeNum then RowName, and ScopeNum reads
			// back as a short; a null order is accepted.
			Assert.Equal(new object[] { (short)3, "Chapter" }, scopes.GetAsDataTable("[ScopeNum], [RowName]", "[RowName]='Chapter'", null).Rows[0].ItemArray);

			// Setting RowNameU to null and updating must store a null, since the read-back that
			// follows compares the whole row.
			full.RowNameU = null; full.ScopeNum = 4;
			Assert.True(scopes.Update(full));
			Assert.Equal(full.ToString(), scopes.GetByPrimaryKey(full.IDNumber).ToString());

			// Rows[0] is Chapter and Rows[1] the empty row. Rows.Add takes values in column order:
			// key, RowName, RowNameU, Level, ScopeNum, Notes. The key is passed as 0, and Level 3
			// is what the filtered delete later matches.
			DataTable table = scopes.GetAllAsDataTable();
			table.Rows[0]["RowName"] = "Part"; table.Rows[0]["ScopeNum"] = 5;
			table.Rows[1].Delete();
			table.Rows.Add(0, "Unit", null, 3, 1, null);
			// One Update(DataTable) call writes the modified, deleted and added rows; the int 5
			// written into ScopeNum reads back as the short 5, with the new row placed after
			// Section.
			scopes.Update(table);
			all = scopes.GetAll();
			Assert.Equal(new[] { "Part", "Section", "Unit" }, all.Select(r => r.RowName));
			Assert.Equal((short)5, all[0].ScopeNum);

			// Deleting by row succeeds once; the same key then finds nothing, so
			// DeleteByPrimaryKey returns false. Delete(filter) and DeleteAll return the number of
			// rows removed: Unit, then Section.
			Assert.True(scopes.Delete(all[0]));
			Assert.False(scopes.DeleteByPrimaryKey(all[0].IDNumber));
			Assert.Equal(1, scopes.Delete("[Level]=3"));
			Assert.Equal(1, scopes.DeleteAll());
			Assert.Empty(scopes.GetAll());
		}

		[Fact]
		public void ScopeNameKeepsItsRows()
		{
			// Same round trip on the scope-name table, keyed by IDName; here the empty row checks
			// that ScopeNameU reads back as null.
			ScopeNameCollection names = _db.ScopeNameCollection;
			ScopeNameRow full = new ScopeNameRow();
			full.ScopeName = "Grade"; full.ScopeNameU = "GRADE"; full.Level = 1; full.Notes = "n";
			names.Insert(full);
			ScopeNameRow empty = new ScopeNameRow();
			empty.Level = 2;
			names.Insert(empty);
			ScopeNameRow third = new ScopeNameRow();
			third.ScopeName = "Subject"; third.Level = 1;
			names.Insert(third);

			ScopeNameRow[] all = names.GetAll();
			Assert.Equal(new[] { "Grade", null, "Subject" }, all.Select(r => r.ScopeName));
			full.IDName = all[0].IDName;
			empty.IDName = all[1].IDName;
			Assert.Equal(full.ToString(), names.GetByPrimaryKey(full.IDName).ToString());
			Assert.Equal(empty.ToString(), names.GetByPrimaryKey(empty.IDName).ToString());
			Assert.Null(names.GetByPrimaryKey(empty.IDName).ScopeNameU);
			// Level=1 keeps Grade and Subject; ScopeName DESC puts Subject first, while the
			// column-list overload below sorts them ascending.
			Assert.Equal(new[] { "Subject", "Grade" }, names.GetAsArray("[Level]=1", "[ScopeName] DESC").Select(r => r.ScopeName));
			Assert.Equal(new[] { "Grade", "Subject" }, names.GetAsArray("[ScopeName]", "[Level]=1", "[ScopeName]").Select(r => r.ScopeName));
			Assert.Equal(new object[] { "GRADE", "Grade" }, names.GetAsDataTable("[ScopeNameU], [ScopeName]", "[ScopeName]='Grade'", null).Rows[0].ItemArray);

			full.ScopeNameU = null; full.Notes = "m";
			Assert.True(names.Update(full));
			Assert.Equal(full.ToString(), names.GetByPrimaryKey(full.IDName).ToString());

			// Rows.Add values go in column order: key, ScopeName, ScopeNameU, Level, Notes. The
			// added row has Level 3, which the filtered delete below removes.
			DataTable table = names.GetAllAsDataTable();
			table.Rows[0]["ScopeName"] = "Year"; table.Rows[0]["Level"] = 4;
			table.Rows[1].Delete();
			table.Rows.Add(0, "Topic", null, 3, null);
			names.Update(table);
			all = names.GetAll();
			Assert.Equal(new[] { "Year", "Subject", "Topic" }, all.Select(r => r.ScopeName));
			// Level is stored as a byte, so the int 4 written through the DataTable reads back as
			// (byte)4.
			Assert.Equal((byte)4, all[0].Level);

			// Once Year is deleted, Delete([Level]=3) removes Topic and DeleteAll removes Subject,
			// one row each.
			Assert.True(names.Delete(all[0]));
			Assert.False(names.DeleteByPrimaryKey(all[0].IDName));
			Assert.Equal(1, names.Delete("[Level]=3"));
			Assert.Equal(1, names.DeleteAll());
			Assert.Empty(names.GetAll());
		}

		[Fact]
		public void mSKillKeepsItsRows()
		{
			// This table has no generated key: each row is identified by the pair SkillID and
			// KNID, so the inserted objects can be compared and reinserted as they are.
			mSKillCollection skills = _db.mSKillCollection;
			mSKillRow skill = new mSKillRow();
			skill.SkillID = 1; skill.KNID = 2;
			skills.Insert(skill);
			mSKillRow crossed = new mSKillRow();
			crossed.SkillID = 2; crossed.KNID = 1;
			skills.Insert(crossed);
			mSKillRow third = new mSKillRow();
			third.SkillID = 1; third.KNID = 3;
			skills.Insert(third);

			Assert.Equal(new[] { "1/2", "2/1", "1/3" }, skills.GetAll().Select(r => r.SkillID + "/" + r.KNID));
			// GetByPrimaryKey takes SkillID first and KNID second, so (2, 1) finds crossed and (1,
			// 2) finds skill; a pair that was never inserted returns null.
			Assert.Equal(crossed.ToString(), skills.GetByPrimaryKey(2, 1).ToString());
			Assert.Equal(skill.ToString(), skills.GetByPrimaryKey(1, 2).ToString());
			Assert.Null(skills.GetByPrimaryKey(2, 2));
			Assert.Equal(new[] { 3, 2 }, skills.GetAsArray("[SkillID]=1", "[KNID] DESC").Select(r => r.KNID));
			Assert.Equal(new[] { 2, 3 }, skills.GetAsArray("[KNID]", "[SkillID]=1", "[KNID]").Select(r => r.KNID));
			Assert.Equal(new object[] { 1 }, skills.GetAsDataTable("[KNID]", "[SkillID]=2", null).Rows[0].ItemArray);

			// The single-column lookups return an empty array or an empty table, not null, when
			// nothing matches.
			Assert.Equal(new[] { 2, 3 }, skills.GetBySkillID(1).Select(r => r.KNID));
			Assert.Empty(skills.GetBySkillID(99));
			Assert.Equal(2, skills.GetBySkillIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, skills.GetBySkillIDAsDataTable(99).Rows.Count);
			// Adding 3/2 gives KNID 2 two rows, 1/2 and 3/2, so GetByKNID is checked against more
			// than one match.
			mSKillRow shared = new mSKillRow();
			shared.SkillID = 3; shared.KNID = 2;
			skills.Insert(shared);
			Assert.Equal(new[] { 1, 3 }, skills.GetByKNID(2).Select(r => r.SkillID));
			Assert.Empty(skills.GetByKNID(99));
			Assert.Equal(2, skills.GetByKNIDAsDataTable(2).Rows.Count);
			Assert.Equal(0, skills.GetByKNIDAsDataTable(99).Rows.Count);

			// Once crossed is deleted, DeleteByKNID(2) removes 1/2 and 3/2, and a second call
			// finds none. Reinserting crossed leaves 1/3 and 2/1, so DeleteBySkillID(1) and the
			// SkillID=2 filter each remove one row.
			Assert.True(skills.Delete(crossed));
			Assert.False(skills.DeleteByPrimaryKey(2, 1));
			Assert.Equal(2, skills.DeleteByKNID(2));
			Assert.Equal(0, skills.DeleteByKNID(2));
			skills.Insert(crossed);
			Assert.Equal(1, skills.DeleteBySkillID(1));
			Assert.Equal(1, skills.Delete("[SkillID]=2"));
			skills.Insert(skill);
			Assert.Equal(1, skills.DeleteAll());
			Assert.Empty(skills.GetAll());
		}

		[Fact]
		public void mSKillListKeepsItsRows()
		{
			// Keyed by SKillID; the empty row has no column set at all, and its SKillName reads
			// back as null.
			mSKillListCollection skills = _db.mSKillListCollection;
			mSKillListRow full = new mSKillListRow();
			full.SKillCode = "K"; full.SKillName = "Knowledge"; full.Notes = "n";
			skills.Insert(full);
			mSKillListRow empty = new mSKillListRow();
			skills.Insert(empty);
			mSKillListRow third = new mSKillListRow();
			third.SKillCode = "A"; third.SKillName = "Analysis";
			skills.Insert(third);

			mSKillListRow[] all = skills.GetAll();
			Assert.Equal(new[] { "K", null, "A" }, all.Select(r => r.SKillCode));
			full.SKillID = all[0].SKillID;
			empty.SKillID = all[1].SKillID;
			Assert.Equal(full.ToString(), skills.GetByPrimaryKey(full.SKillID).ToString());
			Assert.Equal(empty.ToString(), skills.GetByPrimaryKey(empty.SKillID).ToString());
			Assert.Null(skills.GetByPrimaryKey(empty.SKillID).SKillName);
			// The filter drops the empty row, leaving K and A, which are sorted by code as A then
			// K.
			Assert.Equal(new[] { "A", "K" }, skills.GetAsArray("[SKillName] IS NOT NULL", "[SKillCode]").Select(r => r.SKillCode));
			Assert.Equal(new[] { "Analysis", "Knowledge" }, skills.GetAsArray("[SKillName]", "[SKillName] IS NOT NULL", "[SKillName]").Select(r => r.SKillName));
			Assert.Equal(new object[] { "Knowledge", "K" }, skills.GetAsDataTable("[SKillName], [SKillCode]", "[SKillCode]='K'", null).Rows[0].ItemArray);

			full.SKillName = "Recall"; full.Notes = null;
			Assert.True(skills.Update(full));
			Assert.Equal(full.ToString(), skills.GetByPrimaryKey(full.SKillID).ToString());

			DataTable table = skills.GetAllAsDataTable();
			table.Rows[0]["SKillName"] = "Memory";
			table.Rows[1].Delete();
			table.Rows.Add(0, "S", "Synthesis", null);
			skills.Update(table);
			Assert.Equal(new[] { "Memory", "Analysis", "Synthesis" }, skills.GetAll().Select(r => r.SKillName));

			// full still holds the name Recall while the stored row reads Memory, yet the delete
			// succeeds, so it does not need SKillName to match.
			Assert.True(skills.Delete(full));
			Assert.False(skills.DeleteByPrimaryKey(full.SKillID));
			// SKillCode S is the added Synthesis row; DeleteAll then removes Analysis.
			Assert.Equal(1, skills.Delete("[SKillCode]='S'"));
			Assert.Equal(1, skills.DeleteAll());
			Assert.Empty(skills.GetAll());
		}

		[Fact]
		public void mSKillNameKeepsItsRows()
		{
			// Keyed by KNID with only KNName and Notes besides; the empty row checks that Notes
			// reads back as null.
			mSKillNameCollection names = _db.mSKillNameCollection;
			mSKillNameRow full = new mSKillNameRow();
			full.KNName = "Numbers"; full.Notes = "n";
			names.Insert(full);
			mSKillNameRow empty = new mSKillNameRow();
			names.Insert(empty);
			mSKillNameRow third = new mSKillNameRow();
			third.KNName = "Algebra";
			names.Insert(third);

			mSKillNameRow[] all = names.GetAll();
			Assert.Equal(new[] { "Numbers", null, "Algebra" }, all.Select(r => r.KNName));
			full.KNID = all[0].KNID;
			empty.KNID = all[1].KNID;
			Assert.Equal(full.ToString(), names.GetByPrimaryKey(full.KNID).ToString());
			Assert.Equal(empty.ToString(), names.GetByPrimaryKey(empty.KNID).ToString());
			Assert.Null(names.GetByPrimaryKey(empty.KNID).Notes);
			Assert.Equal(new[] { "Algebra", "Numbers" }, names.GetAsArray("[KNName] IS NOT NULL", "[KNName]").Select(r => r.KNName));
			Assert.Equal(new[] { "Numbers", "Algebra" }, names.GetAsArray("[KNName]", "[KNName] IS NOT NULL", "[KNName] DESC").Select(r => r.KNName));
			Assert.Equal(new object[] { "n", "Numbers" }, names.GetAsDataTable("[Notes], [KNName]", "[KNName]='Numbers'", null).Rows[0].ItemArray);

			full.KNName = "Arithmetic"; full.Notes = null;
			Assert.True(names.Update(full));
			Assert.Equal(full.ToString(), names.GetByPrimaryKey(full.KNID).ToString());

			DataTable table = names.GetAllAsDataTable();
			table.Rows[0]["KNName"] = "Counting";
			table.Rows[1].Delete();
			// Values go in column order (key, KNName, Notes), and the Notes value g is what the
			// filtered delete below selects.
			table.Rows.Add(0, "Geometry", "g");
			names.Update(table);
			Assert.Equal(new[] { "Counting", "Algebra", "Geometry" }, names.GetAll().Select(r => r.KNName));

			// As with the skill list, full carries an older name than the stored Counting row, and
			// the delete still removes it.
			Assert.True(names.Delete(full));
			Assert.False(names.DeleteByPrimaryKey(full.KNID));
			Assert.Equal(1, names.Delete("[Notes]='g'"));
			Assert.Equal(1, names.DeleteAll());
			Assert.Empty(names.GetAll());
		}

		[Fact]
		public void mInfoKeepsItsRows()
		{
			// Unlike the tables above, QBID is a string the caller supplies, so rows are found by
			// B1, B2 and B3 and no key is copied back.
			mInfoCollection infos = _db.mInfoCollection;
			mInfoRow full = new mInfoRow();
			full.QBID = "B1"; full.QBName = "Bank"; full.PackageName = "p"; full.BVersion = "1"; full.TVersion = "2"; full.QVersion = "3";
			full.DataBuilDate = new DateTime(2026, 2, 3, 4, 5, 6); full.Subject = "Math"; full.ScopeLevel = 1; full.MathPlugin = 2;
			full.Charset = 3; full.FontName = "Serif"; full.Description = "d";
			infos.Insert(full);
			mInfoRow empty = new mInfoRow();
			empty.QBID = "B2";
			infos.Insert(empty);
			mInfoRow third = new mInfoRow();
			third.QBID = "B3"; third.Subject = "Math";
			infos.Insert(third);

			Assert.Equal(new[] { "B1", "B2", "B3" }, infos.GetAll().Select(r => r.QBID));
			Assert.Equal(full.ToString(), infos.GetByPrimaryKey("B1").ToString());
			mInfoRow readEmpty = infos.GetByPrimaryKey("B2");
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			// A date column left unset is reported through IsDataBuilDateNull, while an unset
			// string such as QBName reads back as null.
			Assert.True(readEmpty.IsDataBuilDateNull);
			Assert.Null(readEmpty.QBName);
			Assert.Equal(new[] { "B3", "B1" }, infos.GetAsArray("[Subject]='Math'", "[QBID] DESC").Select(r => r.QBID));
			Assert.Equal(new[] { "B1", "B3" }, infos.GetAsArray("[QBID]", "[Subject]='Math'", "[QBID]").Select(r => r.QBID));
			Assert.Equal(new object[] { "Serif", "B1" }, infos.GetAsDataTable("[FontName], [QBID]", "[QBID]='B1'", null).Rows[0].ItemArray);

			// Setting IsDataBuilDateNull to true clears the date, and Update must store that null.
			full.QBName = "Bank 2"; full.IsDataBuilDateNull = true; full.Charset = 4;
			Assert.True(infos.Update(full));
			Assert.Equal(full.ToString(), infos.GetByPrimaryKey("B1").ToString());

			DataTable table = infos.GetAllAsDataTable();
			table.Rows[0]["QBName"] = "Bank 3"; table.Rows[0]["DataBuilDate"] = new DateTime(2026, 6, 7);
			table.Rows[1].Delete();
			// Rows.Add takes all thirteen columns in order, with QBID first.
			table.Rows.Add("B4", "Four", null, null, null, null, null, null, 0, 0, 0, null, null);
			infos.Update(table);
			// The keys are sorted before comparing, so the check does not rely on the order GetAll
			// returns after the table update.
			Assert.Equal(new[] { "B1", "B3", "B4" }, infos.GetAll().Select(r => r.QBID).OrderBy(k => k));
			Assert.Equal(new DateTime(2026, 6, 7), infos.GetByPrimaryKey("B1").DataBuilDate);

			Assert.True(infos.Delete(full));
			Assert.False(infos.DeleteByPrimaryKey("B1"));
			Assert.Equal(1, infos.Delete("[QBID]='B4'"));
			Assert.Equal(1, infos.DeleteAll());
			Assert.Empty(infos.GetAll());
		}

		[Fact]
		public void mOptionsKeepsItsRows()
		{
			// Keyed by the string SVar. Filters and column lists name columns in their stored
			// spelling, sVar and sEditable, not in the property spelling.
			mOptionsCollection options = _db.mOptionsCollection;
			mOptionsRow full = new mOptionsRow();
			full.SVar = "Font"; full.SType = 1; full.SEditable = true; full.SDefault = "Serif"; full.SNotes = "n";
			options.Insert(full);
			mOptionsRow empty = new mOptionsRow();
			empty.SVar = "Size";
			options.Insert(empty);
			mOptionsRow third = new mOptionsRow();
			third.SVar = "Color"; third.SEditable = true;
			options.Insert(third);

			Assert.Equal(new[] { "Font", "Size", "Color" }, options.GetAll().Select(r => r.SVar));
			Assert.Equal(full.ToString(), options.GetByPrimaryKey("Font").ToString());
			mOptionsRow readEmpty = options.GetByPrimaryKey("Size");
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			Assert.True(readEmpty.IsSTypeNull);
			Assert.Null(readEmpty.SDefault);
			// sEditable<>0 keeps Font and Color, the two rows with SEditable set, and sVar DESC
			// puts Font first.
			Assert.Equal(new[] { "Font", "Color" }, options.GetAsArray("[sEditable]<>0", "[sVar] DESC").Select(r => r.SVar));
			Assert.Equal(new[] { "Color", "Font" }, options.GetAsArray("[sVar]", "[sEditable]<>0", "[sVar]").Select(r => r.SVar));
			Assert.Equal(new object[] { "Serif", "Font" }, options.GetAsDataTable("[sDefault], [sVar]", "[sVar]='Font'", null).Rows[0].ItemArray);

			full.SDefault = "Sans"; full.IsSTypeNull = true;
			Assert.True(options.Update(full));
			Assert.Equal(full.ToString(), options.GetByPrimaryKey("Font").ToString());

			DataTable table = options.GetAllAsDataTable();
			table.Rows[0]["SDefault"] = "Mono"; table.Rows[0]["SType"] = 2;
			table.Rows[1].Delete();
			table.Rows.Add("Lang", 3, false, "en", null);
			options.Update(table);
			Assert.Equal(new[] { "Color", "Font", "Lang" }, options.GetAll().Select(r => r.SVar).OrderBy(k => k));
			mOptionsRow updated = options.GetByPrimaryKey("Font");
			// SType is stored as a byte, so the int 2 written through the DataTable reads back as
			// (byte)2.
			Assert.Equal(new object[] { "Mono", (byte)2 }, new object[] { updated.SDefault, updated.SType });

			Assert.True(options.Delete(full));
			Assert.False(options.DeleteByPrimaryKey("Font"));
			Assert.Equal(1, options.Delete("[sVar]='Lang'"));
			Assert.Equal(1, options.DeleteAll());
			Assert.Empty(options.GetAll());
		}

		[Fact]
		public void mUsersKeepsItsRows()
		{
			// Keyed by the string UserID; the empty row checks that Password reads back as null.
			mUsersCollection users = _db.mUsersCollection;
			mUsersRow full = new mUsersRow();
			full.UserID = "U1"; full.UserName = "Ann"; full.UserLevel = 1; full.Password = "secret"; full.EnablePassword = true;
			users.Insert(full);
			mUsersRow empty = new mUsersRow();
			empty.UserID = "U2";
			users.Insert(empty);
			mUsersRow third = new mUsersRow();
			third.UserID = "U3"; third.UserName = "Bob"; third.UserLevel = 1;
			users.Insert(third);

			Assert.Equal(new[] { "U1", "U2", "U3" }, users.GetAll().Select(r => r.UserID));
			Assert.Equal(full.ToString(), users.GetByPrimaryKey("U1").ToString());
			Assert.Equal(empty.ToString(), users.GetByPrimaryKey("U2").ToString());
			Assert.Null(users.GetByPrimaryKey("U2").Password);
			Assert.Equal(new[] { "U3", "U1" }, users.GetAsArray("[UserLevel]=1", "[UserID] DESC").Select(r => r.UserID));
			// Only UserName is fetched while the order uses UserID, so the sort column need not be
			// in the column list.
			Assert.Equal(new[] { "Ann", "Bob" }, users.GetAsArray("[UserName]", "[UserLevel]=1", "[UserID]").Select(r => r.UserName));
			Assert.Equal(new object[] { "Ann", "U1" }, users.GetAsDataTable("[UserName], [UserID]", "[UserID]='U1'", null).Rows[0].ItemArray);

			full.UserName = "Anne"; full.Password = null; full.EnablePassword = false;
			Assert.True(users.Update(full));
			Assert.Equal(full.ToString(), users.GetByPrimaryKey("U1").ToString());

			DataTable table = users.GetAllAsDataTable();
			table.Rows[0]["UserName"] = "Annie"; table.Rows[0]["EnablePassword"] = true;
			table.Rows[1].Delete();
			table.Rows.Add("U4", "Cy", 2, null, false);
			users.Update(table);
			Assert.Equal(new[] { "U1", "U3", "U4" }, users.GetAll().Select(r => r.UserID).OrderBy(k => k));
			mUsersRow updated = users.GetByPrimaryKey("U1");
			Assert.Equal(new object[] { "Annie", true }, new object[] { updated.UserName, updated.EnablePassword });

			Assert.True(users.Delete(full));
			Assert.False(users.DeleteByPrimaryKey("U1"));
			// UserLevel 2 matches only the added U4 row; DeleteAll then removes U3.
			Assert.Equal(1, users.Delete("[UserLevel]=2"));
			Assert.Equal(1, users.DeleteAll());
			Assert.Empty(users.GetAll());
		}
	}
}
