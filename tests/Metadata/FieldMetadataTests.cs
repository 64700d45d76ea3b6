/*
 * Each test writes text through one field type into bytes and reads it back, checking the exact
 * bytes, which texts are refused, and that bits outside the field keep their value.
 */
using System;
using FENROREX.Primitives;
using Pelbetro.Metadata;
using Xunit;

namespace Programmer.Tests.Metadata
{
	public class FieldMetadataTests
	{
		[Fact]
		public void EnumReadsAndWritesItsCodeByName()
		{
			EnumMetadata f = new EnumMetadata("E", 4, 4, new EnumItem(3, "Three"), new EnumItem(10, "Ten"));
			byte[] b = { 0x5A };
			// The field is the low nybble of 0x5A: code 10 reads as Ten, and Three writes 3 under
			// the kept 5.
			Assert.Equal("Ten", f.ExtractText(b, 0));
			f.InjectText(b, 0, "Three");
			Assert.Equal(new byte[] { 0x53 }, b);
			Assert.Throws<ArgumentException>(() => f.InjectText(b, 0, "Nine"));
			Assert.Equal(new byte[] { 0x53 }, b);
			// a code the list lacks reads as its number
			Assert.Equal("0", f.ExtractText(new byte[] { 0x50 }, 0));
		}

		[Fact]
		public void EnumItemChainsItsDependantsAndCloneKeepsItsOwnList()
		{
			IntegerMetadata a = new IntegerMetadata("A", 0, 8, 0, 9, 0), z = new IntegerMetadata("Z", 8, 8, 0, 9, 0);
			EnumItem both = new EnumItem(1, "Both", a, z), last = new EnumItem(2, "Z only", z);
			// Dependants are chained through Next in the order given.
			Assert.Equal("A", both.Dependant.Name);
			Assert.Same(z, both.Dependant.Next);
			Assert.Null(last.Dependant.Next);

			EnumMetadata f = new EnumMetadata("E", 0, 8, both, last);
			EnumMetadata copy = (EnumMetadata)f.Clone();
			copy.EnumItems.Remove(1);
			Assert.Null(copy.EnumItems[1]);
			Assert.Same(both, f.EnumItems["Both"]);
		}

		[Fact]
		public void IntegerKeepsToItsRangeAndBits()
		{
			IntegerMetadata f = new IntegerMetadata("I", 4, 12, 0, 3000, 0);
			byte[] b = { 0xAB, 0xCD };
			// Bits 4 to 15 of 0xABCD are 0xBCD, 3021; 300 is 0x12C, kept under A.
			Assert.Equal("3021", f.ExtractText(b, 0));
			f.InjectText(b, 0, "300");
			Assert.Equal(new byte[] { 0xA1, 0x2C }, b);
			Assert.Throws<ArgumentOutOfRangeException>(() => f.InjectText(b, 0, "3001"));
			Assert.Equal(new byte[] { 0xA1, 0x2C }, b);

			f.Streamer = ByteArrays.LE;
			b = new byte[] { 0xAB, 0xCD };
			// Little-endian, the bytes form 0xCDAB, the field reads 0xCDA, 3290, and 300 writes
			// 0x12CB.
			Assert.Equal("3290", f.ExtractText(b, 0));
			f.InjectText(b, 0, "300");
			Assert.Equal(new byte[] { 0xCB, 0x12 }, b);
		}

		[Fact]
		public void PortNumberIsStoredBehindItsPortType()
		{
			PortIntegerMetadata f = new PortIntegerMetadata("P", PortType.Miscellaneous, 0, 7, 7, 9, 0, 480, 0);
			byte[] b = new byte[2];
			f.InjectText(b, 0, "5");
			// The first byte takes the port type's code, the second the number; 0 clears both.
			Assert.Equal(new byte[] { 0x04, 0x05 }, b);
			Assert.Equal("5", f.ExtractText(b, 0));
			f.InjectText(b, 0, "0");
			Assert.Equal(new byte[2], b);
		}

		[Fact]
		public void BcdTypesWriteOneDigitANybbleFromTheirOwnTables()
		{
			BCD2Metadata f = new BCD2Metadata("B", 8, 24, "");
			byte[] b = { 0xEE, 0xFF, 0xFF, 0xFF };
			f.InjectText(b, 0, "1*0#");
			// One nybble per digit from the type's table; unused nybbles of the 24 bits become
			// zero and the byte before stays.
			Assert.Equal(new byte[] { 0xEE, 0x1B, 0xAC, 0x00 }, b);
			Assert.Equal("1*0#", f.ExtractText(b, 0));
			// Seven digits exceed six nybbles and P is not in this table; both leave the bytes.
			Assert.Throws<ArgumentException>(() => f.InjectText(b, 0, "1234567"));
			Assert.Throws<ArgumentException>(() => f.InjectText(b, 0, "9P"));
			Assert.Equal("1*0#", f.ExtractText(b, 0));

			// The other BCD types use their own tables: BCD1 refuses *, BCD3 takes p.
			Assert.Throws<ArgumentException>(() => new BCD1Metadata("B1", 0, 8, "").InjectText(new byte[1], 0, "*"));
			byte[] d = new byte[1];
			new BCD3Metadata("B3", 0, 8, "").InjectText(d, 0, "9p");
			Assert.Equal(0x9D, d[0]);
			Assert.Equal("9X", new BCD7Metadata("B7", 0, 8, "").ExtractText(d, 0));
		}

		[Fact]
		public void AsciiFillsWithZerosAndCutsToFit()
		{
			AsciiMetadata f = new AsciiMetadata("A", 8, 32, "");
			byte[] b = { 0x01, 0xFF, 0xFF, 0xFF, 0xFF };
			f.InjectText(b, 0, "Hi");
			// Short text is padded with zero bytes to the field's 4 bytes; longer text is cut.
			Assert.Equal(new byte[] { 0x01, 0x48, 0x69, 0, 0 }, b);
			Assert.Equal("Hi", f.ExtractText(b, 0));
			f.InjectText(b, 0, "Hello");
			Assert.Equal("Hell", f.ExtractText(b, 0));
		}

		[Fact]
		public void TimeAndDatePartsArePackedDecimalBytes()
		{
			TimeMetadata t = new TimeMetadata("T", 0, 16);
			byte[] b = new byte[2];
			t.InjectText(b, 0, "12:34");
			// Hours and minutes are one packed decimal byte each; empty parts write zeros.
			Assert.Equal(new byte[] { 0x12, 0x34 }, b);
			Assert.Equal("12:34", t.ExtractText(b, 0));
			Assert.Throws<FormatException>(() => t.InjectText(b, 0, "25:00"));
			t.InjectText(b, 0, ":");
			Assert.Equal(new byte[2], b);
			Assert.Equal("00:00", t.GetDefaultText());

			DateMetadata d = new DateMetadata("D", 0, 24, "01/01/01");
			Assert.Equal("12/31/99", d.ExtractText(new byte[] { 0x12, 0x31, 0x99 }, 0));
			b = new byte[3];
			d.InjectText(b, 0, "07/04/26");
			Assert.Equal(new byte[] { 0x07, 0x04, 0x26 }, b);
		}

		[Fact]
		public void ConstantAlwaysWritesItsValue()
		{
			ConstantMetadata f = new ConstantMetadata(8, 8, 7);
			byte[] b = new byte[2];
			f.InjectText(b, 0, "99");
			// The value 7 is written whatever the text, at the field's byte 1.
			Assert.Equal(new byte[] { 0, 7 }, b);
		}
	}
}
