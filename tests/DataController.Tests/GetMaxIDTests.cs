/*
 * Checks GetMaxID across the bank's collections. Each returns 0 on a new, empty bank. After
 * inserts, it returns the largest stored value of the named column, which need not be a key, as
 * UserLevel and sType show. The CCM rows are inserted empty, so the CCMIDs that reach 2 are
 * assigned by the bank.
 */
using System;
using RallaVel.iQBNet.DataController;
using Xunit;

namespace DataController.Tests
{
	public class GetMaxIDTests : BankFixture
	{
		[Fact]
		public void GetMaxIDIsZeroOnANewBankAndTheMaximumAfterInserts()
		{
			Func<int>[] maxIDs =
			{
				() => _db.CCMCollection.GetMaxID("CCMID"),
				() => _db.mCorrectOptionsCollection.GetMaxID("CorrectID"),
				() => _db.mInfoCollection.GetMaxID("ScopeLevel"),
				() => _db.mMainQuestionCollection.GetMaxID("QID"),
				() => _db.mOptionsCollection.GetMaxID("sType"),
				() => _db.mSKillCollection.GetMaxID("SkillID"),
				() => _db.mSKillListCollection.GetMaxID("SKillID"),
				() => _db.mSKillNameCollection.GetMaxID("KNID"),
				() => _db.mSolutionsCollection.GetMaxID("QID"),
				() => _db.mSubQuestionCollection.GetMaxID("NumberID"),
				() => _db.mTestContentCollection.GetMaxID("QID"),
				() => _db.mTestListCollection.GetMaxID("TSTID"),
				() => _db.mUsersCollection.GetMaxID("UserLevel"),
				() => _db.mWrongOptionsCollection.GetMaxID("WrongID"),
				() => _db.ScopeCCMCollection.GetMaxID("IDNumber"),
				() => _db.ScopeNameCollection.GetMaxID("IDName"),
				() => _db.sQMarkCollection.GetMaxID("QMarkID"),
				() => _db.sQResponseCollection.GetMaxID("QID"),
				() => _db.sQSummaryCollection.GetMaxID("QID"),
				() => _db.sQUseCollection.GetMaxID("QID"),
				() => _db.TempQuestionCollection.GetMaxID("QID"),
				() => _db.TempSubQuestionCollection.GetMaxID("NumberID"),
				() => _db.TSTCCMCollection.GetMaxID("TSTID"),
				() => _db.TSTGroupCollection.GetMaxID("GroupID"),
				() => _db.TSTListCollection.GetMaxID("TSTID"),
				() => _db.TSTSchemeCollection.GetMaxID("STT"),
			};
			// Pinning the count at 26 means an entry dropped from or added to the list fails the
			// test.
			Assert.Equal(26, maxIDs.Length);
			foreach (Func<int> maxID in maxIDs)
				Assert.Equal(0, maxID());

			// Distinct values go to each table (two CCM rows, QID 41, QID 9, UserLevel 3). A
			// maximum read from the wrong table would therefore not match.
			_db.CCMCollection.Insert(new CCMRow());
			_db.CCMCollection.Insert(new CCMRow());
			mMainQuestionRow question = new mMainQuestionRow();
			question.QID = 41;
			_db.mMainQuestionCollection.Insert(question);
			sQUseRow use = new sQUseRow();
			use.QID = 9;
			_db.sQUseCollection.Insert(use);
			mUsersRow user = new mUsersRow();
			user.UserID = "u1";
			user.UserLevel = 3;
			_db.mUsersCollection.Insert(user);

			Assert.Equal(2, _db.CCMCollection.GetMaxID("CCMID"));
			Assert.Equal(41, _db.mMainQuestionCollection.GetMaxID("QID"));
			Assert.Equal(9, _db.sQUseCollection.GetMaxID("QID"));
			Assert.Equal(3, _db.mUsersCollection.GetMaxID("UserLevel"));
		}
	}
}
