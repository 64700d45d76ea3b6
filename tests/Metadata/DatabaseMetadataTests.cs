/*
 * Checks key and index lookups in a small hand-built description, that its clone is detached from
 * it, and that the version factory caches known versions and refuses unknown ones.
 */
using Pelbetro.Data;
using Pelbetro.Metadata;
using Xunit;

namespace Programmer.Tests.Metadata
{
	public class DatabaseMetadataTests
	{
		/// <summary>
		/// Class 7: one item of 60 elements, element 48 with its own entry and an unnumbered entry
		/// for the rest. Class 10: station item 75 describing elements 1, 3 and 4.
		/// </summary>
		static DatabaseMetadata newMetadata()
		{
			return new DatabaseMetadata("Test", new DbVersion(1, 1, (CountryCode)1), new Capacity(8, 2, 2, 4, 4, 0, 1), new CabinetSet[0], null, null,
				new ClassMetadata[]
				{
					new ClassMetadata(7, Element1Meaning.CLASS,
						new ItemMetadata(6, 7, 16, new int[] { 60 }, new ElementMetadata[]
						{
							new ElementMetadata(new BCD2Metadata("Feature Code", 0, 16, "")),
							new ElementMetadata(48, new BCD2Metadata("VM Feature Code", 0, 16, "")),
						})),
					new ClassMetadata(10, Element1Meaning.STATION,
						new ItemMetadata(75, 67, 8, new int[] { 4 }, new ElementMetadata[]
						{
							new ElementMetadata(1, new IntegerMetadata("One", 0, 8, 0, 9, 0)),
							new ElementMetadata(new ElementNumberRange(3, 4), new IntegerMetadata("Three", 0, 8, 0, 9, 0)),
						})),
				});
		}

		[Fact]
		public void ElementsAreFoundByTheirLastIndexAndAbsentOnesAreNull()
		{
			DatabaseMetadata dm = newMetadata();
			// Element 48 gets its own entry; 47 falls back to the unnumbered one.
			Assert.Equal("VM Feature Code", dm[new Key(7, 6, 48)].Name);
			Assert.Equal("Feature Code", dm[new Key(7, 6, 47)].Name);
			// station classes put the station in front: the element number is E2
			Assert.Equal("Three", dm[new Key(10, 75, 2, 4)].Name);
			// Undescribed element 2, missing item 76, class 11 and item 99 all give null, not an
			// exception.
			Assert.Null(dm[new Key(10, 75, 2, 2)]);
			Assert.Null(dm[new Key(10, 76, 1, 1)]);
			Assert.Null(dm[new Key(11, 1)]);
			Assert.Null(dm[10][99]);
			Assert.Same(dm, dm[new Key(10, 75, 1, 1)].Owner.Owner.Owner);

			// each element number is visited once, by the element that describes it
			ItemMetadata codes = dm[7][6];
			System.Collections.Generic.List<int> visited = new System.Collections.Generic.List<int>();
			foreach (ElementMetadata em in codes.Elements)
				em.ID.VisitElements(delegate(ItemMetadata o, int e1, int e2, int e3, int e4) { visited.Add(e1); }, codes, codes.GetActualDimensions(0, 0, 0));
			// The unnumbered entry visits the 59 other numbers first, so 48, visited by its own
			// entry, comes last.
			Assert.Equal(60, visited.Count);
			Assert.Equal(48, visited[59]);
			Assert.Equal(SubItemType.Array1D, dm[new Key(7, 6, 1)].ID.Type);

			ItemMetadata im = dm[10][75];
			Assert.Equal(new int[] { 3, 4 }, im.GetActualDimensions(0, 3, 5));
			Assert.True(im.ContainsElement(3, 1, 0, 0, 0, 3, 5));
			Assert.False(im.ContainsElement(4, 1, 0, 0, 0, 3, 5));
			Assert.False(im.ContainsElement(3, 2, 0, 0, 0, 3, 5));
		}

		[Fact]
		public void CloneCanBeChangedWithoutTouchingTheOriginal()
		{
			DatabaseMetadata dm = newMetadata();
			DatabaseMetadata copy = (DatabaseMetadata)dm.Clone();
			// Key element number 3 names the range entry for 3 to 4, so removing it also drops
			// element 3 at station 1.
			copy.Classes[10].Items[75].Elements.Remove(new Key(10, 75, 0, 3));
			copy.Classes[7].Items[6].Dimensions = new int[] { 50 };
			copy.Classes.Remove(new ClassID(7));

			Assert.Null(copy[new Key(10, 75, 1, 3)]);
			Assert.Null(copy[7]);
			// The copy's elements lead back to the copy, and the original keeps its entry and its
			// 60 elements.
			Assert.Same(copy, copy[new Key(10, 75, 1, 1)].Owner.Owner.Owner);
			Assert.Equal("Three", dm[new Key(10, 75, 1, 3)].Name);
			Assert.Equal(60, dm[7][6].Dimensions[0]);
		}

		[Fact]
		public void FactoryBuildsAKnownVersionOnceAndRefusesAnUnknownOne()
		{
			DbVersion v = new DbVersion(0xa03, 0, (CountryCode)2);
			DatabaseMetadata dm = Factory.GetDatabaseVersion(v);
			Assert.Equal(v, dm.Version);
			// An equal version yields the same cached instance; an unknown one throws.
			Assert.Same(dm, Factory.GetDatabaseVersion(new DbVersion(0xa03, 0, (CountryCode)2)));
			Assert.Throws<Factory.VersionException>(() => Factory.GetDatabaseVersion(new DbVersion(0x999, 0, (CountryCode)2)));
		}
	}
}
