using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Screens2;
using Xunit;

namespace Programmer.Tests.Controls
{
	public class GridScreenTests
	{
		static readonly DbVersion US = new DbVersion(0xa03, 0, (CountryCode)2);

		[Fact]
		public void ParkOrbitGridShowsRowsUnderTheirKeysAndWritesAnEditIntoTheDatabase()
		{
			Database db = new Database(new MemoryStore(US));
			db[new Key(7, 1, 2)][0] = "702";
			using (Form form = new Form())
			using (ParkOrbitsScreen screen = new ParkOrbitsScreen())
			{
				form.Controls.Add(screen);
				form.Show();
				screen.BindDatabase(db);
				Application.DoEvents();

				Assert.Equal("702", screen[1, 1]);
				Assert.Contains(new Key(7, 1), screen.GetElementKeys());
				Assert.True(screen.SelectElement(new Key(7, 1, 3)));
				Assert.Equal(new DataGridCell(2, 1), screen.CurrentCell);
				Assert.Equal(new Key(7, 1, 3), screen.GetSelectKeys()[0]);

				screen[2, 1] = "703";
				Assert.Equal("703", db[new Key(7, 1, 3)][0]);
			}
		}

		[Fact]
		public void PastingOneRowOverSelectedRowsCountsUpTheAutoIncrementColumn()
		{
			Database db = new Database(new MemoryStore(US));
			using (Form form = new Form())
			using (ParkOrbitsScreen screen = new ParkOrbitsScreen())
			{
				form.Controls.Add(screen);
				form.Show();
				screen.BindDatabase(db);
				screen.SelectRow(1);
				screen.SelectRow(2);
				screen.SelectRow(3);
				Clipboard.SetDataObject("800", true);
				screen.PasteFromClipboard();

				Assert.Equal("800", db[new Key(7, 1, 2)][0]);
				Assert.Equal("801", db[new Key(7, 1, 3)][0]);
				Assert.Equal("802", db[new Key(7, 1, 4)][0]);
				Assert.NotEqual("800", db[new Key(7, 1, 1)][0]);

				screen.CopyToClipboard();
				string usage = db[new Key(4, 24, 2)][0];
				Assert.Equal("800\t" + usage + "\r\n801\t" + usage + "\r\n802\t" + usage, Clipboard.GetDataObject().GetData(DataFormats.Text));
			}
		}

		[Fact]
		public void AfterAGridEditTheNextScreenOpensInTheEditPanel()
		{
			Database db = new Database(new MemoryStore(US));
			using (Form form = new Form())
			{
				Programmer.Dialogs.EditPanel panel = new Programmer.Dialogs.EditPanel();
				form.Controls.Add(panel);
				form.Show();
				panel.OpenScreen(typeof(ParkOrbitsScreen), db, new Programmer.Utilities.Preferences(), null);
				((ParkOrbitsScreen)panel.GetScreen())[2, 1] = "703";
				panel.OpenScreen(typeof(SystemCOOptionsScreen), db, new Programmer.Utilities.Preferences(), null);
				Assert.IsType<SystemCOOptionsScreen>(panel.GetScreen());
			}
		}
	}
}
