using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Dialogs
{
	public class ReportsTests
	{
		[Fact]
		public void StationReportHasALinePerStation()
		{
			Database db = DatabaseToolsTests.DefaultDatabase();
			db[new Key(10, 2, 3)][0] = "103";
			Reports report = new Reports(db);
			string[] word = report.GetStationData(true).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
			string[] excel = report.GetStationData(false).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
			Assert.Equal(db.StationCount + 1, word.Length);
			Assert.StartsWith("No\tItem2\tItem3\t", word[0]);
			Assert.StartsWith("3\t103\t", word[3]);
			Assert.StartsWith("No\tStation Numbering\t", excel[0]);
			Assert.Equal(word[3], excel[3]);
		}

		[Fact]
		public void ClassReportListsTheElementsThatHoldAValue()
		{
			Database db = DatabaseToolsTests.DefaultDatabase();
			Reports report = new Reports(db);
			Assert.Equal(string.Empty, report.GetClass7Data());
			db[new Key(7, 2, 3)][0] = "501";
			Assert.Equal("Key\tName\tValue\r\n" + new Key(7, 2, 3) + "\tHunting Group Access Number\t501", report.GetClass7Data());
			Assert.Contains("\r\n" + new Key(19, 3, 1) + "\tACD Group Forwarding Priority\t1", report.GetClass19Data());
		}
	}
}
