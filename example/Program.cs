/*
 * Demo that opens a bank file and prints what it writes. When the file did not exist, it creates
 * an empty file and its tables from iQB.sql. It then writes two CCM rows, one main question and
 * two sub-questions, and reads them back.
 */
using System;
using System.IO;
using RallaVel.iQBNet.DataController;

namespace Example
{
	/// <summary>
	/// Opens (or makes) a bank, stores two CCM entries and a main question with two
	/// sub-questions, then reads them back and prints them.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: dotnet run --project example -- FILE");
				return 2;
			}
			string file = args[0];
			bool isNew = !File.Exists(file);
			// An empty file is written only when its folder exists. Otherwise no file is made and
			// the constructor below reports failure through ok.
			if (isNew && Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
				File.WriteAllBytes(file, new byte[0]);

			bool ok = false;
			using (iQBDB db = new iQBDB(ref ok, file))
			{
				if (!ok)
				{
					Console.Error.WriteLine("Cannot open the bank " + file);
					return 1;
				}
				// Tables are made only for a new file: each non-blank line of iQB.sql, read from
				// the program's folder, goes to CreateTable as one statement.
				if (isNew)
					foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "iQB.sql")))
						if (line.Trim().Length > 0) db.CreateTable(line);

				CCMRow ccm = new CCMRow();
				ccm.IDName = "Algebra";
				db.CCMCollection.Insert(ccm);
				ccm.IDName = "Geometry";
				db.CCMCollection.Insert(ccm);

				mMainQuestionRow question = new mMainQuestionRow();
				// The next QID is the current maximum plus one, e.g. 0 on a new bank gives QID 1
				// and the name Q1. The question points at the highest CCMID present.
				question.QID = db.mMainQuestionCollection.GetMaxID("QID") + 1;
				question.QName = "Q" + question.QID;
				question.Content = "Solve x + 2 = 5.";
				question.CCMID = db.CCMCollection.GetMaxID("CCMID");
				db.mMainQuestionCollection.Insert(question);

				mSubQuestionRow sub = new mSubQuestionRow();
				sub.QID = question.QID;
				// One row object is reused, so each Insert stores its current values: tasks 1 and
				// 2 under the same QID.
				for (int task = 1; task <= 2; task++)
				{
					sub.SttTask = task;
					sub.Content = "Step " + task;
					db.mSubQuestionCollection.Insert(sub);
				}

				foreach (CCMRow row in db.CCMCollection.GetAll())
					Console.WriteLine(row);
				Console.WriteLine(db.mMainQuestionCollection.GetByPrimaryKey(question.QID));
				foreach (mSubQuestionRow row in db.mSubQuestionCollection.GetByQID(question.QID))
					Console.WriteLine(row);
			}
			return 0;
		}
	}
}
