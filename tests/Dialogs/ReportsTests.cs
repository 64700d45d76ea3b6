/*
 * Checks the text reports that Reports builds from DatabaseToolsTests' default databases: the
 * station table in both layouts, the key template, and the listings of classes 7 and 19. Lines are
 * tab-separated and joined by CRLF. Each test sets a few elements and then looks for the rows they
 * produce.
 */
using System.Linq;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Tests.Models;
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
			// The report has one header line plus one line per station. The two layouts differ in
			// their headers, and their data rows must match.
			Assert.Equal(db.StationCount + 1, word.Length);
			Assert.StartsWith("No\tItem2\tItem3\t", word[0]);
			// Row 3 is station 3, and its number 103 is in the second column.
			Assert.StartsWith("3\t103\t", word[3]);
			Assert.StartsWith("No\tStation Numbering\t", excel[0]);
			Assert.Equal(word[3], excel[3]);
		}

		[Fact]
		public void KeyTemplateReportNamesTheStationsOfEachPattern()
		{
			Database db = DatabaseToolsTests.DefaultDatabase();
			PortTableTests.Define(db, "Station", 1, 2, 3);
			db[new Key(10, 2, 1)][0] = "101";
			db[new Key(10, 2, 2)][0] = "102";
			db[new Key(10, 12, 2)][0] = "2";
			string lines = null, template = null;

			// The report fills lines and template through ref for patterns 1 and 2.
			new Reports(db).GetKeyTemplate(new[] { 1, 2 }, "labels", ref lines, ref template);

			string[] rows = lines.Split(new[] { "\r\n" }, System.StringSplitOptions.None);
			// Each row is picked by its first two columns and must end with the station number.
			Assert.EndsWith("\t101", rows.First(r => r.StartsWith("1\t1\t")));
			Assert.EndsWith("\t102", rows.First(r => r.StartsWith("2\t1\t")));
		}

		[Fact]
		public void KeyTemplateReportPrintsAKeyWhoseParameterIsNoItemOfItsList()
		{
			Database db = DatabaseToolsTests.DefaultDatabase();
			// a Paging Group Key whose page group is still 0, which the list of page groups lacks
			db[new Key(14, 1, 2, 2)][0] = "Paging Group Key";
			string lines = null, template = null;

			new Reports(db).GetKeyTemplate(new[] { 2 }, "labels", ref lines, ref template);

			// The key's text is followed by its parameter 0 even though the page group list has no
			// such item.
			Assert.Contains("\r\n2\t2\tPaging Group Key 0\t", lines);
		}

		[Fact]
		public void ClassReportListsTheElementsThatHoldAValue()
		{
			Database db = DatabaseToolsTests.DefaultDatabase();
			Reports report = new Reports(db);
			// With every value at its default, the class 7 report is empty, header included.
			Assert.Equal(string.Empty, report.GetClass7Data());
			db[new Key(7, 2, 3)][0] = "501";
			Assert.Equal("Key\tName\tValue\r\n" + new Key(7, 2, 3) + "\tHunting Group Access Number\t501", report.GetClass7Data());
			Assert.Contains("\r\n" + new Key(19, 3, 1) + "\tACD Group Forwarding Priority\t1", report.GetClass19Data());
		}
	}
}
