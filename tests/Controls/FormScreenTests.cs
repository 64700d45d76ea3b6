/*
 * Checks form screens against a Database held in a MemoryStore built for version 0xa03 with
 * country code 2. Each screen is hosted in a shown form and bound with BindDatabase. The tests
 * then check that field boxes show the stored values and that edits reach the database.
 */
using System.Linq;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Screens2;
using Xunit;

namespace Programmer.Tests.Controls
{
	public class FormScreenTests
	{
		[Fact]
		public void FormScreenShowsAFieldAndWritesAnEditIntoTheDatabase()
		{
			Database db = new Database(new MemoryStore(new DbVersion(0xa03, 0, (CountryCode)2)));
			using (Form form = new Form())
			{
				SystemSchedDataBackupScreen first = new SystemSchedDataBackupScreen();
				form.Controls.Add(first);
				form.Show();
				first.BindDatabase(db);
				first.Dispose();

				// a screen opened after another was closed still binds and writes
				SystemCOOptionsScreen screen = new SystemCOOptionsScreen();
				form.Controls.Add(screen);
				db[new Key(2, 12)][0] = "2";
				screen.BindDatabase(db);
				// Each field's editor is a child control named "editor" followed by the key's
				// string form.
				NumericFieldBox box = (NumericFieldBox)screen.Controls["editor" + new Key(2, 12)];
				Assert.Equal("2", box.Text);

				box.Text = box.Max.ToString();
				// WriteValue pushes the box's text into the bound record at once, instead of
				// waiting for the box to lose focus.
				box.DataBindings[0].WriteValue();
				Assert.Equal(box.Max.ToString(), db[new Key(2, 12)][0]);
			}
		}

		[Fact]
		public void ExtensionModeShowsTheStationsExtensionAtOnce()
		{
			Database db = new Database(new MemoryStore(new DbVersion(0xa03, 0, (CountryCode)2)));
			db[new Key(10, 2, 3)][0] = "203";
			db[new Key(18, 8)][0] = "3";
			using (Form form = new Form())
			{
				AcdSystemGeneralScreen screen = new AcdSystemGeneralScreen();
				form.Controls.Add(screen);
				form.Show();
				screen.BindDatabase(db);
				screen.ChangeExtensionMode(true);
				// Searches two levels of controls, the screen's children and theirs, for one
				// showing the station's extension "203".
				Assert.Contains(screen.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()), c => c.Text == "203");
			}
		}
	}
}
