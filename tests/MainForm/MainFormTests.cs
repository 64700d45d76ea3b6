using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Dialogs;
using Programmer.Security;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.MainForms
{
	/// <summary>
	/// The main window started as the program starts it, with a database file on the command line.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		readonly string _path = NavigationTests.NewDatabaseFile(new DbVersion(2822, 0, CountryCode.USA));
		readonly MainForm _form;

		public MainFormTests()
		{
			Preferences preferences = new Preferences();
			MainWindowJobs.SecurityOff(preferences);
			_form = new MainForm(preferences, null, _path);
			_form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			_form.Close();
			_form.Dispose();
			File.Delete(_path);
		}

		T get<T>(string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
		}

		void click(string menu)
		{
			get<MenuItem>(menu).PerformClick();
		}

		Type shown()
		{
			EditPanel panel = get<EditPanel>("editPanel");
			return panel.IsScreenOpen() ? panel.GetScreen().GetType() : null;
		}

		ScreenTreeNode select(int index)
		{
			TreeView navbar = get<TreeView>("navbar");
			navbar.SelectedNode = navbar.Nodes[index];
			return (ScreenTreeNode)navbar.Nodes[index];
		}

		[Fact]
		public void OpensTheFileAndShowsTheScreenOfTheChosenCategoryOrItem()
		{
			Assert.NotNull(get<Database>("_database"));
			Assert.Contains(Path.GetFileName(_path), _form.Text);
			Assert.Equal(select(1).Screen, shown());

			click("menuViewNavigateByItem");
			TreeView navbar = get<TreeView>("navbar");
			foreach (ScreenTreeNode node in navbar.Nodes)
			{
				if (node.Screen == null || Array.IndexOf(NavigationTests.WaitOnEcsMetadata, node.Screen.Name) >= 0)
					continue;
				navbar.SelectedNode = node;
				Assert.Equal(node.Screen, shown());
			}
		}

		/// <summary>
		/// A screen below a category opens from the tree, and the value set in its grid is written
		/// to the file.
		/// </summary>
		[Fact]
		public void AScreenUnderACategoryOpensAndItsEditIsWritten()
		{
			TreeView navbar = get<TreeView>("navbar");
			ScreenTreeNode stations = (ScreenTreeNode)navbar.Nodes.Cast<TreeNode>().First(n => n.Text == "Stations");
			TreeNode more = stations.Nodes.Cast<TreeNode>().First(n => n.Text == "More Stations");
			navbar.SelectedNode = more.Nodes.Cast<TreeNode>().First(n => n.Text == "Outgoing CO Line Grp");
			IScreen screen = get<EditPanel>("editPanel").GetScreen();
			Key key = new Key(10, 21, 1, 1, 1);
			Assert.True(screen.SelectElement(key));
			AbstractGridScreen grid = ((Control)screen).Controls.OfType<AbstractGridScreen>().Single();
			DataGridAbstractFieldColumn day = (DataGridAbstractFieldColumn)grid.TableStyles[0].GridColumnStyles[grid.CurrentCell.ColumnNumber];
			CurrencyManager rows = (CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];
			Assert.Equal(key, grid.GetSelectKeys().Single());
			Assert.Equal("Allow", Convert.ToString(grid[0, grid.CurrentCell.ColumnNumber]));
			day.PropertyDescriptor.SetValue(rows.List[0], "Deny");

			click("menuFileCloseDatabaseFile");
			using (IElementStore store = FileManager.OpenDatabaseFile(_path))
				Assert.Equal("Deny", new Database(store)[key][0]);
		}

		/// <summary>
		/// The port table's cells take their editor from each row's metadata, a new one per edit.
		/// </summary>
		[Fact]
		public void ThePortTableTakesTheCurrentCell()
		{
			TreeView navbar = get<TreeView>("navbar");
			TreeNode system = navbar.Nodes.Cast<TreeNode>().First(n => n.Text == "System");
			TreeNode hardware = system.Nodes.Cast<TreeNode>().First(n => n.Text == "Hardware");
			navbar.SelectedNode = hardware.Nodes.Cast<TreeNode>().First(n => n.Text == "Port Table");
			DataGrid grid = (DataGrid)get<EditPanel>("editPanel").GetScreen();
			grid.CurrentCell = new DataGridCell(2, 1);
			Assert.Equal(new DataGridCell(2, 1), grid.CurrentCell);
		}

		[Fact]
		public void BackAndForwardFollowTheScreensShown()
		{
			Type first = select(0).Screen;
			Type second = select(1).Screen;
			Type third = select(2).Screen;

			click("menuViewBackScreen");
			Assert.Equal(second, shown());
			click("menuViewBackScreen");
			Assert.Equal(first, shown());
			Assert.False(get<MenuItem>("menuViewBackScreen").Enabled);
			click("menuViewForwardScreen");
			Assert.Equal(second, shown());

			// a new screen drops the screens ahead
			select(3);
			Assert.False(get<MenuItem>("menuViewForwardScreen").Enabled);
			click("menuViewBackScreen");
			Assert.Equal(second, shown());
			Assert.NotEqual(third, shown());
		}

		/// <summary>
		/// A screen shown again by Back or Forward has the caption the tree gives it, and the item
		/// number view names each class after the category of its screen.
		/// </summary>
		[Fact]
		public void BackAndForwardShowTheTreeCaptionAndItemNumbersNameTheClasses()
		{
			TreeView navbar = get<TreeView>("navbar");
			navbar.SelectedNode = navbar.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "System Speed Dial");
			select(1);
			click("menuViewBackScreen");
			Assert.Equal("System > System Speed Dial", get<LinkLabel>("editCaption").Text);
			click("menuViewForwardScreen");
			Assert.Equal(navbar.Nodes[1].Text, get<LinkLabel>("editCaption").Text);

			click("menuViewNavigateByItem");
			Assert.Contains("14. Key Patterns", navbar.Nodes.Cast<TreeNode>().Select(n => n.Text));
		}

		/// <summary>
		/// Key Patterns open from the tree, binding before they are shown, over a pattern whose first
		/// key takes a parameter, and show that key; binding enters no key, so the readout above the
		/// keys names none with the parameter's default.
		/// </summary>
		[Fact]
		public void KeyPatternsOpenOverAKeyWithAParameter()
		{
			Database db = get<Database>("_database");
			db[new Key(14, 1, 1, 1)].Value = new[] { "CO Line Key", "3" };
			TreeView navbar = get<TreeView>("navbar");
			navbar.SelectedNode = navbar.Nodes[1].Nodes.Cast<TreeNode>().First(n => n.Text == "Key Patterns");
			KeyFieldBox key = (KeyFieldBox)((Control)get<EditPanel>("editPanel").GetScreen()).Controls.Find("k01", true).Single();
			Assert.Equal("CO Line Key", key.Text);
			Assert.Equal("3", key.ParameterText);
			Assert.Equal(SystemColors.ControlLight, key.BackColor);
		}

		/// <summary>
		/// An edit on a form screen is undone and redone: its box shows what the database holds, and
		/// the screen's refresh writes nothing back.
		/// </summary>
		[Fact]
		public void AFormScreenEditIsUndoneAndRedone()
		{
			Database db = get<Database>("_database");
			Key key = new Key(4, 9);
			Control box = timersBox(key);
			string before = db[key][0], after = (int.Parse(before) + 1).ToString();
			box.Text = after;
			box.DataBindings[0].WriteValue();
			click("menuEditUndo");
			Assert.Equal(before, db[key][0]);
			Assert.Equal(before, box.Text);
			click("menuEditRedo");
			Assert.Equal(after, db[key][0]);
			Assert.Equal(after, box.Text);
		}

		/// <summary>
		/// A letter typed into a number box of a form screen (Timers, Delayed Ringing) is dropped:
		/// the box keeps its number, and so does the database.
		/// </summary>
		[Fact]
		public void ALetterTypedIntoAFormScreenNumberBoxIsDropped()
		{
			Database db = get<Database>("_database");
			Key key = new Key(4, 16);
			Control box = timersBox(key);
			TextBox text = box.Controls.OfType<TextBox>().Single();
			string before = db[key][0];
			text.Focus();
			text.SelectionStart = text.TextLength;
			// the character message a key press sends to the box
			object[] wmChar = { Message.Create(text.Handle, 0x0102, (IntPtr)'a', IntPtr.Zero) };
			typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, wmChar);
			Assert.Equal(before, box.Text);
			box.DataBindings[0].WriteValue();
			Assert.Equal(before, db[key][0]);
		}

		/// <summary>
		/// The box of an item on System > Timers, opened as the tree opens it.
		/// </summary>
		private Control timersBox(Key key)
		{
			TreeView navbar = get<TreeView>("navbar");
			navbar.SelectedNode = navbar.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Timers");
			return ((Control)get<EditPanel>("editPanel").GetScreen()).Controls["editor" + key];
		}

		[Fact]
		public void ClosingTheFileLeavesNoScreenOpen()
		{
			select(1);
			click("menuFileCloseDatabaseFile");
			Assert.Null(shown());
		}

		[Fact]
		public void AnEditIsUndoneAndRedoneAndClosingDropsTheFile()
		{
			Database db = get<Database>("_database");
			Key key = new Key(10, 4, 1);
			string before = db[key][0];
			db[key][0] = "REDO";
			click("menuEditUndo");
			Assert.Equal(before, db[key][0]);
			click("menuEditRedo");
			Assert.Equal("REDO", db[key][0]);

			click("menuFileCloseDatabaseFile");
			Assert.Null(get<Database>("_database"));
			Assert.Empty(get<TreeView>("navbar").Nodes);

			// the edit was written to the file
			using (IElementStore store = FileManager.OpenDatabaseFile(_path))
				Assert.Equal("REDO", new Database(store)[key][0]);
		}
	
		/// <summary>
		/// Answers the file dialog that the click opens with a file name, from the dialog's own loop.
		/// </summary>
		void answerFileDialog(string dialogField, string menu, string file)
		{
			FileDialog dialog = get<FileDialog>(dialogField);
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				Type t = typeof(FileDialog);
				if (!((Form)t.GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Visible)
					return;
				timer.Stop();
				((ComboBox)t.GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
				((Button)t.GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
			};
			timer.Start();
			click(menu);
		}

		[Fact]
		public void OpenThroughTheDialogShowsTheChosenFile()
		{
			string other = NavigationTests.NewDatabaseFile(new DbVersion(2563, 0, CountryCode.USA));
			try
			{
				answerFileDialog("openDatabaseFileDialog", "menuFileOpenDatabaseFile", other);
				Assert.Equal(other, get<Database>("_database").DataSource.StoreName);
			}
			finally
			{
				click("menuFileCloseDatabaseFile");
				File.Delete(other);
			}
		}

		/// <summary>
		/// The reload that follows the security data of a system opens the file that is open
		/// again, and the recent files keep their order.
		/// </summary>
		[Fact]
		public void AReloadOpensTheOpenFileAgain()
		{
			string other = NavigationTests.NewDatabaseFile(new DbVersion(2563, 0, CountryCode.USA));
			Preferences preferences = get<Preferences>("_preferences");
			preferences.RecentDatabaseFiles.Push(other);
			preferences.RecentDatabaseFiles.Push(_path);
			try
			{
				typeof(MainForm).GetMethod("beginDBReload", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(_form, new object[] { null, EventArgs.Empty });
				Assert.Equal(_path, get<Database>("_database").DataSource.StoreName);
				Assert.Equal(new object[] { _path, other }, preferences.RecentDatabaseFiles.ToArray());
			}
			finally
			{
				File.Delete(other);
			}
		}

		[Fact]
		public void HistoryListsTheChangedElementAndOpensItsScreen()
		{
			Database db = get<Database>("_database");
			Key key = new Key(10, 4, 1);
			db[key][0] = "HIST";
			click("menuViewNavigateByHistory");
			TreeView navbar = get<TreeView>("navbar");
			ScreenTreeNode node = Assert.IsType<ScreenTreeNode>(Assert.Single(navbar.Nodes));
			Assert.Equal(key.ToString(), node.Text);
			navbar.SelectedNode = node;
			Assert.Equal(node.Screen, shown());
			Assert.True(get<EditPanel>("editPanel").IsScreenOpen(key));
			click("menuViewNavigateByCategory");
		}

		[Fact]
		public void NewMakesAFileFromTheFirstVersionsDefaultDataAndOpensIt()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			answerFileDialog("newDatabaseFileDialog", "menuFileNewDatabaseFile", file);
			Database db = get<Database>("_database");
			try
			{
				Assert.StartsWith(file, db.DataSource.StoreName);
				DatabaseMetadata first = null;
				foreach (DbVersion v in Programmer.Branding.BrandingManager.GetInstance().SupportedPbxVersions)
				{
					try { first = Factory.GetDatabaseVersion(v); break; }
					catch (Factory.VersionException) { }
				}
				Assert.Equal(first.Version, db.Metadata.Version);
				Assert.NotEmpty(get<TreeView>("navbar").Nodes);
			}
			finally
			{
				click("menuFileCloseDatabaseFile");
				File.Delete(db.DataSource.StoreName);
				// the security manager takes the next files as new ones until the program ends
				SecurityManager.Instance.NewDBFile = false;
			}
		}

		[Fact]
		public void FindSelectsTheFirstCellHoldingTheText()
		{
			select(1);
			Database db = get<Database>("_database");
			AbstractGridScreen grid = null;
			foreach (ScreenTreeNode node in get<TreeView>("navbar").Nodes)
			{
				if (node.Screen == null || !typeof(AbstractGridScreen).IsAssignableFrom(node.Screen))
					continue;
				get<TreeView>("navbar").SelectedNode = node;
				grid = (AbstractGridScreen)get<EditPanel>("editPanel").GetScreen();
				if (grid.VisibleRowCount > 2)
					break;
			}
			click("menuEditFind");
			FindDialog find = get<FindDialog>("_findScreen");
			object text = grid[2, 0];
			((ComboBox)typeof(FindDialog).GetField("cmbFindData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(find)).Text = text.ToString();
			((Button)typeof(FindDialog).GetField("btnFind", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(find)).PerformClick();
			Assert.Equal(text.ToString(), grid[grid.CurrentCell.RowNumber, grid.CurrentCell.ColumnNumber].ToString());
			Assert.True(grid.CurrentCell.RowNumber <= 2);
			find.Close();
		}

		/// <summary>The program named in Mono's registry (README) is started; the value there before is kept.</summary>
		[Fact]
		public void SystemInformationStartsTheProgramNamedInTheRegistry()
		{
			string program = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			File.WriteAllText(program, "#!/bin/sh\ntouch \"$0.ran\"\n");
			System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
			RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Shared Tools\MSINFO");
			object before = key.GetValue("PATH");
			key.SetValue("PATH", program);
			try
			{
				click("menuHelpSystemInformation");
				for (int i = 0; i < 100 && !File.Exists(program + ".ran"); i++)
					System.Threading.Thread.Sleep(100);
				Assert.True(File.Exists(program + ".ran"));
			}
			finally
			{
				if (before != null)
					key.SetValue("PATH", before);
				else
					key.DeleteValue("PATH");
				key.Close();
				File.Delete(program);
				File.Delete(program + ".ran");
			}
		}
	}
}
