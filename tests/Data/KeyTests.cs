/*
 * Checks ClassID and Key: building a ClassID from a pattern or from its parts, the text forms,
 * ordering, FindClosest on a sorted array, Parse with its failures, and Specializes.
 */
using System;
using Pelbetro.Data;
using Xunit;

namespace Programmer.Tests.Data
{
	public class KeyTests
	{
		[Fact]
		public void ClassPatternNamesTheIpClass()
		{
			ClassID c = new ClassID(ClassID.Patterns.IP_2_GLOBAL);
			Assert.Equal(new ClassID(PelbetroBlock.IP, 1, 2), c);
			Assert.Equal("IP.1.02", c.ToString());
			// A block given as the number 2 with a zero character makes an ID equal to the one
			// made from PelbetroBlock.IP.
			Assert.Equal(new ClassID(PelbetroBlock.IP, 1, 6), new ClassID((PelbetroBlock)2, (short)1, (short)6, '\x0000'));
		}

		[Fact]
		public void OrdersByBlockThenFileThenClassThenIndices()
		{
			Assert.True(new ClassID(PelbetroBlock.CB, 9, 9).CompareTo(new ClassID(PelbetroBlock.IP, 1, 1)) < 0);
			Assert.True(new ClassID(3).CompareTo(new ClassID(2)) > 0);
			Key[] sorted = { new Key(1, 1), new Key(1, 2, 1), new Key(1, 2, 2), new Key(2, 1) };
			// FindClosest gives the index of an exact match, here 2. For the missing key 1.3 it
			// gives 3, the index of 2.1, which is the first key above 1.3.
			Assert.Equal(2, Key.FindClosest(new Key(1, 2, 2), sorted));
			Assert.Equal(3, Key.FindClosest(new Key(1, 3), sorted));
			Assert.Throws<ArgumentException>(() => new ClassID(1).CompareTo("x"));
		}

		[Fact]
		public void ParsesTextAndMatchesMasks()
		{
			Key k = Key.Parse("10.4.3");
			Assert.Equal(new Key(10, 4, 3), k);
			Assert.Equal("10.4.3", k.ToString());
			Assert.True(new Key(10, 4, 3, 2).Specializes(new Key(10, 4, 3)));
			Assert.False(new Key(10, 4, 2, 2).Specializes(new Key(10, 4, 3)));
			Assert.Throws<FormatException>(() => Key.Parse("1..2"));
			// An empty part between dots raises FormatException, and 70000 raises
			// OverflowException because a part cannot hold it.
			Assert.Throws<OverflowException>(() => Key.Parse("70000"));
		}
	}
}
