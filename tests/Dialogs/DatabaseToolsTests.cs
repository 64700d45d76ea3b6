/*
 * Drives the database tools on in-memory databases that DefaultDatabase builds: remote merge,
 * default value checking, Copy Range and station flipping. It also checks how several dialogs lay
 * out their buttons. Each dialog is built and its controls are set as a user would set them, then
 * the tool method is called with the values the dialog hands out, and the results are read back
 * through the Database indexers. ReportsTests uses DefaultDatabase as well.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Dialogs;
using Programmer.Security;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Dialogs
{
	public class DatabaseToolsTests
	{
		/// <summary>A database on a copy of a version's default data.</summary>
		internal static Database DefaultDatabase(int major = 0xa02, int minor = 0x200)
		{
			// The resource is copied into a MemoryStream so that each database gets its own
			// writable copy and changes never reach the embedded defaults.
			MemoryStream copy = new MemoryStream();
			DbVersion v = new DbVersion(major, minor, CountryCode.DEFAULT);
			// The resource name is built from the version's ToString. A version with no such
			// resource gives a null stream, and CopyTo on it throws.
			using (Stream defaults = typeof(Database).Assembly.GetManifestResourceStream("Pelbetro.Metadata." + v + ".defaults.sdt"))
			{
				defaults.CopyTo(copy);
			}
			// The copy is rewound so that SdtFile reads it from its first byte.
			copy.Position = 0;
			return new Database(SdtFile.UseStream(copy));
		}

		[Fact]
		public void MergeRemoteCopiesMappedStationsOnly()
		{
			Database local = DefaultDatabase();
			Database remote = DefaultDatabase();
			remote[new Key(10, 2, 1)][0] = "301";
			remote[new Key(10, 2, 2)][0] = "302";
			// ports maps remote station 1 to local station 5, and only mapped stations are merged,
			// so remote station 2 stays out.
			Hashtable ports = new Hashtable();
			ports[1] = 5;
			// The returned builder collects error text, which stays empty when the merge succeeds.
			StringBuilder errors = new DatabaseConverter(local).MergeRemote(remote.DataSource, 1, new Hashtable(), ports);
			Assert.Equal(string.Empty, errors.ToString());
			Assert.Equal("301", local[new Key(10, 2, 5)][0].Trim());
			// Local station 1 stays empty, because the map moves the data to station 5 rather than
			// also writing it under station 1.
			Assert.Equal(string.Empty, local[new Key(10, 2, 1)][0].Trim());
			Assert.Equal(string.Empty, local[new Key(10, 2, 2)][0].Trim());
		}

		[Fact]
		public void MergeRemoteOfAnotherVersionMergesNothing()
		{
			Database local = DefaultDatabase();
			// The remote database is built with another minor number; MergeRemote must report text
			// containing "differs" and leave the local data unchanged.
			Database remote = DefaultDatabase(0xa02, 0x100);
			remote[new Key(10, 2, 1)][0] = "301";
			Hashtable ports = new Hashtable();
			ports[1] = 1;
			Assert.Contains("differs", new DatabaseConverter(local).MergeRemote(remote.DataSource, 2, new Hashtable(), ports).ToString());
			Assert.Equal(string.Empty, local[new Key(10, 2, 1)][0].Trim());
		}

		[Fact]
		public void DefaultValueCheckerFindsAChangedValue()
		{
			Database db = DefaultDatabase();
			using (DefaultValueChecker dlg = new DefaultValueChecker(db))
			{
				// The class combo is the dialog's first control. Selecting class 7 by its text
				// prefix sets what GetClazz and GetE1 return.
				ComboBox classes = (ComboBox)dlg.Controls[0];
				classes.SelectedIndex = classes.FindString(new ClassID(7) + ".");
				StringBuilder before = new StringBuilder();
				// With fresh defaults the report is empty; after 7.2.3 changes, the report must
				// begin with that key.
				db.CheckAgainstDefault(dlg.GetClazz(), dlg.GetE1(), before);
				db[new Key(7, 2, 3)][0] = "501";
				StringBuilder after = new StringBuilder();
				db.CheckAgainstDefault(dlg.GetClazz(), dlg.GetE1(), after);
				Assert.Equal(string.Empty, before.ToString());
				Assert.StartsWith(new Key(7, 2, 3).ToString(), after.ToString());
			}
		}

		[Fact]
		public void DefaultValueCheckerShowsTheDefaultOfAChangedKey()
		{
			Database db = DefaultDatabase(0xa03, 0);
			// Value sets both fields at once, and the report lists the current and default values
			// comma-separated.
			db[new Key(14, 1, 1, 1)].Value = new[] { "Trunk Group Key", "OPT" };
			using (DefaultValueChecker dlg = new DefaultValueChecker(db))
			{
				ComboBox classes = (ComboBox)dlg.Controls[0];
				classes.SelectedIndex = classes.FindString(new ClassID(14) + ".");
				StringBuilder report = new StringBuilder();
				db.CheckAgainstDefault(dlg.GetClazz(), dlg.GetE1(), report);
				Assert.Contains("Current: Trunk Group Key,OPT Default: None,0 ", report.ToString());
			}
		}

		[Fact]
		public void CopyRangeCopiesKeyPatternOneToPatternsTwoAndThree()
		{
			// Pattern 1 of class 14 gets two keys set. The destination "2-3" expands to patterns 2
			// and 3, which must then hold the same values, while pattern 4 keeps its default of
			// None.
			Database db = DefaultDatabase(0xa03, 0);
			db[new Key(14, 1, 1, 1)].Value = new[] { "Group Park Key", "3" };
			db[new Key(14, 1, 1, 62)].Value = new[] { "Hunt Group Key", "2" };
			using (SpecialCopyDialog dlg = new SpecialCopyDialog(db))
			{
				dlg.Classes = new[] { new ClassID(14) };
				dlg.Show();
				dlg.Controls["stringDestination"].Text = "2-3";
				db.CopySpecial(dlg.GetSourceClass(), dlg.GetSourceItem(), dlg.GetSourceE1(), dlg.GetDestinationE1());
			}
			for (int pattern = 2; pattern <= 3; pattern++)
			{
				Assert.Equal(new[] { "Group Park Key", "3" }, db[new Key(14, 1, pattern, 1)].Value);
				Assert.Equal(new[] { "Hunt Group Key", "2" }, db[new Key(14, 1, pattern, 62)].Value);
			}
			Assert.Equal("None", db[new Key(14, 1, 4, 1)][0]);
		}

		/// <summary>
		/// An empty part of the destination list, as a doubled comma or a hyphen before a comma
		/// leaves it, names no pattern.
		/// </summary>
		[Fact]
		public void CopyRangeSkipsAnEmptyPartOfTheDestinations()
		{
			using (SpecialCopyDialog dlg = new SpecialCopyDialog(DefaultDatabase(0xa03, 0)))
			{
				dlg.Classes = new[] { new ClassID(14) };
				dlg.Show();
				// In "2-" the empty end of the range is dropped and 2 is kept, and the doubled
				// comma leaves an empty part, so 2 and 4 remain.
				dlg.Controls["stringDestination"].Text = "2-,,4";
				Assert.Equal(new[] { 2, 4 }, dlg.GetDestinationE1());
			}
		}

		[Fact]
		public void FlipStationDataExchangesTheSettingsOfTwoStations()
		{
			// Swapping stations 101 and 102 carries their other settings with them: the 55 in 10.4
			// moves from station 2 to station 1, and station 1's 10.3 value must show at station
			// 2.
			Database db = DefaultDatabase();
			db[new Key(10, 2, 1)][0] = "101";
			db[new Key(10, 2, 2)][0] = "102";
			db[new Key(10, 4, 2)][0] = "55";
			// The value is captured before the flip because it moves to station 2.
			string distance = db[new Key(10, 3, 1)][0];
			using (FlipStationDataDialog dlg = new FlipStationDataDialog())
			{
				dlg.Controls["firstBox"].Text = "101";
				dlg.Controls["secondBox"].Text = "102";
				// The dialog finds the two stations by the numbers typed into its boxes.
				dlg.FlipStationData(db);
			}
			Assert.Equal("102", db[new Key(10, 2, 1)][0].Trim());
			Assert.Equal("101", db[new Key(10, 2, 2)][0].Trim());
			Assert.Equal("55", db[new Key(10, 4, 1)][0].Trim());
			Assert.Equal(string.Empty, db[new Key(10, 4, 2)][0].Trim());
			Assert.Equal(distance, db[new Key(10, 3, 2)][0]);
		}

		/// <summary>
		/// Under Mono the dialogs without a control box (login, Copy Range, connection password,
		/// class selection, system date, default key names, security accounts) show their buttons
		/// inside their window.
		/// </summary>
		[Fact]
		public void DialogsWithoutAControlBoxHoldTheirButtons()
		{
			Programmer.Tests.MainForms.MainWindowJobs.SecurityOff(new Preferences());
			Database db = DefaultDatabase();
			SpecialCopyDialog copy = new SpecialCopyDialog(db);
			copy.Classes = new[] { new ClassID(14) };
			// the category tree that the main window gives the security manager
			FieldInfo categories = typeof(SecurityManager).GetField("_catnodes", BindingFlags.NonPublic | BindingFlags.Instance);
			object given = categories.GetValue(SecurityManager.Instance);
			categories.SetValue(SecurityManager.Instance, new TreeNode[0]);
			// the key label dialog makes its default file in the folder of the last file opened
			Preferences labels = new Preferences();
			// A random temp folder becomes the last folder opened, and it is deleted with its
			// contents at the end.
			labels.FileDialogInitialDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			foreach (Form dialog in new Form[] { new SecurityLoginDialog(), copy, new ConnectionPasswordDialog(),
				new MultipleSelectionDialog(), new SystemDateDialog(db.Metadata), new KeyLabelsNameDialog(db, labels),
				new SecurityManagerDialog(new ArrayList()), new SecurityAccountForm(string.Empty, true) })
				using (dialog)
				{
					dialog.Show();
					Application.DoEvents();
					// Only visible buttons count, found through nested containers, and each dialog
					// must have at least one.
					Button[] buttons = buttonsIn(dialog).Where(b => b.Visible).ToArray();
					Assert.True(buttons.Length > 0, dialog.Name);
					// Each button's rectangle is mapped to the screen and back into the dialog's
					// client coordinates, and it must lie wholly inside the client area.
					foreach (Button button in buttons)
						Assert.True(dialog.ClientRectangle.Contains(dialog.RectangleToClient(button.RectangleToScreen(button.ClientRectangle))),
							dialog.Name + "." + button.Name);
				}
			categories.SetValue(SecurityManager.Instance, given);
			Directory.Delete(labels.FileDialogInitialDirectory, true);
		}

		static IEnumerable<Button> buttonsIn(Control c)
		{
			// A control's own buttons come first, then the buttons of every child, to any depth.
			return c.Controls.OfType<Button>().Concat(c.Controls.Cast<Control>().SelectMany(buttonsIn));
		}
	}
}
