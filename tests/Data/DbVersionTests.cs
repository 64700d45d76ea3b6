/*
 * Checks DbVersion's text form and its ordering: ToString prints major, minor and country as eight
 * hex digits each, each part after an underscore, and Parse reads that text back.
 */
using Pelbetro.Data;
using Xunit;

namespace Programmer.Tests.Data
{
	public class DbVersionTests
	{
		[Fact]
		public void ToStringAndParseRoundTrip()
		{
			DbVersion v = new DbVersion(0xa02, 0x200, (CountryCode)1);
			Assert.Equal("_00000a02_00000200_00000001", v.ToString());
			Assert.Equal(v, DbVersion.Parse(v.ToString()));
		}

		[Fact]
		public void OrdersByCountryThenMajorThenMinor()
		{
			// Version a has the larger major and minor numbers but the smaller country, and it
			// still sorts first.
			DbVersion a = new DbVersion(9, 9, (CountryCode)1);
			DbVersion b = new DbVersion(1, 1, (CountryCode)2);
			Assert.True(a.CompareTo(b) < 0);
			Assert.True(new DbVersion(1, 2, (CountryCode)1).CompareTo(new DbVersion(1, 1, (CountryCode)1)) > 0);
			Assert.Throws<System.ArgumentException>(() => a.CompareTo("x"));
		}
	}
}
