using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Xunit;

namespace Programmer.Tests.Screens2
{
	public class Screens2Tests
	{
		const string US = "a02.sdt", ECS = "b06.pbx";

		/// <summary>
		/// A new database file made from the version's defaults, opened as the program opens it.
		/// </summary>
		static Database open(string which, out string path)
		{
			DbVersion v = which == US ? new DbVersion(0xa02, 0x200, CountryCode.DEFAULT) : new DbVersion(0xb06, 0, CountryCode.DEFAULT);
			path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + which.Substring(3));
			Stream defaults = Factory.GetDatabaseVersion(v).DefaultDataStream;
			defaults.Position = 0;
			using (FileStream fs = File.Create(path))
				defaults.CopyTo(fs);
			return new Database(path.EndsWith(".pbx") ? (IElementStore) PbxFile.Open(path) : SdtFile.Open(path));
		}

		/// <summary>
		/// Opens the screen as the edit panel does: public constructor, extension mode, tool tips,
		/// then the database; shown in a form so its grids bind.
		/// </summary>
		static Form show(IScreen screen, Database db)
		{
			Form form = new Form();
			((Control) screen).Dock = DockStyle.Fill;
			form.Controls.Add((Control) screen);
			form.Show();
			screen.ChangeExtensionMode(false);
			screen.ToggleToolTipText(false);
			screen.BindDatabase(db);
			Application.DoEvents();
			return form;
		}

		static CurrencyManager rows(DataGrid g)
		{
			return g.DataSource == null ? null : (CurrencyManager) g.BindingContext[g.DataSource, g.DataMember];
		}

		/// <summary>
		/// The screen of that name in Programmer.Screens2, made through its public constructor.
		/// </summary>
		static IScreen create(string name)
		{
			return (IScreen) Activator.CreateInstance(typeof(IScreen).Assembly.GetType("Programmer.Screens2." + name, true));
		}

		static IEnumerable<Control> all(Control c)
		{
			yield return c;
			foreach (Control child in c.Controls)
				foreach (Control d in all(child))
					yield return d;
		}

		public static IEnumerable<object[]> Families()
		{
			yield return new object[] { ECS, "HelpScreen" };                         // system, class 4
			yield return new object[] { US, "ParkHuntPageNumberingScreen" };          // system numbering, class 7
			yield return new object[] { US, "StationDoorPhoneRingingPortScreen" };    // stations, class 10
			yield return new object[] { US, "TrunkNetworkEMTieLinesScreen" };        // trunks, class 11
			yield return new object[] { US, "TollRestrictionTable0603Screen" };       // toll restriction, class 6
			yield return new object[] { US, "OptimizedSpecificByPassMasterScreen" };  // optimized routing, class 17
			yield return new object[] { ECS, "AcdSupervisorScreen" };                 // ACD, class 21
			yield return new object[] { ECS, "NetworkExternalTableMasterScreen" };    // network, class 28
			yield return new object[] { ECS, "NoTemplate_15MasterScreen" };           // key patterns, class 15
			yield return new object[] { US, "StationTextMsgMasterScreen" };           // station text, class 26
		}

		/// <summary>
		/// The screen opens over a new database, shows its values and writes an edit made in its
		/// grid into the database file.
		/// </summary>
		[Theory]
		[MemberData(nameof(Families))]
		public void ScreenShowsAndWritesAnEdit(string which, string name)
		{
			string path;
			Database db = open(which, out path);
			IScreen screen = create(name);
			Form form = show(screen, db);
			try
			{
				AbstractGridScreen grid = all((Control) screen).OfType<AbstractGridScreen>().First(g => rows(g) != null && rows(g).Count > 0);
				GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
				int col = Enumerable.Range(0, columns.Count).First(i => columns[i] is DataGridAbstractFieldColumn && !columns[i].ReadOnly);
				DataGridAbstractFieldColumn column = (DataGridAbstractFieldColumn) columns[col];
				grid.CurrentCell = new DataGridCell(0, col);
				Key key = grid.GetSelectKeys().Single();
				Assert.Equal(Convert.ToString(column.PropertyDescriptor.GetValue(rows(grid).List[0])), Convert.ToString(grid[0, col]));

				byte[] before = (byte[]) db[key].Binary.Clone();
				List<string> candidates = new List<string> { "1", "2", "7", "12", "201", "ABC" };
				for (FieldMetadata f = db[key].Metadata.FirstField; f != null; f = f.Next)
					if (f is EnumMetadata)
						foreach (EnumItem item in ((EnumMetadata) f).EnumItems)
							candidates.Add(item.Name);
				string written = null;
				foreach (string value in candidates)
				{
					try { column.PropertyDescriptor.SetValue(rows(grid).List[0], value); }
					catch (Exception) { continue; }
					if (!db[key].Binary.SequenceEqual(before)) { written = value; break; }
				}
				Assert.NotNull(written);
				byte[] after = (byte[]) db[key].Binary.Clone();
				db.DataSource.Dispose();
				Database reopened = new Database(path.EndsWith(".pbx") ? (IElementStore) PbxFile.Open(path) : SdtFile.Open(path));
				Assert.Equal(after, reopened[key].Binary);
				reopened.DataSource.Dispose();
			}
			finally
			{
				form.Dispose();
				File.Delete(path);
			}
		}

		/// <summary>
		/// A key edited on pattern 2 and left by showing patterns 1 and 3 changes pattern 2 only:
		/// the key boxes are bound again at each pattern, and write into the pattern shown alone.
		/// </summary>
		[Fact]
		public void AKeyEditChangesOnlyThePatternShown()
		{
			withScreen("KeyPatternScreen", delegate(Database db, IScreen screen, Form form)
			{
				Control pattern = all((Control) screen).First(c => c.Name == "patternBox");
				Func<KeyFieldBox> key3 = () => all((Control) screen).OfType<KeyFieldBox>().First(k => (string) k.Tag == "3");
				string before = db[new Key(14, 1, 2, 3)][0];
				pattern.Text = "2";
				key3().Focus();
				// what a choice from the key type list runs: the key writes what the user changes
				typeof(KeyFieldBox).GetMethod("setText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key3(), new object[] { "CO Line Key" });
				pattern.Text = "1";
				pattern.Text = "3";
				key3().Focus();
				pattern.Focus();
				Application.DoEvents();
				Assert.Equal("CO Line Key", db[new Key(14, 1, 2, 3)][0]);
				Assert.Equal(before, db[new Key(14, 1, 1, 3)][0]);
				Assert.Equal(before, db[new Key(14, 1, 3, 3)][0]);
			});
		}

		/// <summary>
		/// A type chosen on a key writes the parameter the key then shows: Hunt Group Key from
		/// the key type list its default hunt group 1, and a Hunt Group Key dropped with hunt
		/// group 7 that 7.
		/// </summary>
		[Fact]
		public void AKeyTypeChosenOnAKeyWritesTheParameterItShows()
		{
			withKeyListOnKey3(delegate(Database db, IScreen screen, KeyFieldBox key3)
			{
				KeyFieldBox key4 = all((Control) screen).OfType<KeyFieldBox>().First(k => (string) k.Tag == "4");
				ComboBox list = key3.Parent.Controls.OfType<ComboBox>().Single();
				list.SelectedIndex = list.FindStringExact("Hunt Group Key");
				Assert.Equal(new[] { "Hunt Group Key", "1" }, db[new Key(14, 1, 1, 3)].Value);
				all((Control) screen).First(c => c.Name == "patternBox").Focus();
				// what a drop of a Hunt Group Key with hunt group 7 runs
				typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key4,
					new object[] { new DragEventArgs(new DataObject("Hunt Group Key\t7"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy) });
				Assert.Equal("7", key4.ParameterText);
				Assert.Equal(new[] { "Hunt Group Key", "7" }, db[new Key(14, 1, 1, 4)].Value);
			});
		}

		/// <summary>
		/// A right-click on the focused key 3 opens the key type list beside it; the type chosen
		/// there is written into key 3 of the pattern shown, with its parameter, and no other key.
		/// </summary>
		[Fact]
		public void ARightClickedKeyListsTheTypesAndTheChoiceWritesThatKeyOnly()
		{
			withKeyListOnKey3(delegate(Database db, IScreen screen, KeyFieldBox key3)
			{
				string before = db[new Key(14, 1, 1, 4)][0];
				ComboBox list = key3.Parent.Controls.OfType<ComboBox>().Single();
				Assert.True(list.Focused);
				// typed, the list completes the name ("CO L" -> CO Line Key)
				foreach (char c in "CO L")
					typeof(ComboBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new KeyPressEventArgs(c) });
				Assert.Equal("CO Line Key", db[new Key(14, 1, 1, 3)][0]);
				Assert.Equal(key3.ParameterText, db[new Key(14, 1, 1, 3)][1]);
				Assert.Equal(before, db[new Key(14, 1, 1, 4)][0]);
				Assert.Equal(before, db[new Key(14, 1, 2, 3)][0]);
				all((Control) screen).First(c => c.Name == "patternBox").Focus();
				Assert.Empty(key3.Parent.Controls.OfType<ComboBox>());
			});
		}

		/// <summary>
		/// The key type list opened by a right-click on key 3 closes with no error when the focus
		/// moves to the key name tree, and key 3 keeps its type.
		/// </summary>
		[Fact]
		public void LeavingTheKeyTypeListForTheKeyNameTreeClosesItAndKeepsTheType()
		{
			withKeyListOnKey3(delegate(Database db, IScreen screen, KeyFieldBox key3)
			{
				string before = db[new Key(14, 1, 1, 3)][0];
				all((Control) screen).First(c => c.Name == "keyList").Focus();
				Assert.Empty(key3.Parent.Controls.OfType<ComboBox>());
				Assert.Equal(before, db[new Key(14, 1, 1, 3)][0]);
			});
		}

		/// <summary>
		/// Key 3 takes types with a number (Hunt Group Key) and a list (Paging Group Key) parameter
		/// in turn, and patterns whose key 3 holds one or the other, with no error: the type then
		/// chosen is written into the pattern shown alone.
		/// </summary>
		[Fact]
		public void AKeyTakesNumberAndListParametersInTurnAndWritesThePatternShown()
		{
			withKeyListOnKey3(delegate(Database db, IScreen screen, KeyFieldBox key3)
			{
				ComboBox list = key3.Parent.Controls.OfType<ComboBox>().Single();
				list.SelectedIndex = list.FindStringExact("Hunt Group Key");
				list.SelectedIndex = list.FindStringExact("Paging Group Key");
				Assert.Equal(new[] { "Paging Group Key", "ALL" }, db[new Key(14, 1, 1, 3)].Value);
				list.SelectedIndex = list.FindStringExact("Hunt Group Key");
				db[new Key(14, 1, 2, 3)].Value = new[] { "ACD Group", "ALL" };
				Control pattern = all((Control) screen).First(c => c.Name == "patternBox");
				pattern.Text = "2";
				Assert.Equal("ALL", key3.ParameterText);
				pattern.Text = "1";
				list.SelectedIndex = list.FindStringExact("CO Line Key");
				Assert.Equal("CO Line Key", db[new Key(14, 1, 1, 3)][0]);
				Assert.Equal(new[] { "ACD Group", "ALL" }, db[new Key(14, 1, 2, 3)].Value);
			});
		}

		/// <summary>
		/// Once Headset Control Key is picked on key 3 from the list and key 4 is clicked, a click
		/// on key 3 gives it the keystrokes: Delete resets it, and no parameter box covers it.
		/// </summary>
		[Fact]
		public void AfterTheKeyTypeListAClickedKeyIsResetByDelete()
		{
			withKeyListOnKey3(delegate(Database db, IScreen screen, KeyFieldBox key3)
			{
				string none = db[new Key(14, 1, 1, 3)][0];
				ComboBox list = key3.Parent.Controls.OfType<ComboBox>().Single();
				list.SelectedIndex = list.FindStringExact("Headset Control Key");
				foreach (KeyFieldBox key in new[] { all((Control) screen).OfType<KeyFieldBox>().First(k => (string) k.Tag == "4"), key3 })
				{
					// what a left click runs: the key selected, then its mouse down
					typeof(Control).GetMethod("Select", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool), typeof(bool) }, null).Invoke(key, new object[] { true, true });
					typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
				}
				Assert.Equal("Headset Control Key", db[new Key(14, 1, 1, 3)][0]);
				// Delete, as the window system hands it to the control with the keyboard focus
				foreach (Control focused in all(key3.FindForm()).Where(c => c.Focused))
					typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, new object[] { new KeyEventArgs(Keys.Delete) });
				Assert.Equal(none, db[new Key(14, 1, 1, 3)][0]);
				Assert.DoesNotContain(key3.Controls.Cast<Control>(), c => c.Visible);
			});
		}

		/// <summary>
		/// Hunt Group Key picked on key 3 from the list (its type, then its default parameter) and
		/// 23 typed into its parameter are undone and redone step by step as Edit > Undo and Redo
		/// do, the screen rebound and key 3 focused, with no error: each step is shown and held,
		/// though a step leaves the key with hunt group 0, which it cannot take.
		/// </summary>
		[Fact]
		public void AKeyTypePickedAndItsParameterTypedAreUndoneAndRedoneStepByStep()
		{
			withKeyListOnKey3(delegate(Database db, IScreen screen, KeyFieldBox key3)
			{
				Key key = new Key(14, 1, 1, 3);
				string[] none = db[key].Value;
				ComboBox list = key3.Parent.Controls.OfType<ComboBox>().Single();
				list.SelectedIndex = list.FindStringExact("Hunt Group Key");
				// the list is left, and a click on the key focuses its parameter box, which is left
				// once 23 is typed
				Control pattern = all((Control) screen).First(c => c.Name == "patternBox");
				pattern.Focus();
				key3.FindForm().ActiveControl = key3;
				Application.DoEvents();
				key3.Controls.OfType<DatabaseFieldBox>().Single().Text = "23";
				pattern.Focus();
				string[][] steps = { none, new[] { "Hunt Group Key", "0" }, new[] { "Hunt Group Key", "1" }, new[] { "Hunt Group Key", "23" } };
				Assert.Equal(steps[3], db[key].Value);
				for (int i = 0; i < 6; i++)
				{
					Element done = i < 3 ? db.Undo() : db.Redo();
					screen.RefreshBinding(db);
					screen.SelectElement(done.Key);
					int step = i < 3 ? 2 - i : i - 2;
					Assert.Equal(steps[step], db[key].Value);
					Assert.Equal(steps[step][0], key3.Text);
					if (step > 0)
						Assert.Equal(steps[step][1], key3.ParameterText);
				}
			});
		}

		/// <summary>
		/// An extension of no station blanks the pattern number; Default then writes no pattern,
		/// and Default and View > Refresh raise no error.
		/// </summary>
		[Fact]
		public void DefaultAndRefreshAfterAnExtensionOfNoStationChangeNothing()
		{
			withScreen("KeyPatternScreen", delegate(Database db, IScreen screen, Form form)
			{
				string before = db[new Key(14, 1, 1, 3)][0];
				all((Control) screen).First(c => c.Name == "extensionBox").Text = "999";
				Assert.Equal("", all((Control) screen).First(c => c.Name == "patternBox").Text);
				((Button) all((Control) screen).First(c => c.Name == "btnDefault")).PerformClick();
				Assert.Equal(before, db[new Key(14, 1, 1, 3)][0]);
				screen.RefreshBinding(db);
			});
		}

		/// <summary>
		/// A name picked in the key name tree becomes the tree's value while tool tips are off,
		/// as they are at the start.
		/// </summary>
		[Fact]
		public void AKeyNamePickedInTheTreeIsItsValue()
		{
			withScreen("KeyPatternScreen", delegate(Database db, IScreen screen, Form form)
			{
				EnumFieldTreeView list = all((Control) screen).OfType<EnumFieldTreeView>().Single();
				TreeNode leaf = all(list).OfType<TreeView>().Single().Nodes[0].Nodes[0];
				leaf.TreeView.SelectedNode = leaf;
				Assert.Equal(leaf.Text, list.Text);
			});
		}

		/// <summary>
		/// The zone paging group screens open, the extension one with its port columns in
		/// extension mode, and keep their columns on View > Refresh.
		/// </summary>
		[Theory]
		[InlineData("COIncomingPagingGroupMiscScreen")]
		[InlineData("COIncomingPagingGroupMiscExtScreen")]
		public void AZonePagingGroupScreenOpensAndRefreshes(string name)
		{
			withScreen(name, delegate(Database db, IScreen screen, Form form)
			{
				GridColumnStylesCollection columns = ((DataGrid) screen).TableStyles[0].GridColumnStyles;
				int count = columns.Count;
				Assert.Equal(name.EndsWith("ExtScreen"), columns[0] is DataGridExtensionModeColumn);
				screen.RefreshBinding(db);
				Assert.Equal(count, ((DataGrid) screen).TableStyles[0].GridColumnStyles.Count);
			});
		}

		/// <summary>
		/// A decimal point typed into the number box of a master screen, which the box takes as
		/// a keystroke, raises no error and leaves a number of the box's range.
		/// </summary>
		[Theory]
		[InlineData(ECS, "NoTemplate_15MasterScreen")]
		[InlineData(US, "StationSpeedDialMasterScreen")]
		[InlineData(US, "ISDNBChannelAssignMasterScreen")]
		public void ADecimalPointTypedIntoTheNumberBoxIsNoError(string which, string name)
		{
			withScreen(which, name, delegate(Database db, IScreen screen, Form form)
			{
				NumericUpDown box = all((Control) screen).OfType<NumericUpDown>().First();
				box.Text = box.Minimum + ".";
				Application.DoEvents();
				Assert.InRange(box.Value, box.Minimum, box.Maximum);
			});
		}

		/// <summary>
		/// Shows the key pattern screen over a US database with the key type list open on key 3,
		/// as a right-click on the focused key opens it, and hands them to check.
		/// </summary>
		static void withKeyListOnKey3(Action<Database, IScreen, KeyFieldBox> check)
		{
			withScreen("KeyPatternScreen", delegate(Database db, IScreen screen, Form form)
			{
				KeyFieldBox key3 = all((Control) screen).OfType<KeyFieldBox>().First(k => (string) k.Tag == "3");
				// the window's active control, as a click on the key makes it
				form.ActiveControl = key3;
				// what the right-click handler runs past its check of the entry assembly, which the
				// test host's domain lacks
				typeof(KeyFieldBox).GetMethod("createComboBox", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key3, null);
				check(db, screen, key3);
			});
		}

		/// <summary>
		/// Shows the screen of that name over a new US database, as the edit panel opens it, and
		/// hands the database, the screen and its window to check.
		/// </summary>
		static void withScreen(string name, Action<Database, IScreen, Form> check)
		{
			withScreen(US, name, check);
		}

		static void withScreen(string which, string name, Action<Database, IScreen, Form> check)
		{
			string path;
			Database db = open(which, out path);
			IScreen screen = create(name);
			Form form = show(screen, db);
			try
			{
				check(db, screen, form);
			}
			finally
			{
				form.Dispose();
				db.DataSource.Dispose();
				File.Delete(path);
			}
		}

		/// <summary>
		/// On the No Template Key grid, a key's type and parameter set in its two columns are
		/// written to that key of the pattern shown, and Copy Range of that pattern copies both.
		/// </summary>
		[Fact]
		public void ANoTemplateKeyTakesItsTypeAndParameterAndCopyRangeCopiesThem()
		{
			withScreen("NoTemplate_14MasterScreen", delegate(Database db, IScreen screen, Form form)
			{
				all((Control) screen).OfType<NumericUpDown>().Single().Value = 2;
				AbstractGridScreen grid = all((Control) screen).OfType<AbstractGridScreen>().Single();
				GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
				columns[0].PropertyDescriptor.SetValue(rows(grid).List[2], "Hunt Group Key");
				columns[1].PropertyDescriptor.SetValue(rows(grid).List[2], "47");
				Assert.Equal("47", Convert.ToString(grid[2, 1]));
				Assert.Equal(new[] { "Hunt Group Key", "47" }, db[new Key(14, 1, 2, 3)].Value);
				// what Edit > Copy Range... runs for the screen's class, source 2, "4-5"
				db.CopySpecial(grid.GetElementKeys()[0].Class, -1, 2, new[] { 4, 5 });
				Assert.Equal(new[] { "Hunt Group Key", "47" }, db[new Key(14, 1, 4, 3)].Value);
				Assert.Equal(new[] { "Hunt Group Key", "47" }, db[new Key(14, 1, 5, 3)].Value);
			});
		}

		/// <summary>
		/// A wizard page lists the dialed numbers of its own system number only, and the history
		/// keeps one entry per system, dialed number and route class.
		/// </summary>
		[Fact]
		public void WizardPageListsTheDialHistoryOfItsSystem()
		{
			string path;
			Database db = open(ECS, out path);
			PbxFile file = (PbxFile) db.DataSource;
			OptimizedRoutingDialHistory history = file.OptRtDialPreferences.OptimizedRoutingDialHistory;
			history.Add(info(2, "1212", 1));
			history.Add(info(1, "1312", 2));
			history.Add(info(1, "1415", 2));
			history.Add(info(1, "1415", 2));
			history.Add(info(1, "1415", 3));
			Assert.Equal(3, history.GetInformationForSysNum(1).Length);
			Assert.Equal(3, history.GetInformationForDialedNum("1415", 1, 3).RouteClassNumber);
			Assert.Null(history.GetInformationForDialedNum("1415", 2, 2));

			Form form = show(create("OptimizedRoutingMainRemote1"), db);
			try
			{
				ListView numbers = all(form).OfType<ListView>().First(l => l.Name == "listView1");
				Assert.Equal(new[] { "1312", "1415", "1415" }, numbers.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
			}
			finally
			{
				form.Dispose();
				db.DataSource.Dispose();
				File.Delete(path);
			}
		}

		/// <summary>
		/// A new dialed number typed on a wizard page that lists a saved one, and taken on with
		/// Next, leaves the saved entry as it was.
		/// </summary>
		[Fact]
		public void ANewDialedNumberLeavesTheSavedOneAsItWas()
		{
			string path;
			Database db = open(ECS, out path);
			OptimizedRoutingDialHistory history = ((PbxFile) db.DataSource).OptRtDialPreferences.OptimizedRoutingDialHistory;
			history.Add(info(1, "1312", 1));
			Form form = show(create("OptimizedRoutingMainRemote1"), db);
			try
			{
				all(form).First(c => c.Name == "textBox1").Text = "1718";
				((Button) all(form).First(c => c.Name == "save")).PerformClick();
				Assert.Equal(new[] { "1312" }, history.GetInformationForSysNum(1).Select(i => i.DialedNumber));
			}
			finally
			{
				form.Dispose();
				db.DataSource.Dispose();
				File.Delete(path);
			}
		}

		static OptimizedRoutingDialInformation info(int sys, string dialed, int routeClass)
		{
			OptimizedRoutingDialInformation i = new OptimizedRoutingDialInformation();
			i.SystemNumber = sys;
			i.DialedNumber = dialed;
			i.RouteClassNumber = routeClass;
			return i;
		}

		/// <summary>
		/// The key-pattern screen shows the KT-3 template on a US database, and moves to its class
		/// 15 twin for an attendant pattern key.
		/// </summary>
		[Theory]
		[InlineData(US, "KeyPatternKT3Screen", "KeyPatternKT3_15Screen")]
		public void KeyPatternScreenPicksTheTemplateOfTheSystem(string which, string template14, string template15)
		{
			string path;
			Database db = open(which, out path);
			IScreen screen = create("KeyPatternScreen");
			Form form = show(screen, db);
			try
			{
				Func<string> shown = () => all((Control) screen).First(c => c.Name == "template").GetType().Name;
				Assert.Equal(template14, shown());
				screen.SelectElement(new Key(15, 1, 1, 1));
				Assert.Equal(template15, shown());
			}
			finally
			{
				form.Dispose();
				db.DataSource.Dispose();
				File.Delete(path);
			}
		}
	}
}
