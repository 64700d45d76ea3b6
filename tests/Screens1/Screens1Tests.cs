/*
 * Binds part 029 screens to a new .pbx database made from version b06's defaults, each in a shown
 * form. The tests check that grids and boxes show element values and write edits back. They also
 * check that rows map to keys through the element's first index, and that a master screen's day
 * and night grids switch and address different elements.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Screens1;
using Xunit;

namespace Programmer.Tests.Screens1
{
	/// <summary>
	/// Screens of part 029 bound, as EditPanel binds them, to a database made from a version's
	/// default data.
	/// </summary>
	public class Screens1Tests
	{
		static Database newDatabase()
		{
			// Each call writes a new temporary file, so tests never share data.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pbx");
			Stream defaults = Factory.GetDatabaseVersion(new DbVersion(0xb06, 0, CountryCode.DEFAULT)).DefaultDataStream;
			defaults.Position = 0;
			using (FileStream fs = File.Create(path))
				defaults.CopyTo(fs);
			return new Database(PbxFile.Open(path));
		}

		static T open<T>(Database db) where T : Control, IScreen, new()
		{
			T screen = new T();
			Form form = new Form();
			screen.Dock = DockStyle.Fill;
			form.Controls.Add(screen);
			// The form is shown before BindDatabase, so the screen's controls have a binding
			// context when data binds.
			form.Show();
			screen.BindDatabase(db);
			return screen;
		}

		static Control[] all(Control c)
		{
			// Collects every descendant depth first, excluding c itself.
			return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x))).ToArray();
		}

		[Fact]
		public void GridShowsTheItemWritesAnEditAndMapsRowsToKeys()
		{
			Database db = newDatabase();
			JaltetraGrid218Screen grid = open<JaltetraGrid218Screen>(db);

			// One row per entry in the first dimension of item 2.18.
			Assert.Equal(db.Metadata.Classes[2].Items[18].Dimensions[0], grid.BindingContext[grid.DataSource].Count);
			// Row 3 holds the element whose first index is 4, since rows count from 0.
			Assert.Equal(db[new Key(2, 18, 4)][0], grid[3, 0]);
			grid[3, 0] = "05/05";
			Assert.Equal("05/05", db[new Key(2, 18, 4)][0]);

			// RowForKey: the element's E1 picks the row; KeyForCell: the row's ID is the key's E1.
			Assert.True(grid.SelectElement(new Key(2, 18, 5)));
			// Key 2.18.5 selects row 4.
			Assert.Equal(4, grid.CurrentCell.RowNumber);
			Assert.Equal(new Key(2, 18, 5), grid.GetSelectKeys().Single());
		}

		[Fact]
		public void FormShowsTheElementAndWritesAnEdit()
		{
			Database db = newDatabase();
			JaltetraClass4132Screen form = open<JaltetraClass4132Screen>(db);
			Key key = new Key(4, 9);

			// The box is found by its Tag, which holds the key it edits.
			Control box = all(form).First(c => key.Equals(c.Tag));
			Assert.Equal(db[key][0], box.Text);
			box.Text = "21";
			// WriteValue pushes the text into the database now rather than waiting for validation.
			box.DataBindings["Text"].WriteValue();
			Assert.Equal("21", db[key][0]);
		}

		[Fact]
		public void MasterSwitchesDayAndNightGridsAndKeysEachByItsFirstIndex()
		{
			Database db = newDatabase();
			COIncomingDNISMasterScreen master = open<COIncomingDNISMasterScreen>(db);
			AbstractGridScreen[] grids = all(master).OfType<AbstractGridScreen>().ToArray();
			AbstractGridScreen day = grids.Single(g => g.Name == "day"), night = grids.Single(g => g.Name == "night");

			day[4, 0] = "123";
			Assert.Equal("123", db[new Key(25, 1, 1, 5)][0]);
			Assert.NotEqual("123", night[4, 0]);

			day.CurrentCell = new DataGridCell(4, 0);
			Assert.Equal(new Key(25, 1, 1, 5), day.GetSelectKeys().Single());

			Assert.False(night.Visible);
			// Checking the night radio button swaps which grid is visible.
			all(master).OfType<RadioButton>().Single(r => r.Name == "radioNight").Checked = true;
			Assert.True(night.Visible);
			Assert.False(day.Visible);
			night.CurrentCell = new DataGridCell(4, 0);
			// The night grid's keys have 2 as their third index where the day grid's have 1.
			Assert.Equal(new Key(25, 1, 2, 5), night.GetSelectKeys().Single());
		}
	}
}
