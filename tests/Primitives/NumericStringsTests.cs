/*
 * Checks NumericStrings parsing and validation: trimming, inclusive bounds, rejected input, empty
 * strings and the fallback value of ParseInteger.
 */
using FENROREX.Primitives;
using Xunit;

namespace Programmer.Tests.Primitives
{
	public class NumericStringsTests
	{
		[Fact]
		public void StringToIntegerKeepsBothBoundsAndRejectsTheRest()
		{
			int n;
			// Surrounding blanks are trimmed, and the upper bound 42 itself is accepted.
			Assert.True(NumericStrings.StringToInteger(" 42 ", 0, 42, out n));
			Assert.Equal(42, n);
			Assert.False(NumericStrings.StringToInteger("43", 0, 42, out n));
			// A rejected value leaves the out parameter at 0.
			Assert.Equal(0, n);
			Assert.False(NumericStrings.StringToInteger("4x", out n));
			Assert.False(NumericStrings.StringToInteger(null, out n));
		}

		[Fact]
		public void DigitAndHexStringsNeedAtLeastOneValidCharacter()
		{
			Assert.True(NumericStrings.IsDigitString("0123456789"));
			// An empty string is not a digit string.
			Assert.False(NumericStrings.IsDigitString(""));
			Assert.False(NumericStrings.IsDigitString("12a"));
			Assert.True(NumericStrings.IsHexDigitString("0aF9"));
			Assert.False(NumericStrings.IsHexDigitString("0g"));
			// Text that does not parse gives back the default passed in.
			Assert.Equal(7, NumericStrings.ParseInteger("seven", 7));
		}
	}
}
