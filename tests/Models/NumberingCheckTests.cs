/*
 * Builds three numbers in an in-memory database and checks that the numbering check reports a
 * number that begins another.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;
using Programmer.Tests.Controls;
using Xunit;

namespace Programmer.Tests.Models
{
	public class NumberingCheckTests
	{
		[Fact]
		public void NumberCheckFindsANumberThatStartsAnother()
		{
			Database db = new Database(new MemoryStore(new DbVersion(0xa03, 0, (CountryCode)2)));
			db[new Key(7, 1, 1)][0] = "70";
			db[new Key(7, 1, 2)][0] = "701";
			db[new Key(7, 1, 3)][0] = "72";

			Hashtable conflicts = new NumberingCheck(db).DoNumberCheck();

			// Conflicts are keyed by the shorter number 70, holding the keys of both 70 and 701;
			// 72 clashes with neither.
			Assert.Equal(new string[] { "70" }, new ArrayList(conflicts.Keys).ToArray(typeof(string)));
			Hashtable keys = (Hashtable)conflicts["70"];
			Assert.True(keys.ContainsKey(new Key(7, 1, 1)));
			Assert.True(keys.ContainsKey(new Key(7, 1, 2)));
			Assert.Equal(2, keys.Count);
		}
	}
}
