/*
 * Exercises each question-related collection of a fresh bank through the same sequence. It inserts
 * a fully populated row and rows with most fields unset, then reads them back and compares
 * ToString output. It then queries by filter and order strings, looks up by lookup columns,
 * updates one row, and pushes an edited DataTable through Update. It finishes by deleting by row,
 * key, column, filter and all at once. Unset nullable fields must read back as null through the
 * Is...Null properties.
 */
using System.Data;
using System.Linq;
using RallaVel.iQBNet.DataController;
using Xunit;

namespace DataController.Tests
{
	/// <summary>
	/// One test per question table: insert, read back, lookups, updates and deletes.
	/// </summary>
	public class QuestionTableTests : BankFixture
	{
		[Fact]
		public void mMainQuestionKeepsItsRows()
		{
			mMainQuestionCollection questions = _db.mMainQuestionCollection;
			mMainQuestionRow full = new mMainQuestionRow();
			// QID is set by hand here. The full row covers decimal, bool, short and string fields,
			// so one round trip checks every kind.
			full.QID = 1; full.QName = "Q1"; full.CCMID = 5; full.SKillID = 7; full.AType = 2; full.NAnswer = 4;
			full.A_param = 1.5m; full.B_param = 2m; full.C_param = 0.25m; full.IRTmodel = 3; full.IsGraph = true;
			full.IsMedia = 2; full.Timer = 2.5m; full.Avalue9 = "nine"; full.Pvalue9 = "p9"; full.FixPairValue = true;
			questions.Insert(full);
			// CCMID 5, 5, 6 and SKillID 7, 8, 7 are chosen so each lookup below matches a known
			// pair of rows: CCMID 5 gives QID 1 and 2, and SKillID 7 gives QID 1 and 3.
			mMainQuestionRow empty = new mMainQuestionRow();
			empty.QID = 2; empty.CCMID = 5; empty.SKillID = 8;
			questions.Insert(empty);
			mMainQuestionRow third = new mMainQuestionRow();
			third.QID = 3; third.CCMID = 6; third.SKillID = 7;
			questions.Insert(third);

			Assert.Equal(new[] { 1, 2, 3 }, questions.GetAll().Select(r => r.QID));
			// Comparing the ToString of the written row and the read row checks every field at
			// once.
			Assert.Equal(full.ToString(), questions.GetByPrimaryKey(1).ToString());
			mMainQuestionRow readEmpty = questions.GetByPrimaryKey(2);
			Assert.True(readEmpty.IsATypeNull && readEmpty.IsNAnswerNull && readEmpty.IsA_paramNull && readEmpty.IsB_paramNull
				&& readEmpty.IsC_paramNull && readEmpty.IsIRTmodelNull && readEmpty.QName == null);
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			// The two-argument form takes a filter and an order: SKillID 7 matches QID 1 and 3,
			// and DESC gives 3, 1.
			Assert.Equal(new[] { 3, 1 }, questions.GetAsArray("[SKillID]=7", "[QID] DESC").Select(r => r.QID));
			Assert.Equal(new[] { "Q1" }, questions.GetAsArray("[QName]", "[QID]=1", null).Select(r => r.QName));
			// The select list matches column names regardless of case, so [a_param] reads A_param.
			// The decimal comes back as 1.5m and QID as an int.
			Assert.Equal(new object[] { 1.5m, 1 }, questions.GetAsDataTable("[a_param], [QID]", "[QID]=1", null).Rows[0].ItemArray);

			// Lookups on an unmatched value return an empty array or a zero-row table, not null.
			Assert.Equal(new[] { 1, 2 }, questions.GetByCCMID(5).Select(r => r.QID));
			Assert.Empty(questions.GetByCCMID(99));
			Assert.Equal(2, questions.GetByCCMIDAsDataTable(5).Rows.Count);
			Assert.Equal(0, questions.GetByCCMIDAsDataTable(99).Rows.Count);
			Assert.Equal(new[] { 1, 3 }, questions.GetBySKillID(7).Select(r => r.QID));
			Assert.Empty(questions.GetBySKillID(99));
			Assert.Equal(2, questions.GetBySKillIDAsDataTable(7).Rows.Count);
			Assert.Equal(0, questions.GetBySKillIDAsDataTable(99).Rows.Count);

			// Setting IsA_paramNull to true marks A_param as null. Update must persist that, the
			// new name, and Avalue1, which was never set before.
			full.QName = "Q1b"; full.IsA_paramNull = true; full.Avalue1 = "one";
			Assert.True(questions.Update(full));
			Assert.Equal(full.ToString(), questions.GetByPrimaryKey(1).ToString());

			// Row 0 is edited, and row 2 (QID 3) is deleted. A copy of row 1 (QID 2, SKillID 8) is
			// added as QID 4 with CCMID 6, and one Update call applies all three changes.
			DataTable table = questions.GetAllAsDataTable();
			table.Rows[0]["QName"] = "Q1c"; table.Rows[0]["A_param"] = 0.75m; table.Rows[0]["IsGraph"] = false; table.Rows[0]["IsMedia"] = 5;
			table.Rows[2].Delete();
			DataRow added = table.NewRow();
			// The deleted row stays in Rows until changes are accepted, so Rows[1] is still QID 2.
			added.ItemArray = table.Rows[1].ItemArray;
			added["QID"] = 4; added["CCMID"] = 6;
			table.Rows.Add(added);
			questions.Update(table);
			Assert.Equal(new[] { 1, 2, 4 }, questions.GetAll().Select(r => r.QID));
			mMainQuestionRow updated = questions.GetByPrimaryKey(1);
			Assert.Equal(new object[] { "Q1c", 0.75m, false, (short)5 }, new object[] { updated.QName, updated.A_param, updated.IsGraph, updated.IsMedia });
			// After Update, the table's changes are accepted, so the edited row is Unchanged
			// again.
			Assert.Equal(DataRowState.Unchanged, table.Rows[0].RowState);

			// Remaining rows are 1, 2 and 4. QID 1 goes first, DeleteByCCMID(6) removes QID 4,
			// SKillID 7 then matches nothing, and SKillID 8 still matches QID 2.
			Assert.True(questions.Delete(updated));
			Assert.False(questions.DeleteByPrimaryKey(1));
			Assert.Equal(1, questions.DeleteByCCMID(6));
			Assert.Equal(0, questions.DeleteBySKillID(7));
			Assert.Equal(1, questions.DeleteBySKillID(8));
			questions.Insert(third);
			Assert.Equal(0, questions.Delete("[QID]=9"));
			Assert.Equal(1, questions.DeleteAll());
			Assert.Empty(questions.GetAll());
		}

		[Fact]
		public void mSubQuestionKeepsItsRows()
		{
			mSubQuestionCollection subs = _db.mSubQuestionCollection;
			mSubQuestionRow full = new mSubQuestionRow();
			full.QID = 1; full.SttTask = 1; full.Content = "first"; full.ChoiceNumber = 4; full.MCAnswer = 2; full.NAnswer = 3;
			full.AType = 1; full.Dlevel = 5; full.Glevel = 6; full.Dilevel = 7; full.A_param = 1.5m; full.B_param = 0.5m;
			full.C_param = 0.25m; full.IRTmodel = 2; full.Timer = 3.5m; full.Acorrect9 = true; full.FixApos9 = true; full.Answer = "a";
			// NumberID is not set before insert; the bank assigns it.
			subs.Insert(full);
			mSubQuestionRow empty = new mSubQuestionRow();
			empty.QID = 1; empty.SttTask = 2;
			subs.Insert(empty);
			// The same row object is reused with a new QID and SttTask for the third row.
			empty.QID = 2; empty.SttTask = 3;
			subs.Insert(empty);

			mSubQuestionRow[] all = subs.GetAll();
			Assert.Equal(new[] { 1, 2, 3 }, all.Select(r => r.SttTask));
			// Copying the stored NumberID into full lets the ToString comparison match.
			full.NumberID = all[0].NumberID;
			Assert.Equal(full.ToString(), subs.GetByPrimaryKey(full.NumberID).ToString());
			mSubQuestionRow readEmpty = subs.GetByPrimaryKey(all[1].NumberID);
			Assert.True(readEmpty.IsChoiceNumberNull && readEmpty.IsMCAnswerNull && readEmpty.IsNAnswerNull && readEmpty.IsATypeNull
				&& readEmpty.IsDlevelNull && readEmpty.IsGlevelNull && readEmpty.IsDilevelNull && readEmpty.IsA_paramNull
				&& readEmpty.IsB_paramNull && readEmpty.IsC_paramNull && readEmpty.IsIRTmodelNull && readEmpty.Content == null);
			// QID 1 holds tasks 1 and 2, and DESC order gives 2, 1.
			Assert.Equal(new[] { 2, 1 }, subs.GetAsArray("[QID]=1", "[SttTask] DESC").Select(r => r.SttTask));
			Assert.Equal(new[] { "first" }, subs.GetAsArray("[Content]", "[SttTask]=1", null).Select(r => r.Content));
			// [c_param] reads C_param regardless of case.
			Assert.Equal(new object[] { 0.25m, 1 }, subs.GetAsDataTable("[c_param], [SttTask]", "[SttTask]=1", null).Rows[0].ItemArray);

			Assert.Equal(new[] { 1, 2 }, subs.GetByQID(1).Select(r => r.SttTask));
			Assert.Empty(subs.GetByQID(9));
			Assert.Equal(2, subs.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, subs.GetByQIDAsDataTable(9).Rows.Count);

			// IsDlevelNull set to true makes Dlevel null in the stored row. The row is keyed by
			// the NumberID copied back above.
			full.Content = "changed"; full.IsDlevelNull = true; full.B_param = 4m;
			Assert.True(subs.Update(full));
			Assert.Equal(full.ToString(), subs.GetByPrimaryKey(full.NumberID).ToString());

			// Row 1 (task 2) is deleted, and a copy of row 2 (QID 2, task 3) is added as task 4.
			// Tasks 1, 3 and 4 remain, with QID 2 holding two rows.
			DataTable table = subs.GetAllAsDataTable();
			table.Rows[0]["Content"] = "from table"; table.Rows[0]["A_param"] = 0.75m; table.Rows[0]["Dlevel"] = 9;
			table.Rows[1].Delete();
			DataRow added = table.NewRow();
			added.ItemArray = table.Rows[2].ItemArray;
			added["SttTask"] = 4;
			table.Rows.Add(added);
			subs.Update(table);
			all = subs.GetAll();
			Assert.Equal(new[] { 1, 3, 4 }, all.Select(r => r.SttTask));
			// Dlevel reads back as a byte: 9 written as an int comes back as (byte)9.
			Assert.Equal(new object[] { "from table", 0.75m, (byte)9 }, new object[] { all[0].Content, all[0].A_param, all[0].Dlevel });

			// Once task 1 is gone, QID 2 holds tasks 3 and 4 and QID 1 holds nothing, since task 2
			// was deleted through the table.
			Assert.True(subs.Delete(all[0]));
			Assert.False(subs.DeleteByPrimaryKey(all[0].NumberID));
			Assert.Equal(2, subs.DeleteByQID(2));
			Assert.Equal(0, subs.DeleteByQID(1));
			subs.Insert(full);
			Assert.Equal(1, subs.Delete("[QID]=1"));
			subs.Insert(full);
			Assert.Equal(1, subs.DeleteAll());
			Assert.Empty(subs.GetAll());
		}

		[Fact]
		public void mCorrectOptionsKeepsItsRows()
		{
			mCorrectOptionsCollection options = _db.mCorrectOptionsCollection;
			mCorrectOptionsRow option = new mCorrectOptionsRow();
			// One row object is inserted three times. The bank gives each insert its own
			// CorrectID, and the third has a null CAOption.
			option.QID = 1; option.CAOption = "A";
			options.Insert(option);
			option.CAOption = "B";
			options.Insert(option);
			option.QID = 2; option.CAOption = null;
			options.Insert(option);

			mCorrectOptionsRow[] all = options.GetAll();
			Assert.Equal(new[] { "A", "B", null }, all.Select(r => r.CAOption));
			Assert.Equal(new[] { 1, 1, 2 }, all.Select(r => r.QID));
			Assert.Equal("B", options.GetByPrimaryKey(all[1].CorrectID).CAOption);
			Assert.Equal(new[] { "B", "A" }, options.GetAsArray("[QID]=1", "[CAOption] DESC").Select(r => r.CAOption));
			// Here the three-argument form also orders by CAOption ascending, giving A, B.
			Assert.Equal(new[] { "A", "B" }, options.GetAsArray("[CAOption]", "[QID]=1", "[CAOption]").Select(r => r.CAOption));
			Assert.Equal(new object[] { "A", 1 }, options.GetAsDataTable("[CAOption], [QID]", "[CAOption]='A'", null).Rows[0].ItemArray);

			Assert.Equal(new[] { "A", "B" }, options.GetByQID(1).Select(r => r.CAOption));
			Assert.Empty(options.GetByQID(9));
			Assert.Equal(2, options.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, options.GetByQIDAsDataTable(9).Rows.Count);

			// Changing QID from 2 to 3 through Update moves the row to another question.
			all[2].CAOption = "C"; all[2].QID = 3;
			Assert.True(options.Update(all[2]));
			Assert.Equal(all[2].ToString(), options.GetByPrimaryKey(all[2].CorrectID).ToString());

			DataTable table = options.GetAllAsDataTable();
			table.Rows[0]["CAOption"] = "A2";
			table.Rows[1].Delete();
			// Values go in column order, with 0 in the ID column, QID 3 and CAOption D.
			// DeleteByQID(3) later finds both C and D.
			table.Rows.Add(0, 3, "D");
			options.Update(table);
			Assert.Equal(new[] { "A2", "C", "D" }, options.GetAll().Select(r => r.CAOption));

			// all[0] is the row now named A2. After it goes, QID 1 is empty, since B was removed
			// through the table.
			Assert.True(options.Delete(all[0]));
			Assert.False(options.DeleteByPrimaryKey(all[0].CorrectID));
			Assert.Equal(2, options.DeleteByQID(3));
			Assert.Equal(0, options.DeleteByQID(1));
			options.Insert(option);
			Assert.Equal(1, options.Delete("[QID]=2"));
			options.Insert(option);
			Assert.Equal(1, options.DeleteAll());
			Assert.Empty(options.GetAll());
		}

		[Fact]
		public void mWrongOptionsKeepsItsRows()
		{
			// Mirrors the correct-options test with WAOption and WrongID, so the same rows and
			// counts hold.
			mWrongOptionsCollection options = _db.mWrongOptionsCollection;
			mWrongOptionsRow option = new mWrongOptionsRow();
			option.QID = 1; option.WAOption = "A";
			options.Insert(option);
			option.WAOption = "B";
			options.Insert(option);
			option.QID = 2; option.WAOption = null;
			options.Insert(option);

			mWrongOptionsRow[] all = options.GetAll();
			Assert.Equal(new[] { "A", "B", null }, all.Select(r => r.WAOption));
			Assert.Equal(new[] { 1, 1, 2 }, all.Select(r => r.QID));
			Assert.Equal("B", options.GetByPrimaryKey(all[1].WrongID).WAOption);
			Assert.Equal(new[] { "B", "A" }, options.GetAsArray("[QID]=1", "[WAOption] DESC").Select(r => r.WAOption));
			Assert.Equal(new[] { "A", "B" }, options.GetAsArray("[WAOption]", "[QID]=1", "[WAOption]").Select(r => r.WAOption));
			Assert.Equal(new object[] { "A", 1 }, options.GetAsDataTable("[WAOption], [QID]", "[WAOption]='A'", null).Rows[0].ItemArray);

			Assert.Equal(new[] { "A", "B" }, options.GetByQID(1).Select(r => r.WAOption));
			Assert.Empty(options.GetByQID(9));
			Assert.Equal(2, options.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, options.GetByQIDAsDataTable(9).Rows.Count);

			all[2].WAOption = "C"; all[2].QID = 3;
			Assert.True(options.Update(all[2]));
			Assert.Equal(all[2].ToString(), options.GetByPrimaryKey(all[2].WrongID).ToString());

			DataTable table = options.GetAllAsDataTable();
			table.Rows[0]["WAOption"] = "A2";
			table.Rows[1].Delete();
			// As above: ID column 0, QID 3, WAOption D.
			table.Rows.Add(0, 3, "D");
			options.Update(table);
			Assert.Equal(new[] { "A2", "C", "D" }, options.GetAll().Select(r => r.WAOption));

			Assert.True(options.Delete(all[0]));
			Assert.False(options.DeleteByPrimaryKey(all[0].WrongID));
			// QID 3 holds C and D; QID 1 holds nothing after A2 is deleted and B was removed
			// through the table.
			Assert.Equal(2, options.DeleteByQID(3));
			Assert.Equal(0, options.DeleteByQID(1));
			options.Insert(option);
			Assert.Equal(1, options.Delete("[QID]=2"));
			options.Insert(option);
			Assert.Equal(1, options.DeleteAll());
			Assert.Empty(options.GetAll());
		}

		[Fact]
		public void mSolutionsKeepsItsRows()
		{
			mSolutionsCollection solutions = _db.mSolutionsCollection;
			// QID is both the primary key and the lookup column here, so GetByQID(1) yields
			// exactly one row.
			mSolutionsRow full = new mSolutionsRow();
			full.QID = 1; full.Answer = "42"; full.Hint1 = "h1"; full.Hint2 = "h2"; full.Solution = "s";
			full.SolutionFileName = "s.htm"; full.IsGraph = true; full.ImageFileName = "i.png"; full.MarkAllocation = "m";
			solutions.Insert(full);
			mSolutionsRow empty = new mSolutionsRow();
			empty.QID = 2;
			solutions.Insert(empty);

			Assert.Equal(new[] { 1, 2 }, solutions.GetAll().Select(r => r.QID));
			Assert.Equal(full.ToString(), solutions.GetByPrimaryKey(1).ToString());
			Assert.Equal(empty.ToString(), solutions.GetByPrimaryKey(2).ToString());
			Assert.Null(solutions.GetByPrimaryKey(2).Answer);
			Assert.Equal(new[] { 2, 1 }, solutions.GetAsArray("[QID]<3", "[QID] DESC").Select(r => r.QID));
			Assert.Equal(new[] { "42" }, solutions.GetAsArray("[Answer]", "[QID]=1", null).Select(r => r.Answer));
			// [isGraph] reads IsGraph regardless of case, and it comes back as a bool.
			Assert.Equal(new object[] { true, "h1", 1 }, solutions.GetAsDataTable("[isGraph], [Hint1], [QID]", "[QID]=1", null).Rows[0].ItemArray);

			Assert.Equal(full.ToString(), solutions.GetByQID(1).Single().ToString());
			Assert.Empty(solutions.GetByQID(9));
			Assert.Equal(1, solutions.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, solutions.GetByQIDAsDataTable(9).Rows.Count);

			// Clearing Hint2 to null and turning IsGraph to false must both persist through
			// Update.
			full.Hint2 = null; full.IsGraph = false; full.Solution = "t";
			Assert.True(solutions.Update(full));
			Assert.Equal(full.ToString(), solutions.GetByPrimaryKey(1).ToString());

			DataTable table = solutions.GetAllAsDataTable();
			table.Rows[0]["Answer"] = "43"; table.Rows[0]["IsGraph"] = true;
			table.Rows[1].Delete();
			// Nine values in the order the fields are set above, from QID 3 and Answer x to
			// IsGraph false in seventh place. The nulls leave the other text fields unset.
			table.Rows.Add(3, "x", null, null, null, null, false, null, null);
			solutions.Update(table);
			Assert.Equal(new[] { "43", "x" }, solutions.GetAll().Select(r => r.Answer));
			Assert.True(solutions.GetByPrimaryKey(1).IsGraph);

			Assert.True(solutions.Delete(full));
			Assert.False(solutions.DeleteByPrimaryKey(1));
			// DeleteByQID returns the number of rows removed: 1 for QID 3, then 0 once it is gone.
			Assert.Equal(1, solutions.DeleteByQID(3));
			Assert.Equal(0, solutions.DeleteByQID(3));
			solutions.Insert(full);
			solutions.Insert(empty);
			Assert.Equal(1, solutions.Delete("[QID]=2"));
			Assert.Equal(1, solutions.DeleteAll());
			Assert.Empty(solutions.GetAll());
		}

		[Fact]
		public void TempQuestionKeepsItsRows()
		{
			TempQuestionCollection questions = _db.TempQuestionCollection;
			TempQuestionRow full = new TempQuestionRow();
			// Every field is filled, including Avalue9, Pvalue9 and FixPairValue. Unlike the
			// main-question test, the empty row leaves even CCMID and SkillID unset.
			full.QID = 1; full.QName = "Q1"; full.Complexity = 1; full.NSubtask = 2; full.ContentType = 3; full.MCType = 4;
			full.AType = 5; full.NAnswer = 6; full.StoreType = 7; full.MCAnswer = 8; full.ChoiceNumber = 9; full.QuestionType = 10;
			full.CCMID = 5; full.SkillID = 7; full.Timer = 1.5m; full.DLevel = 11; full.GLevel = 12; full.DiLevel = 13;
			full.Aparam = 0.5m; full.Bparam = 1.25m; full.Cparam = 2m; full.IRTmodel = 3; full.IsGraph = true; full.IsMedia = 2;
			full.Hint2 = "h2"; full.MarkAllocation = "m"; full.Avalue9 = "nine"; full.Pvalue9 = "p9"; full.FixPairValue = true;
			questions.Insert(full);
			TempQuestionRow empty = new TempQuestionRow();
			empty.QID = 2;
			questions.Insert(empty);
			TempQuestionRow third = new TempQuestionRow();
			third.QID = 3; third.CCMID = 5; third.SkillID = 7;
			questions.Insert(third);

			Assert.Equal(new[] { 1, 2, 3 }, questions.GetAll().Select(r => r.QID));
			Assert.Equal(full.ToString(), questions.GetByPrimaryKey(1).ToString());
			TempQuestionRow readEmpty = questions.GetByPrimaryKey(2);
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			Assert.True(readEmpty.IsComplexityNull && readEmpty.IsCCMIDNull && readEmpty.IsSkillIDNull && readEmpty.IsTimerNull
				&& readEmpty.IsAparamNull && readEmpty.IsBparamNull && readEmpty.IsCparamNull && readEmpty.QName == null);
			Assert.Equal(new[] { 3, 1 }, questions.GetAsArray("[CCMID]=5", "[QID] DESC").Select(r => r.QID));
			Assert.Equal(new[] { "Q1" }, questions.GetAsArray("[QName]", "[QID]=1", null).Select(r => r.QName));
			// The hyphen in [b-param] needs the brackets, and the value comes back as Bparam's
			// 1.25m.
			Assert.Equal(new object[] { 1.25m, 1 }, questions.GetAsDataTable("[b-param], [QID]", "[QID]=1", null).Rows[0].ItemArray);

			Assert.Equal(new[] { 1, 3 }, questions.GetByCCMID(5).Select(r => r.QID));
			Assert.Empty(questions.GetByCCMID(99));
			// With true, the lookup returns only QID 2, the one row whose CCMID was never set; the
			// same holds for SkillID below.
			Assert.Equal(new[] { 2 }, questions.GetByCCMID(0, true).Select(r => r.QID));
			Assert.Equal(2, questions.GetByCCMIDAsDataTable(5).Rows.Count);
			Assert.Equal(0, questions.GetByCCMIDAsDataTable(99).Rows.Count);
			Assert.Equal(1, questions.GetByCCMIDAsDataTable(0, true).Rows.Count);
			Assert.Equal(new[] { 1, 3 }, questions.GetBySkillID(7).Select(r => r.QID));
			Assert.Empty(questions.GetBySkillID(99));
			Assert.Equal(new[] { 2 }, questions.GetBySkillID(0, true).Select(r => r.QID));
			Assert.Equal(2, questions.GetBySkillIDAsDataTable(7).Rows.Count);
			Assert.Equal(0, questions.GetBySkillIDAsDataTable(99).Rows.Count);
			Assert.Equal(1, questions.GetBySkillIDAsDataTable(0, true).Rows.Count);

			// SkillID moves from 7 to 8, which the deletes below rely on.
			full.QName = "Q1b"; full.IsBparamNull = true; full.Hint1 = "h1"; full.SkillID = 8;
			Assert.True(questions.Update(full));
			Assert.Equal(full.ToString(), questions.GetByPrimaryKey(1).ToString());

			DataTable table = questions.GetAllAsDataTable();
			table.Rows[0]["QName"] = "Q1c"; table.Rows[0]["Aparam"] = 0.75m; table.Rows[0]["IsMedia"] = 4;
			// Row 2 (QID 3) is deleted, and row 1 (QID 2, all unset) is copied as QID 4 with
			// SkillID 7 and CCMID still null.
			table.Rows[2].Delete();
			DataRow added = table.NewRow();
			added.ItemArray = table.Rows[1].ItemArray;
			added["QID"] = 4; added["SkillID"] = 7;
			table.Rows.Add(added);
			questions.Update(table);
			Assert.Equal(new[] { 1, 2, 4 }, questions.GetAll().Select(r => r.QID));
			TempQuestionRow updated = questions.GetByPrimaryKey(1);
			Assert.Equal(new object[] { "Q1c", 0.75m, (short)4 }, new object[] { updated.QName, updated.Aparam, updated.IsMedia });

			Assert.True(questions.Delete(updated));
			Assert.False(questions.DeleteByPrimaryKey(1));
			questions.Insert(full);
			questions.Insert(third);
			// Rows now are 1 (CCMID 5, SkillID 8), 2 (unset), 3 (5, 7) and 4 (unset, 7). The
			// null-CCMID delete removes 2 and 4, SkillID 8 removes 1, no row then lacks SkillID,
			// and CCMID 5 removes 3.
			Assert.Equal(2, questions.DeleteByCCMID(0, true));
			Assert.Equal(1, questions.DeleteBySkillID(8));
			Assert.Equal(0, questions.DeleteBySkillID(0, true));
			Assert.Equal(1, questions.DeleteByCCMID(5));
			questions.Insert(empty);
			questions.Insert(full);
			// After reinserting, only empty (QID 2) has SkillID unset.
			Assert.Equal(1, questions.DeleteBySkillID(0, true));
			Assert.Equal(0, questions.Delete("[QID]=9"));
			Assert.Equal(1, questions.DeleteAll());
			Assert.Empty(questions.GetAll());
		}

		[Fact]
		public void TempSubQuestionKeepsItsRows()
		{
			TempSubQuestionCollection subs = _db.TempSubQuestionCollection;
			TempSubQuestionRow full = new TempSubQuestionRow();
			full.QID = 1; full.SttTask = 1; full.Content = "first"; full.MCType = 2; full.Answer = "a"; full.AType = 3; full.NAnswer = 4;
			full.MCAnswer = 5; full.ChoiceNumber = 6; full.Timer = 2.5m; full.DLevel = 7; full.GLevel = 8; full.DiLevel = 9;
			full.Aparam = 0.5m; full.Bparam = 1.5m; full.Cparam = 0.25m; full.IRTmodel = 2; full.Avalue9 = "nine";
			full.Acorrect9 = true; full.FixApos9 = true;
			subs.Insert(full);
			TempSubQuestionRow second = new TempSubQuestionRow();
			second.QID = 1; second.SttTask = 2;
			subs.Insert(second);
			// Nothing is set, not even QID or SttTask, so this table stores them as null.
			TempSubQuestionRow empty = new TempSubQuestionRow();
			subs.Insert(empty);

			TempSubQuestionRow[] all = subs.GetAll();
			Assert.Equal(3, all.Length);
			full.NumberID = all[0].NumberID;
			Assert.Equal(full.ToString(), subs.GetByPrimaryKey(full.NumberID).ToString());
			TempSubQuestionRow readEmpty = subs.GetByPrimaryKey(all[2].NumberID);
			// The stored NumberID is copied in so ToString compares equal.
			empty.NumberID = readEmpty.NumberID;
			Assert.Equal(empty.ToString(), readEmpty.ToString());
			Assert.True(readEmpty.IsQIDNull && readEmpty.IsSttTaskNull && readEmpty.IsTimerNull && readEmpty.IsAparamNull
				&& readEmpty.IsBparamNull && readEmpty.IsCparamNull && readEmpty.IsIRTmodelNull && readEmpty.Content == null);
			// SttTask is a byte in this table, so the expected values are byte arrays.
			Assert.Equal(new byte[] { 2, 1 }, subs.GetAsArray("[QID]=1", "[SttTask] DESC").Select(r => r.SttTask));
			Assert.Equal(new[] { "first" }, subs.GetAsArray("[Content]", "[SttTask]=1", null).Select(r => r.Content));
			Assert.Equal(new object[] { 1.5m, (byte)1 }, subs.GetAsDataTable("[b-param], [SttTask]", "[SttTask]=1", null).Rows[0].ItemArray);

			Assert.Equal(new byte[] { 1, 2 }, subs.GetByQID(1).Select(r => r.SttTask));
			Assert.Empty(subs.GetByQID(9));
			// With true, the lookup returns only the row whose QID was never set.
			Assert.Equal(new[] { empty.NumberID }, subs.GetByQID(0, true).Select(r => r.NumberID));
			Assert.Equal(2, subs.GetByQIDAsDataTable(1).Rows.Count);
			Assert.Equal(0, subs.GetByQIDAsDataTable(9).Rows.Count);
			Assert.Equal(1, subs.GetByQIDAsDataTable(0, true).Rows.Count);

			full.Content = "changed"; full.IsBparamNull = true; full.Cparam = 3m;
			Assert.True(subs.Update(full));
			Assert.Equal(full.ToString(), subs.GetByPrimaryKey(full.NumberID).ToString());

			DataTable table = subs.GetAllAsDataTable();
			table.Rows[0]["Content"] = "from table"; table.Rows[0]["Aparam"] = 0.75m;
			// Row 1 (task 2) is deleted, and the unset row is copied and given QID 2. The result
			// holds full, the unset row and the copy.
			table.Rows[1].Delete();
			DataRow added = table.NewRow();
			added.ItemArray = table.Rows[2].ItemArray;
			added["QID"] = 2;
			table.Rows.Add(added);
			subs.Update(table);
			all = subs.GetAll();
			Assert.Equal(3, all.Length);
			Assert.Equal(new object[] { "from table", 0.75m }, new object[] { all[0].Content, all[0].Aparam });
			Assert.True(all[1].IsQIDNull);
			Assert.Equal(2, all[2].QID);

			Assert.True(subs.Delete(all[0]));
			Assert.False(subs.DeleteByPrimaryKey(all[0].NumberID));
			// Once full is deleted, one row has QID unset and one has QID 2. full and second are
			// then reinserted so the QID 1 filter removes two.
			Assert.Equal(1, subs.DeleteByQID(0, true));
			Assert.Equal(1, subs.DeleteByQID(2));
			subs.Insert(full);
			subs.Insert(second);
			Assert.Equal(2, subs.Delete("[QID]=1"));
			subs.Insert(empty);
			Assert.Equal(1, subs.DeleteAll());
			Assert.Empty(subs.GetAll());
		}
	}
}
