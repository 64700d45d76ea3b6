/*
 * Exercises Database over temporary files: each test copies a version's default data into the temp
 * folder (or has EcsFile build a file from metadata), opens it, changes elements, disposes the
 * store and opens the file again to check what was written. The shared helpers work in sequence:
 * create writes the file, open wraps it in the store type its extension picks, and textKey finds
 * an element whose first field is text so that a string can be written to it. Each test deletes
 * its own files at its end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Xunit;

namespace Programmer.Tests.Data
{
	public class DatabaseTests
	{
		/// <summary>
		/// Theory rows hold the major version, the minor version and the file extension; open reads
		/// pbx rows as PbxFile and sdt rows as SdtFile.
		/// </summary>
		public static IEnumerable<object[]> Versions()
		{
			yield return new object[] { 2, 0x200, "sdt" };
			yield return new object[] { 0xa01, 0x200, "sdt" };
			yield return new object[] { 0xa02, 0, "sdt" };
			yield return new object[] { 0xa02, 0x100, "sdt" };
			yield return new object[] { 0xa02, 0x200, "sdt" };
			yield return new object[] { 0xa03, 0, "sdt" };
			yield return new object[] { 0xb01, 0, "pbx" };
			yield return new object[] { 0xb03, 0, "pbx" };
			yield return new object[] { 0xb04, 0, "pbx" };
			yield return new object[] { 0xb05, 0, "pbx" };
			yield return new object[] { 0xb06, 0, "pbx" };
		}

		/// <summary>
		/// A new database file is a copy of the version's default data.
		/// </summary>
		static string create(DbVersion v, string ext)
		{
			// A fresh Guid name keeps repeated runs and other tests from sharing a file, and the
			// extension decides later which store type open uses.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + ext);
			Stream defaults = Factory.GetDatabaseVersion(v).DefaultDataStream;
			// The stream may already have been read by an earlier copy, so it is rewound first;
			// otherwise CopyTo would start from where the last read stopped.
			defaults.Position = 0;
			using (FileStream fs = File.Create(path))
				defaults.CopyTo(fs);
			return path;
		}

		static Database open(string path)
		{
			// The .pbx extension picks PbxFile and any other extension opens as SdtFile; the cast
			// to IElementStore gives both branches of the conditional one type.
			return new Database(path.EndsWith(".pbx") ? (IElementStore)PbxFile.Open(path) : SdtFile.Open(path));
		}

		/// <summary>
		/// The first element past the port classes whose first field is text.
		/// </summary>
		static Key textKey(Database db)
		{
			// Classes numbered 0 and 1 are skipped, and null entries are passed over. The first
			// generated key whose element has AsciiMetadata as its first field wins, so the result
			// follows the order of the metadata lists.
			foreach (ClassMetadata cm in db.Metadata.Classes)
				if (cm != null && cm.ID.ClassNo > 1)
					foreach (ItemMetadata im in cm.Items)
						if (im != null)
							foreach (Key k in db.GenerateElementKeys(new Key(cm.ID, im.ID)))
								if (db[k].Metadata.FirstField is AsciiMetadata)
									return k;
			// This is reached only when no class above 1 has a text element, and it makes the
			// calling test fail.
			throw new InvalidOperationException("no text element");
		}

		[Theory]
		[MemberData(nameof(Versions))]
		public void NewDatabaseKeepsAChangedFieldAndResetsToDefault(int major, int minor, string ext)
		{
			// Every row uses CountryCode.DEFAULT, so only the major and minor numbers vary.
			DbVersion v = new DbVersion(major, minor, CountryCode.DEFAULT);
			string path = create(v, ext);
			Database db = open(path);
			// The opened store must report the same version that the default data was taken from.
			Assert.Equal(v, db.Metadata.Version);
			Key k = textKey(db);
			// The original text is kept untrimmed because the reset below must give back exactly
			// this text, padding included.
			string original = db[k][0];
			db[k][0] = "ABC";
			// the station count, which an .sdt file keeps in its header
			db[new Key(1, 6)][0] = "5";
			// Disposing the store ends this instance, so the second open reads what reached the
			// file.
			db.DataSource.Dispose();

			db = open(path);
			// The text is trimmed because a field that is read back may carry padding up to its
			// width.
			Assert.Equal("ABC", db[k][0].Trim());
			// StationCount must read back the 5 that was written to 1.6 before the file was
			// closed.
			Assert.Equal(5, db.StationCount);
			// SetToDefault writes the field's default. In a file made from default data, that
			// default equals the text read before the change.
			db[k].SetToDefault();
			Assert.Equal(original, db[k][0]);
			db.DataSource.Dispose();
			// A third open checks that the reset itself reached the file and not only this
			// instance.
			Assert.Equal(original, open(path)[k][0]);
			File.Delete(path);
		}

		/// <summary>
		/// The shipped default data holds, for every element, each field's metadata default.
		/// </summary>
		[Theory]
		[InlineData(2, 0x200)]
		[InlineData(0xb05, 0)]
		public void DefaultDataHoldsTheMetadataDefaults(int major, int minor)
		{
			// The default data is read straight from the metadata, with no file involved.
			DatabaseMetadata dm = Factory.GetDatabaseVersion(new DbVersion(major, minor, CountryCode.DEFAULT));
			Database db = new Database(dm.DefaultData);
			Capacity c = dm.Capacity;
			foreach (ClassMetadata cm in dm.Classes)
				foreach (ItemMetadata im in cm.Items)
					foreach (Key k in new ItemKeys(im, c.MaxPorts, c.MaxStations, c.MaxTrunks).Keys)
					{
						Element e = db[k];
						string[] value = e.Value;
						FieldMetadata f = e.Metadata.FirstField;
						// The index i walks e.Value in step with the field chain: getNextField
						// moves f to the next field, and the loop stops when f is null. The first
						// mismatch fails with the key, the field name and the stored text.
						for (int i = 0; f != null; i++, e.getNextField(ref f))
							if (value[i] != f.GetDefaultText())
								Assert.Fail(k + " " + f.Name + ": " + value[i]);
					}
		}

		[Fact]
		public void UndoAndRedoRestoreValuesInTheStore()
		{
			// The history runs through two writes, two undos back to the original, one undo too
			// many, one redo and a new write, which is the value that must end up in the file.
			string path = create(new DbVersion(0xa03, 0, CountryCode.DEFAULT), "sdt");
			Database db = open(path);
			Key k = textKey(db);
			string original = db[k][0];
			// A database that has just been opened has nothing to undo.
			Assert.False(db.CanUndo);
			db[k][0] = "ONE";
			db[k][0] = "TWO";
			// Undo returns what it restored, and [0] reads its first field.
			Assert.Equal("ONE", db.Undo()[0].Trim());
			Assert.Equal(original, db.Undo()[0]);
			// Once both writes are undone the history is empty, and Undo returns null instead of
			// throwing.
			Assert.Null(db.Undo());
			Assert.Equal("ONE", db.Redo()[0].Trim());
			Assert.True(db.CanRedo);
			// A new write after an undo drops the redo history.
			db[k][0] = "NEW";
			Assert.False(db.CanRedo);
			db.DataSource.Dispose();
			// Only the last write, NEW, must reach the file.
			Assert.Equal("NEW", open(path)[k][0].Trim());
			File.Delete(path);
		}

		[Fact]
		public void AnUnusedPortIsStoredAsZerosAndShownAsNone()
		{
			// Setting port 1.3.5 to Station with parameter 7 must store nonzero bytes. Setting it
			// back to None must store four zero bytes, which read as None after reopening.
			string path = create(new DbVersion(2, 0x200, CountryCode.DEFAULT), "sdt");
			Database db = open(path);
			Key port = new Key(1, 3, 5);
			db[port][0] = "Station";
			db[port][1] = "7";
			// ToRealKeys turns the displayed key into the key the store uses, which can differ, so
			// the raw bytes are fetched with the converted key.
			Assert.NotEqual(new byte[4], db.DataSource.GetElement(db.ToRealKeys(new[] { port })[0]));
			db[port][0] = "None";
			Assert.Equal(new byte[4], db.DataSource.GetElement(db.ToRealKeys(new[] { port })[0]));
			db.DataSource.Dispose();
			Assert.Equal("None", open(path)[port][0]);
			File.Delete(path);
		}

		/// <summary>
		/// 08.4's descriptions go by page group: station groups, then zone groups, each with all
		/// its positions.
		/// </summary>
		[Fact]
		public void EveryPositionOfAStationAndAZonePagingGroupIsDescribedAndTheLastKeepsAValue()
		{
			string path = create(new DbVersion(2, 0x200, CountryCode.DEFAULT), "sdt");
			Database db = open(path);
			// dims[0] bounds the page group index and dims[1] bounds the positions; index 1 must
			// be a station group and the last index a zone group.
			int[] dims = db.Metadata[8][4].Dimensions;
			for (int p = 1; p <= dims[1]; p++)
			{
				Assert.Equal("Paging Group - Station", db[new Key(8, 4, 1, p)].Metadata.Name);
				Assert.Equal("Paging Group - Zone", db[new Key(8, 4, dims[0], p)].Metadata.Name);
			}
			// The element with both indices at their maxima is written and read back, which shows
			// that the end of the item's range is stored.
			Key last = new Key(8, 4, dims[0], dims[1]);
			db[last][0] = "1";
			db.DataSource.Dispose();
			Assert.Equal("1", open(path)[last][0]);
			File.Delete(path);
		}

		[Fact]
		public void CopyingFromAnotherVersionIsRefused()
		{
			// The two files come from different versions, and CopyFrom must refuse the other store
			// with IncompatibleVersionException.
			string a = create(new DbVersion(0xa03, 0, CountryCode.DEFAULT), "sdt");
			string b = create(new DbVersion(0xa02, 0x200, CountryCode.DEFAULT), "sdt");
			Database db = open(a);
			IElementStore other = SdtFile.Open(b);
			Assert.Throws<IncompatibleVersionException>(() => db.CopyFrom(other, new Key(2, 0)));
			// Both stores are disposed before their files are deleted, since a file that is still
			// open can block File.Delete on Windows.
			other.Dispose();
			db.DataSource.Dispose();
			File.Delete(a);
			File.Delete(b);
		}

		[Fact]
		public void EcsFileIsCreatedFromMetadataAndKeepsAChange()
		{
			// EcsFile.Create builds the .adb file from metadata alone, so the create and open
			// helpers are not used here.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".adb");
			DatabaseMetadata dm = Factory.GetDatabaseVersion(new DbVersion(0xb05, 0, CountryCode.DEFAULT));
			Database db = new Database(EcsFile.Create(path, dm));
			Key k = textKey(db);
			db[k][0] = "ABC";
			db.DataSource.Dispose();
			db = new Database(EcsFile.Open(path));
			Assert.Equal("ABC", db[k][0].Trim());
			db.DataSource.Dispose();
			File.Delete(path);
		}
	}
}
