/*
 * Checks grid screens bound to a Database: how rows and columns map to record keys and fields,
 * paste, copy, clear, undo and default, and opening screens in an EditPanel. It also checks that
 * real mouse messages land on the right cell. Each grid is hosted in a shown Form so its window
 * handle exists before binding. Some tests use a MemoryStore. Others use a database file created
 * by NavigationTests.NewDatabaseFile and opened through FileManager, as the program opens one.
 * Private or protected members (_anchor, table0602, table0603_1, HorizScrollBar) are reached by
 * reflection, so renaming them makes GetField or GetProperty return null and the test throw.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Screens2;
using Programmer.Tests.MainForms;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Controls
{
	public class GridScreenTests
	{
		/// <summary>
		/// Only the version is shared; each test builds its own Database on it, so no test sees
		/// another's edits.
		/// </summary>
		static readonly DbVersion US = new DbVersion(0xa03, 0, (CountryCode)2);

		/// <summary>
		/// A new database file made from the US version's defaults.
		/// </summary>
		static Database defaults()
		{
			// Unlike the MemoryStore tests, these screens see a database file as FileManager opens
			// it.
			string path = NavigationTests.NewDatabaseFile(new DbVersion(0xa02, 0x200, CountryCode.DEFAULT));
			return new Database(FileManager.OpenDatabaseFile(path));
		}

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
				// Lets the messages the screen queued while binding run before any cell is read.
				Application.DoEvents();

				// Row r shows key (7, 1, r + 1). For example, row 1 shows key 7-1-2, and selecting
				// key 7-1-3 makes row 2 current, as the next asserts expect.
				Assert.Equal("702", screen[1, 0]);
				Assert.Contains(new Key(7, 1), screen.GetElementKeys());
				Assert.True(screen.SelectElement(new Key(7, 1, 3)));
				Assert.Equal(new DataGridCell(2, 0), screen.CurrentCell);
				Assert.Equal(new Key(7, 1, 3), screen.GetSelectKeys()[0]);

				// The indexer setter writes straight through to the bound record, with no further
				// step needed.
				screen[2, 0] = "703";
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
				// One value pasted over the three selected rows 1 to 3 (keys 7-1-2 to 7-1-4) is
				// counted up per row: 800, 801, 802. Row 0 (key 7-1-1) is left as it was.
				screen.PasteFromClipboard();

				Assert.Equal("800", db[new Key(7, 1, 2)][0]);
				Assert.Equal("801", db[new Key(7, 1, 3)][0]);
				Assert.Equal("802", db[new Key(7, 1, 4)][0]);
				Assert.NotEqual("800", db[new Key(7, 1, 1)][0]);

				screen.CopyToClipboard();
				string usage = db[new Key(4, 24, 2)][0];
				// Copy gives the tab-separated columns of each selected row, with CRLF between
				// rows and none after the last. The second column's value is read from key 4-24-2
				// rather than written into the test.
				Assert.Equal("800\t" + usage + "\r\n801\t" + usage + "\r\n802\t" + usage, Clipboard.GetDataObject().GetData(DataFormats.Text));
			}
		}

		[Fact]
		public void PasteUndoAndPasteAgainWriteBothPastesIntoTheDatabase()
		{
			Database db = defaults();
			using (Form form = new Form())
			using (SystemSpeedDialListScreen screen = new SystemSpeedDialListScreen())
			{
				form.Controls.Add(screen);
				form.Show();
				screen.BindDatabase(db);
				Clipboard.SetDataObject("555", true);
				// Row 1, column 1 is field 1 of key 5-1-2.
				screen.CurrentCell = new DataGridCell(1, 1);
				screen.PasteFromClipboard();
				// The column's editor shows the pasted value at once, while the database is read
				// only after RefreshBinding.
				Assert.Equal("555", ((DataGridAbstractFieldColumn) screen.TableStyles[0].GridColumnStyles[1]).Editor.Text);
				screen.RefreshBinding(db);
				Assert.Equal("555", db[new Key(5, 1, 2)][1]);

				db.Undo();
				screen.RefreshBinding(db);
				// Undo brings back the empty value this database file starts with.
				Assert.Equal("", db[new Key(5, 1, 2)][1]);
				// the rebinds kept the current cell
				screen.PasteFromClipboard();
				Assert.Equal("555", db[new Key(5, 1, 2)][1]);

				// Edit > Default: the editor that showed 555 goes, the cell's new one shows the default
				Control shown = ((DataGridAbstractFieldColumn) screen.TableStyles[0].GridColumnStyles[1]).Editor;
				screen.SetSelectedToDefault(db);
				screen.RefreshBinding(db);
				Assert.Equal("", db[new Key(5, 1, 2)][1]);
				Assert.False(shown.Visible);
				Assert.Equal("", ((DataGridAbstractFieldColumn) screen.TableStyles[0].GridColumnStyles[1]).Editor.Text);
			}
		}

		[Fact]
		public void ClearEmptiesTheTwoSelectedCellsAndUndoBringsThemBack()
		{
			Database db = defaults();
			db[new Key(5, 1, 2)][1] = "555";
			db[new Key(5, 1, 3)][1] = "556";
			using (Form form = new Form())
			using (SystemSpeedDialListScreen screen = new SystemSpeedDialListScreen())
			{
				form.Controls.Add(screen);
				form.Show();
				screen.BindDatabase(db);
				screen.CurrentCell = new DataGridCell(2, 1);
				// the block from row 1 to the current cell, as a Shift click spans it
				typeof(AbstractGridScreen).GetField("_anchor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, new DataGridCell(1, 1));
				Assert.True(screen is Clearable);
				((Clearable)screen).ClearValues();
				Assert.Equal("", db[new Key(5, 1, 2)][1]);
				Assert.Equal("", db[new Key(5, 1, 3)][1]);
				Assert.Equal("", ((DataGridAbstractFieldColumn) screen.TableStyles[0].GridColumnStyles[1]).Editor.Text);
				// Field 0 of the row, outside the selected column, keeps its value.
				Assert.Equal("1", db[new Key(5, 1, 2)][0]);

				// The test undoes twice and then checks that both old values are back; the state
				// after one Undo is not checked.
				db.Undo();
				db.Undo();
				Assert.Equal("555", db[new Key(5, 1, 2)][1]);
				Assert.Equal("556", db[new Key(5, 1, 3)][1]);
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
				// The edit panel builds the screen from its type, binding it to db with fresh
				// preferences.
				panel.OpenScreen(typeof(ParkOrbitsScreen), db, new Programmer.Utilities.Preferences(), null);
				((ParkOrbitsScreen)panel.GetScreen())[2, 0] = "703";
				// Opening the next screen right after an edit to the grid must still succeed and
				// leave that screen current.
				panel.OpenScreen(typeof(SystemCOOptionsScreen), db, new Programmer.Utilities.Preferences(), null);
				Assert.IsType<SystemCOOptionsScreen>(panel.GetScreen());
			}
		}

		[Fact]
		public void TollRestrictionPlanColumnsCountFromTheRestrictionMethodAndADialTableCellOpensItsExceptions()
		{
			Database db = defaults();
			db[new Key(6, 2, 1)][1] = "2";
			using (Form form = new Form())
			using (TollRestrictionTableMasterScreen screen = new TollRestrictionTableMasterScreen())
			{
				form.Controls.Add(screen);
				form.Show();
				screen.BindDatabase(db);
				// Private screen fields read by reflection; the names must match the fields of
				// TollRestrictionTableMasterScreen.
				FieldInfo plan = typeof(TollRestrictionTableMasterScreen).GetField("table0602", BindingFlags.NonPublic | BindingFlags.Instance);
				TollRestrictionTable0602Screen grid = (TollRestrictionTable0602Screen)plan.GetValue(screen);
				grid.CurrentCell = new DataGridCell(0, 0);
				Assert.Equal("Deny", grid[0, 0]);
				grid.CurrentCell = new DataGridCell(0, 1);
				FieldInfo exceptions = typeof(TollRestrictionTableMasterScreen).GetField("table0603_1", BindingFlags.NonPublic | BindingFlags.Instance);
				// With field 1 of key 6-2-1 set to 2 and cell (0, 1) made current, the exceptions
				// screen is expected to show table 2.
				Assert.Equal(2, ((TollRestrictionTable0603Screen)exceptions.GetValue(screen)).TableIndex);
			}
		}

		[Fact]
		public void AfterTheStationSwitchTheGroupColumnsStayAndWriteIntoThatStation()
		{
			Database db = defaults();
			using (Form form = new Form())
			using (StationOutCOLineGrpScreen screen = new StationOutCOLineGrpScreen())
			{
				form.Controls.Add(screen);
				form.Show();
				screen.BindDatabase(db);
				screen.TableIndex = 1;
				// After TableIndex is set to 1, the write at row 2, column 1 is expected at key
				// (10, 21, 2, 2, 3).
				screen[2, 1] = "Deny";
				Assert.Equal("Deny", db[new Key(10, 21, 2, 2, 3)][0]);
			}
		}

		/// <summary>
		/// Station Paging Group of an ECS database, opened as the program opens it and paged to the
		/// right on its scroll bar: a click (the mouse messages through the message loop) on a cell
		/// edits the cell under the mouse, and so does a click on another cell while the first is edited.
		/// </summary>
		[Fact]
		public void AClickOnAGridScrolledSidewaysEditsTheCellUnderTheMouse()
		{
			Database db = new Database(FileManager.OpenDatabaseFile(NavigationTests.NewDatabaseFile(new DbVersion(0xb05, 0, CountryCode.DEFAULT))));
			using (Form form = new Form())
			{
				Programmer.Dialogs.EditPanel panel = new Programmer.Dialogs.EditPanel();
				form.Controls.Add(panel);
				form.Show();
				panel.OpenScreen(typeof(COIncomingPagingGroupScreen), db, new Programmer.Utilities.Preferences(), null);
				DataGrid screen = (DataGrid)panel.GetScreen();
				// HorizScrollBar is a protected property of DataGrid, so it is read by reflection.
				Control bar = (Control)typeof(DataGrid).GetProperty("HorizScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen, null);
				// a click on the bar's track right of its thumb: a page to the right
				click(bar, bar.Width - 30, bar.Height / 2);
				Assert.True(screen.FirstVisibleColumn > 0);

				// the columns under two points of the first row, as the grid shows them
				int y = screen.GetCellBounds(0, 0).Y + 5, x1 = screen.Width / 2, x2 = screen.Width * 3 / 4;
				int column1 = screen.HitTest(x1, y).Column, column2 = screen.HitTest(x2, y).Column;
				click(screen, x1, y);
				Assert.Equal(new DataGridCell(0, column1), screen.CurrentCell);
				// and a click while that cell's editor has the focus
				click(screen, x2, y);
				Assert.Equal(new DataGridCell(0, column2), screen.CurrentCell);
			}
		}

		/// <summary>
		/// A left click at the point, as the display sends it.
		/// </summary>
		static void click(Control control, int x, int y)
		{
			// lParam of a mouse message holds x in the low 16 bits and y in the high 16. For
			// example, x = 40 and y = 12 give 12 × 65536 + 40 = 786472. Negative coordinates, or
			// values of 65536 or more, would spill into the other half.
			IntPtr at = (IntPtr)((y << 16) | x);
			// 0x201 and 0x202 are WM_LBUTTONDOWN and WM_LBUTTONUP, and wParam 1 marks the left
			// button as down. Posting only queues the messages; DoEvents below delivers them
			// through the message loop.
			AppTests.post(control.Handle, 0x201, (IntPtr)1, at);
			AppTests.post(control.Handle, 0x202, IntPtr.Zero, at);
			Application.DoEvents();
		}
	}
}
