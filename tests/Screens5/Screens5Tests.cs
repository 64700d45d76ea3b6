/*
 * Each test copies an embedded defaults database into its own temporary file, opens one screen
 * over it as the edit panel does, finds controls by searching the control tree, and writes values
 * through bound property descriptors rather than simulated keystrokes. The assertions then read
 * the element back from the database and, for grids, check that Undo restores the shown value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Screens5;
using Xunit;

namespace Programmer.Tests.Screens5
{
	/// <summary>
	/// The screens of part 031, opened as the edit panel opens them, over a database made from the
	/// 2563 defaults.
	/// </summary>
	public class Screens5Tests
	{
		static Database create()
		{
			// A new Guid in each file name gives every test its own file, so tests never write
			// into one another's database.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdt");
			// A stream of its own: the metadata's DefaultDataStream is shared with other tests.
			using (Stream defaults = typeof(Factory).Assembly.GetManifestResourceStream("Pelbetro.Metadata._00000a03_00000000_00000002.defaults.sdt"))
			using (FileStream fs = File.Create(path))
				defaults.CopyTo(fs);
			Database db = new Database(SdtFile.Open(path));
			return db;
		}

		/// <summary>As EditPanel.OpenScreen does.</summary>
		static Control open(Type type, Database db)
		{
			// GetConstructor looks only for a public parameterless constructor. Extension mode and
			// tool tips are set before BindDatabase, in that order.
			IScreen screen = (IScreen)type.GetConstructor(Type.EmptyTypes).Invoke(null);
			screen.ChangeExtensionMode(false);
			screen.ToggleToolTipText(false);
			screen.BindDatabase(db);
			return (Control)screen;
		}

		/// <summary>
		/// Depth-first and pre-order: it returns the control itself when it matches, otherwise the
		/// first match among its children in Controls order, and null when nothing matches. On a
		/// screen with several grids, the first one in tree order is used.
		/// </summary>
		static T find<T>(Control c) where T : Control
		{
			if (c is T)
				return (T)c;
			foreach (Control child in c.Controls)
			{
				T found = find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Same search, but it matches a DatabaseFieldBox whose Tag equals the key through
		/// Key.Equals.
		/// </summary>
		static DatabaseFieldBox box(Control c, Key key)
		{
			if (c is DatabaseFieldBox && key.Equals(c.Tag))
				return (DatabaseFieldBox)c;
			foreach (Control child in c.Controls)
			{
				DatabaseFieldBox found = box(child, key);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>What the box's binding does when the box is left: the text goes to the element.</summary>
		static void enter(DatabaseFieldBox field, string value)
		{
			Binding binding = field.DataBindings["Text"];
			// Sets the bound member on the data source directly, the value the binding would push
			// when focus leaves the box, with no focus change needed.
			TypeDescriptor.GetProperties(binding.DataSource)[binding.BindingMemberInfo.BindingField].SetValue(binding.DataSource, value);
		}

		/// <summary>
		/// Returns the first enum item name that differs from the element's current value, so
		/// setting it is sure to change the data. It throws when no item differs, for example with
		/// a one-item enum.
		/// </summary>
		static string otherEnumName(Database db, Key key)
		{
			foreach (EnumItem item in ((EnumMetadata)db[key].Metadata.FirstField).EnumItems)
				if (item.Name != db[key][0])
					return item.Name;
			throw new InvalidOperationException("one enum item");
		}

		/// <summary>Station speed dial (class 10 tables), subsystem (28), GSM (33) and DID (9).</summary>
		public static IEnumerable<object[]> GridFamilies()
		{
			yield return new object[] { typeof(StationSpeedDialMasterScreen), "TelephoneNo", "12" };
			yield return new object[] { typeof(SubSystemGrid1Screen), "Item6", "1" };
			// A null value marks an enum column: the test picks a name at run time from element
			// (33, 1, 1) that differs from its current one.
			yield return new object[] { typeof(GSMClass33GridScreen), "Item1", null };
			yield return new object[] { typeof(COIncomingDIDMasterScreen), "IncomingNo", "12" };
		}

		[Theory]
		[MemberData(nameof(GridFamilies))]
		public void GridScreenShowsTheValuesAndWritesAnEdit(Type type, string column, string value)
		{
			Database db = create();
			using (Control screen = open(type, db))
			{
				AbstractGridScreen grid = find<AbstractGridScreen>(screen);
				object row = ((IList)grid.DataSource)[0];
				PropertyDescriptor cell = TypeDescriptor.GetProperties(row)[column];
				string shown = (string)cell.GetValue(row);
				if (value == null)
					value = otherEnumName(db, new Key(33, 1, 1));

				cell.SetValue(row, value);

				// Trim lets the cell hand back the value padded. The Undo check below compares
				// without trimming, so it must give back exactly the text first shown.
				Assert.Equal(value, ((string)cell.GetValue(row)).Trim());
				Assert.True(db.CanUndo);
				db.Undo();
				Assert.Equal(shown, (string)cell.GetValue(row));
			}
		}

		/// <summary>The number boxes of the master screens take a decimal separator as typing.</summary>
		[Theory]
		[InlineData(typeof(StationSpeedDialMasterScreen))]
		[InlineData(typeof(StationSOLRELORPayLoadMasterScreen))]
		public void NumberBoxTakesADecimalSeparator(Type type)
		{
			using (Control screen = open(type, create()))
			{
				NumericUpDown number = find<NumericUpDown>(screen);

				// Text that ends in a separator must be kept as typed rather than parsed away into
				// Value.
				number.Text = "1.";

				Assert.Equal("1.", number.Text);
			}
		}

		/// <summary>Class 2 and 4 items named through ClassTypeId.</summary>
		[Fact]
		public void SystemFormShowsTheValuesAndWritesAnEdit()
		{
			Database db = create();
			Key key = new Key(4, 71, 54);
			using (Control screen = open(typeof(SystemCongestionScreen), db))
			{
				DatabaseFieldBox field = box(screen, key);
				Assert.Equal(db[key][0], field.Text);
				// Only the class 2 box's presence is checked, not its value.
				Assert.NotNull(box(screen, new Key(2, 17)));
				string value = otherEnumName(db, key);

				enter(field, value);

				Assert.Equal(value, db[key][0]);
			}
		}

		[Fact]
		public void KeyPatternScreenPicksItsTemplateScreen()
		{
			Database db = create();
			using (Control screen = open(typeof(KeyPatternScreen), db))
			{
				Assert.IsType<KeyPattern6KTScreen>(find<KeyPatternTemplateScreen>(screen));
				// setPatternTemplate is private, so it is reached through reflection to swap the
				// template control in place.
				typeof(KeyPatternScreen).GetMethod("setPatternTemplate", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(screen, new object[] { typeof(KeyPattern12KTScreen) });
				Assert.IsType<KeyPattern12KTScreen>(find<KeyPatternTemplateScreen>(screen));
			}
		}

		/// <summary>
		/// An extension of no station blanks the pattern number; Default and View > Refresh then
		/// change nothing, and a view button starts again at pattern 1.
		/// </summary>
		[Fact]
		public void KeyPatternScreenTakesABlankPatternNumber()
		{
			Database db = create();
			using (Control screen = open(typeof(KeyPatternScreen), db))
			{
				string before = db[new Key(14, 1, 1, 3)][0];
				// Controls.Find with searchAll true searches every level, and [0] takes the first
				// match. An extension of no station should leave the pattern box blank.
				screen.Controls.Find("extensionBox", true)[0].Text = "999";
				Assert.Equal("", screen.Controls.Find("patternBox", true)[0].Text);
				// The Default click handler is run directly with a null sender.
				typeof(KeyPatternScreen).GetMethod("btnDefault_Click", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(screen, new object[] { null, EventArgs.Empty });
				((IScreen)screen).RefreshBinding(db);
				Assert.Equal(before, db[new Key(14, 1, 1, 3)][0]);
				typeof(KeyPatternScreen).GetMethod("setPatternTemplate", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(screen, new object[] { typeof(KeyPattern12KTScreen) });
				Assert.Equal("1", screen.Controls.Find("patternBox", true)[0].Text);
			}
		}

		/// <summary>The IP screens keep both entries of a setting equal through MultipleKeyEditor.</summary>
		sealed class TwoKeyScreen : AbstractFormScreen
		{
			/// <summary>
			/// MultipleKeyEditor is given keys 54 and 55; the form's box is the one tagged with the
			/// first key.
			/// </summary>
			public TwoKeyScreen() : base(new MultipleKeyEditor(new Key(4, 71, 54), new Key(4, 71, 55))) { }
		}

		[Fact]
		public void MultipleKeyEditorWritesTheValueToItsUpdateKeys()
		{
			Database db = create();
			using (Control screen = open(typeof(TwoKeyScreen), db))
			{
				DatabaseFieldBox field = box(screen, new Key(4, 71, 54));
				string value = otherEnumName(db, new Key(4, 71, 54));

				enter(field, value);

				Assert.Equal(value, db[new Key(4, 71, 54)][0]);
				// The second key must match the value entered through the first key's box.
				Assert.Equal(value, db[new Key(4, 71, 55)][0]);
			}
		}
	}
}
