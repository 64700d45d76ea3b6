using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Dialogs;
using Programmer.Tests.Models;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Utilities
{
	public class NavigationTests
	{
		static readonly DbVersion Us = new DbVersion(2822, 0, CountryCode.USA);

		/// <summary>
		/// Screens over classes or item indices that no shipped metadata holds: class 39; the IP
		/// block class (2, 1, 2); the Module, ModuleCard and MGS classes; a fourth index of item
		/// 17.6 and a second of item 17.15; the ECS cabinets' cards 65 to 133 of item 1.8. See README.
		/// </summary>
		internal static readonly string[] WaitOnEcsMetadata = {
			"Class39StationLabelKeyNameMasterScreen", "IPBlockFile1SIPVTrunkMasterScreen",
			"IPBlockFile1SIP_DNSVTrunkCardScreen", "NetworkIPCampusRemoteScreen",
			"OptimizedGeneralOfficeCodeMasterECS2Screen", "OptimizedRouting10DigitMasterECS2Screen",
			"OptimizedRoutingAreaCodeMasterECS2Screen", "OptimizedSpecificByPassMasterECS2Screen",
			"PortMasterScreen", "OptimizedRoutingRouteTblECS2Screen" };

		/// <summary>
		/// The 2.512 metadata sets no optimized route table count, so item 17.6 holds no route table
		/// for the route table grid of these screens. See README.
		/// </summary>
		internal static readonly string[] WaitOn2512RouteTables = {
			"OptimizedRoutingAreaCodeMasterScreen", "OptimizedGeneralOfficeCodeMasterScreen",
			"OptimizedSpecificByPassMasterScreen" };

		/// <summary>
		/// A database file made from a version's default data, as File > New makes it.
		/// </summary>
		internal static string NewDatabaseFile(DbVersion version)
		{
			Stream data = Factory.GetDatabaseVersion(version).DefaultDataStream;
			data.Position = 0;
			string ext = data.ReadByte() == 'P' && data.ReadByte() == 'K' ? ".pbx" : ".sdt";
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
			FileManager.CreateFile(path, data);
			return path;
		}

		static void allNodes(IEnumerable nodes, ArrayList found)
		{
			foreach (ScreenTreeNode node in nodes)
			{
				found.Add(node);
				allNodes(node.Nodes, found);
			}
		}

		/// <summary>
		/// Only US metadata exists in the tree; the Japanese and EU maps are built from it under
		/// their country. The oldest version (2.512) has fewer stations and no key pattern classes
		/// 16 and 33.
		/// </summary>
		[Theory]
		[InlineData(CountryCode.USA, 2822, 0)]
		[InlineData(CountryCode.USA, 2, 512)]
		[InlineData(CountryCode.Japan, 2822, 0)]
		[InlineData(CountryCode.Europe, 2822, 0)]
		public void MapsBuildAndEveryNodeOpensItsScreen(CountryCode country, int major, int minor)
		{
			DbVersion version = new DbVersion(major, minor, CountryCode.USA);
			string path = NewDatabaseFile(version);
			Database db = new Database(FileManager.OpenDatabaseFile(path));
			try
			{
				IScreenMap map;
				if (country == CountryCode.USA)
					map = new ScreenMap(db, USScreenItemMap.BuildMap(db.Metadata));
				else
				{
					DatabaseMetadata dm = (DatabaseMetadata)db.Metadata.Clone();
					dm.Version = new DbVersion(major, minor, country);
					map = new JaltetraScreenMap(dm, JaltetraScreenItemMap.BuildMap(dm));
				}
				Assert.NotEmpty(map.Categories);
				Assert.NotEmpty(map.ItemNumbers);

				ArrayList nodes = new ArrayList();
				allNodes(map.Categories, nodes);
				allNodes(map.ItemNumbers, nodes);
				Preferences preferences = new Preferences();
				using (EditPanel panel = new EditPanel())
				{
					foreach (ScreenTreeNode node in nodes)
					{
						if (node.Screen == null)
							continue;
						if (country != CountryCode.USA)
						{
							// their data needs metadata of that country: the screen is only made
							using (Control screen = (Control)Activator.CreateInstance(node.Screen))
								Assert.IsAssignableFrom<Programmer.Controls.IScreen>(screen);
							continue;
						}
						if (Array.IndexOf(WaitOnEcsMetadata, node.Screen.Name) >= 0
							|| major == 2 && Array.IndexOf(WaitOn2512RouteTables, node.Screen.Name) >= 0)
							continue;
						panel.OpenScreen(node.Screen, db, preferences, null);
						Assert.True(panel.IsScreenOpen(node.Screen), node.Text);
					}
				}
			}
			finally
			{
				db.DataSource.Dispose();
				File.Delete(path);
			}
		}

		/// <summary>
		/// Runs the job over a 2563 US database whose port table defines stations 1 and 2 and trunk
		/// 3, with an opener of the US tree's screens, by caption, in an edit panel.
		/// </summary>
		static void overUsPorts(Action<Database, Func<string, IScreen>> job)
		{
			string path = NewDatabaseFile(new DbVersion(2563, 0, CountryCode.USA));
			Database db = new Database(FileManager.OpenDatabaseFile(path));
			try
			{
				PortTableTests.Define(db, "Station", 1, 2);
				PortTableTests.Define(db, "Trunk", 3);
				ArrayList nodes = new ArrayList();
				allNodes(new ScreenMap(db, USScreenItemMap.BuildMap(db.Metadata)).Categories, nodes);
				using (Form form = new Form())
				{
					EditPanel panel = new EditPanel();
					form.Controls.Add(panel);
					form.Show();
					job(db, caption =>
					{
						panel.OpenScreen(nodes.Cast<ScreenTreeNode>().Single(n => n.Text == caption).Screen, db, new Preferences(), null);
						return panel.GetScreen();
					});
				}
			}
			finally
			{
				db.DataSource.Dispose();
				File.Delete(path);
			}
		}

		/// <summary>
		/// Stations > Restriction and Trunk Features > Line Parameter-Time, Line Attribute and
		/// Ringing Parameter of the US tree, over stations and a trunk of the port table, show a
		/// setting of the first one as the database holds it and write an edit to it.
		/// </summary>
		[Fact]
		public void UsStationRestrictionAndTrunkFeatureScreensShowAndWriteTheirSettings()
		{
			overUsPorts((db, open) =>
			{
				Action<string, string, Key, int> edit = (caption, property, key, field) =>
				{
					db[key][field] = "3";
					AbstractGridScreen grid = (AbstractGridScreen)open(caption);
					DataGridAbstractFieldColumn column = (DataGridAbstractFieldColumn)grid.TableStyles[0].GridColumnStyles[property];
					Assert.Equal("3", Convert.ToString(grid[0, grid.TableStyles[0].GridColumnStyles.IndexOf(column)]));

					column.PropertyDescriptor.SetValue(((IList)grid.DataSource)[0], "2");

					Assert.Equal("2", db[key][field]);
				};
				edit("Restriction", "TollNight", new Key(10, 23, 1, 2), 1);
				edit("Line Parameter-Time", "COFlashTime", new Key(11, 15, 1), 0);
				edit("Line Attribute", "UNARelayNo", new Key(11, 28, 1), 0);
				edit("Ringing Parameter", "LoudRingerRelayNo", new Key(11, 35, 1), 0);
			});
		}

		/// <summary>
		/// System Numbering > Station/Trunk/Group Numbering of the US tree, over stations and a
		/// trunk of the port table, shows their access numbers and writes an edit of one.
		/// </summary>
		[Fact]
		public void UsStationTrunkGroupNumberingShowsAndWritesTheAccessNumbers()
		{
			overUsPorts((db, open) =>
			{
				db[new Key(10, 2, 2)][0] = "102";
				db[new Key(11, 2, 1)][0] = "801";
				AbstractGridScreen[] grids = ((Control)open("Station/Trunk/Group Numbering")).Controls.OfType<AbstractGridScreen>().ToArray();
				AbstractGridScreen stations = grids.Single(g => g is Programmer.Screens2.StationNumberingScreen);
				AbstractGridScreen trunks = grids.Single(g => g is Programmer.Screens2.TrunkNumberingScreen);
				Assert.Equal("102", Convert.ToString(stations[1, 0]).Trim());
				Assert.Equal("801", Convert.ToString(trunks[0, 0]).Trim());

				((DataGridAbstractFieldColumn)trunks.TableStyles[0].GridColumnStyles["AccessNumber"]).PropertyDescriptor.SetValue(((IList)trunks.DataSource)[0], "802");

				Assert.Equal("802", db[new Key(11, 2, 1)][0]);
			});
		}

		/// <summary>
		/// Incoming Calls > Delayed Ringing Stations of the US tree, over a trunk of the port table,
		/// shows one column per delayed ringing station as Mono binds and draws them, and a value
		/// written into the second column lands in that element only.
		/// </summary>
		[Fact]
		public void UsDelayedRingingStationsShowTheirColumnsAndWriteTheSecondOnly()
		{
			overUsPorts((db, open) =>
			{
				db[new Key(11, 33, 1, 2)][0] = "2";
				AbstractGridScreen grid = (AbstractGridScreen)open("Delayed Ringing Stations");
				GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
				Assert.Equal(db.Metadata.Classes[11].Items[33].Dimensions[0], columns.Count);
				Assert.True(grid.VisibleColumnCount > 1);
				Assert.Equal(1, grid.HitTest(grid.GetCellBounds(0, 1).Location + new System.Drawing.Size(2, 2)).Column);
				Assert.Equal("2", Convert.ToString(grid[0, 1]).Trim());
				string first = db[new Key(11, 33, 1, 1)][0];

				grid[0, 1] = "1";

				Assert.Equal("1", db[new Key(11, 33, 1, 2)][0]);
				Assert.Equal(first, db[new Key(11, 33, 1, 1)][0]);
			});
		}

		[Fact]
		public void FileManagerOpensEachFileTypeAndRefusesOthers()
		{
			string pbx = NewDatabaseFile(Us);
			string sdt = NewDatabaseFile(new DbVersion(2563, 0, CountryCode.USA));
			string adb = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".adb");
			string txt = Path.ChangeExtension(adb, ".txt");
			EcsFile.Create(adb, Factory.GetDatabaseVersion(Us)).Dispose();
			File.WriteAllText(txt, "not a database");
			try
			{
				Assert.Equal(".pbx", Path.GetExtension(pbx));
				Assert.Equal(".sdt", Path.GetExtension(sdt));
				using (IElementStore s = FileManager.OpenDatabaseFile(pbx))
					Assert.Equal(Us, s.Version);
				using (IElementStore s = FileManager.OpenDatabaseFile(sdt))
					Assert.Equal(new DbVersion(2563, 0, CountryCode.USA), s.Version);
				using (IElementStore s = FileManager.OpenDatabaseFile(adb))
					Assert.IsType<EcsFile>(s);
				Assert.Throws<ApplicationException>(() => FileManager.OpenDatabaseFile(txt));
			}
			finally
			{
				foreach (string f in new string[] { pbx, sdt, adb, txt })
					File.Delete(f);
			}
		}
	}
}
