/*
 * Checks the byte-order helpers. BE and LE write and read integers and bit fields in opposite
 * orders. The static helpers pack strings one byte per character, hex text and nybble-digit
 * strings.
 */
using FENROREX.Primitives;
using Xunit;

namespace Programmer.Tests.Primitives
{
	public class ByteArraysTests
	{
		[Fact]
		public void IntegersGoMostSignificantByteFirstInBEAndLastInLE()
		{
			byte[] b = new byte[8];
			ByteArrays.BE.SetInt32(b, 0, 0x01020304);
			ByteArrays.LE.SetInt32(b, 4, 0x01020304);
			Assert.Equal(new byte[] { 1, 2, 3, 4, 4, 3, 2, 1 }, b);
			// BE reads bytes 2 and 3 (3, 4) and LE reads bytes 4 and 5 (4, 3), so both give
			// 0x0304.
			Assert.Equal(0x0304, ByteArrays.BE.GetInt16(b, 2));
			Assert.Equal(0x0304, ByteArrays.LE.GetInt16(b, 4));
			ByteArrays.LE.SetInt64(b, 0, 0x0102030405060708L);
			Assert.Equal(new byte[] { 8, 7, 6, 5, 4, 3, 2, 1 }, b);
			// The same eight bytes read as BE give the reversed value.
			Assert.Equal(0x0807060504030201L, ByteArrays.BE.GetInt64(b, 0));
			ByteArrays.BE.SetInt32(b, 0, -2);
			Assert.Equal(-2, ByteArrays.BE.GetInt32(b, 0));
		}

		[Fact]
		public void BitFieldsCountFromTheTopBitInBEAndTheLowBitInLE()
		{
			byte[] b = { 0xA5, 0x0F };
			// 0xA5 0x0F is 10100101 00001111. BE bits 0-6 are 1010010 = 0x52, and bits 7-15 are 1
			// 00001111 = 0x10F. LE sees 0x0FA5, and its bits 4-11 are 0xFA.
			Assert.Equal(0x52, ByteArrays.BE.GetIntBits(b, 0, 7));
			Assert.Equal(0x10F, ByteArrays.BE.GetIntBits(b, 7, 9));
			Assert.Equal(0xFA, ByteArrays.LE.GetIntBits(b, 4, 8));

			byte[] be = { 0xFF, 0xFF };
			// BE replaces bits 4-11 counted from the top, giving 1111 11000011 1111. LE stores
			// 0xC3 << 4 = 0x0C30 low byte first.
			ByteArrays.BE.SetIntBits(be, 4, 8, 0xC3);
			Assert.Equal(new byte[] { 0xFC, 0x3F }, be);
			byte[] le = { 0, 0 };
			ByteArrays.LE.SetIntBits(le, 4, 8, 0xC3);
			Assert.Equal(new byte[] { 0x30, 0x0C }, le);
		}

		[Fact]
		public void StringsTakeOneByteEachAndStopAtTheFirstNul()
		{
			byte[] b = { 0xFF, 0xFF, 0xFF, 0xFF };
			// U+00E9 is stored as the single byte 0xE9. The unused bytes become 0, which ends the
			// string on reading.
			ByteArrays.SetAsciiString(b, 0, 4, "A\u00e9");
			Assert.Equal(new byte[] { 0x41, 0xE9, 0, 0 }, b);
			Assert.Equal("A\u00e9", ByteArrays.GetAsciiString(b, 0, 4));

			Assert.Equal("0AFF", ByteArrays.ToHexString(new byte[] { 0x0A, 0xFF }, 0, 2));
			byte[] h = new byte[3];
			ByteArrays.ParseHexString(h, 1, 2, "0aff");
			Assert.Equal(new byte[] { 0, 0x0A, 0xFF }, h);
		}

		[Fact]
		public void NybbleStringsAreHighNybbleFirstAndPaddedWithTheNulDigit()
		{
			// Sixteen digits indexed by nybble value, with 10 to 15 mapped to nul. So 0xA, the
			// first of these, pads: five nybbles from byte 1 give 1 2 3 A A, and the sixth stays
			// 0.
			const string digits = "0123456789\0\0\0\0\0\0";
			byte[] b = new byte[4];
			ByteArrays.SetNybbleString(b, 1, 5, digits, null, "123");
			Assert.Equal(new byte[] { 0, 0x12, 0x3A, 0xA0 }, b);
			Assert.Equal("123", ByteArrays.GetNybbleString(b, 1, 5, digits, null));
			Assert.Equal(0x0003, Integers.ReverseUshort(0x0300));
		}
	}
}
