using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Dialogs;
using Programmer.Security;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.MainForms
{
	/// <summary>
	/// Tools menu jobs run from the main window over an ECS database file, as the program starts it.
	/// </summary>
	public class ToolsMenuTests : IDisposable
	{
		static readonly DbVersion Version = new DbVersion(2822, 0, CountryCode.USA);
		readonly string _path = NavigationTests.NewDatabaseFile(Version);
		readonly MainForm _form;

		public ToolsMenuTests()
		{
			Preferences preferences = new Preferences();
			SecurityManager security = SecurityManager.Instance;
			security.setPreferences(preferences);
			security.DeactivateSecurityManager();
			typeof(SecurityManager).GetField("_secManEnabled", BindingFlags.NonPublic | BindingFlags.Instance)
				.SetValue(security, SecurityManager.SecurityLevel.INVALID);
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

		static T get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		Database database
		{
			get { return get<Database>(_form, "_database"); }
		}

		/// <summary>
		/// Clicks a Tools menu item after the menu's popup; each modal dialog it opens is handed,
		/// in turn, to the next of the answers, which fill it and close it.
		/// </summary>
		void click(string item, params Action<Form>[] answers)
		{
			Queue<Action<Form>> left = new Queue<Action<Form>>(answers);
			Form answered = null;
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != answered);
					if (dialog == null || left.Count == 0)
						return;
					answered = dialog;
					left.Dequeue()(dialog);
				};
				timer.Start();
				MenuItem tools = get<MenuItem>(_form, "menuTools");
				tools.GetType().GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tools, new object[] { EventArgs.Empty });
				MenuItem menu = get<MenuItem>(_form, item);
				menu.PerformClick();
				Application.DoEvents();
			}
		}

		static void ok(Form dialog)
		{
			dialog.DialogResult = DialogResult.OK;
		}

		[Fact]
		public void MergeRemoteBringsAMappedStationOfTheRemoteFileIn()
		{
			string remote = NavigationTests.NewDatabaseFile(Version);
			try
			{
				using (IElementStore store = FileManager.OpenDatabaseFile(remote))
					new Database(store)[new Key(10, 2, 1)][0] = "301";
				click("menuToolsMergeRemote", dialog =>
				{
					get<TextBox>(dialog, "fileBox").Text = remote;
					get<NumericUpDown>(dialog, "remoteBox").Value = 2;
					get<DataGridView>(dialog, "portGrid").Rows.Add("1", "5");
					get<Button>(dialog, "accepter").PerformClick();
				});
				Assert.Equal("301", database[new Key(10, 2, 5)][0].Trim());
			}
			finally
			{
				File.Delete(remote);
			}
		}

		[Fact]
		public void FlipStationExchangesTwoStationsAfterTheWarning()
		{
			database[new Key(10, 2, 1)][0] = "101";
			database[new Key(10, 2, 2)][0] = "102";
			click("menuToolsFlipStation", ok, dialog =>
			{
				get<TextBox>(dialog, "firstBox").Text = "101";
				get<TextBox>(dialog, "secondBox").Text = "102";
				get<Button>(dialog, "accepter").PerformClick();
			});
			Assert.Equal("102", database[new Key(10, 2, 1)][0].Trim());
			Assert.Equal("101", database[new Key(10, 2, 2)][0].Trim());
		}

		[Fact]
		public void SnmpDiagnosticsStartsTheUtilityNextToTheProgram()
		{
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
			string before = Environment.GetEnvironmentVariable("TMPDIR");
			Environment.SetEnvironmentVariable("TMPDIR", folder);
			try
			{
				click("menuToolsSNMPDiag");
				string report = Path.Combine(folder, "ECSSnmpUtility.txt");
				for (int i = 0; i < 100 && !(File.Exists(report) && File.ReadAllText(report).Length > 0); i++)
					System.Threading.Thread.Sleep(100);
				Assert.StartsWith("SNMP diagnostics for 127.0.0.1", File.ReadAllText(report));
			}
			finally
			{
				Environment.SetEnvironmentVariable("TMPDIR", before);
				Directory.Delete(folder, true);
			}
		}
	}
}
