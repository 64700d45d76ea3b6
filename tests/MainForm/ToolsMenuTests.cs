using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Programming;
using FENROREX.GUI;
using FENROREX.Win32;
using Programmer.Dialogs;
using Programmer.Security;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.MainForms
{
	/// <summary>
	/// The main window started as the program starts it, over a database file of a version, with
	/// its menu items clicked and the dialogs they open answered.
	/// </summary>
	public abstract class MainWindowJobs : IDisposable
	{
		protected readonly DbVersion Version;
		protected readonly string DatabaseFile;
		protected readonly MainForm Window;

		protected MainWindowJobs(DbVersion version)
		{
			Version = version;
			DatabaseFile = NavigationTests.NewDatabaseFile(version);
			Preferences preferences = new Preferences();
			SecurityOff(preferences);
			Window = new MainForm(preferences, null, DatabaseFile);
			Window.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Files open without a login, as after View > Preferences > Use Security Manager is cleared
		/// and the program started again.
		/// </summary>
		internal static void SecurityOff(Preferences preferences)
		{
			SecurityManager security = SecurityManager.Instance;
			security.setPreferences(preferences);
			security.DeactivateSecurityManager();
			typeof(SecurityManager).GetField("_secManEnabled", BindingFlags.NonPublic | BindingFlags.Instance)
				.SetValue(security, SecurityManager.SecurityLevel.INVALID);
		}

		public virtual void Dispose()
		{
			Window.Close();
			Window.Dispose();
			File.Delete(DatabaseFile);
		}

		protected static T get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		protected Database database
		{
			get { return get<Database>(Window, "_database"); }
		}

		/// <summary>
		/// Clicks a menu item after its menu's popup; each modal dialog that opens (within the
		/// seconds given) is handed, in turn, to the next of the answers, which fill it and close it.
		/// Returns the number of answers left.
		/// </summary>
		protected int click(string item, double seconds, params Action<Form>[] answers)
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
				MenuItem menu = get<MenuItem>(Window, item);
				for (MenuItem parent = menu.Parent as MenuItem; parent != null; parent = parent.Parent as MenuItem)
					typeof(MenuItem).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(parent, new object[] { EventArgs.Empty });
				menu.PerformClick();
				for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && left.Count > 0; System.Threading.Thread.Sleep(10))
					Application.DoEvents();
				Application.DoEvents();
			}
			return left.Count;
		}

		protected void click(string item, params Action<Form>[] answers)
		{
			click(item, 10, answers);
		}

		protected static void ok(Form dialog)
		{
			dialog.DialogResult = DialogResult.OK;
		}
	}

	/// <summary>
	/// Tools menu jobs run from the main window over a database file of an ECS version.
	/// </summary>
	public class ToolsMenuTests : MainWindowJobs
	{
		public ToolsMenuTests() : base(new DbVersion(2822, 0, CountryCode.USA))
		{
		}

		/// <summary>The item stays disabled while no shipped version is ECS (README); its click runs.</summary>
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

	/// <summary>
	/// Tools > Diagnostics, which needs a connection: the main window over an APS database file,
	/// connected from the Connect menu to the PBX stand-in (stubs/pbx/pbx.py) holding a copy of it.
	/// </summary>
	public class DiagnosticsMenuTests : MainWindowJobs
	{
		readonly string _pbxFile;
		readonly Process _pbx;

		public DiagnosticsMenuTests() : base(new DbVersion(0xa01, 0x200, CountryCode.DEFAULT))
		{
			if (Tapi2App.Instance == null)
				Tapi2App.Initialize();
			_pbxFile = NavigationTests.NewDatabaseFile(Version);
			// the connection dialog takes ports 6001 to 8000
			TcpListener free = Enumerable.Range(6001 + new Random().Next(1900), 100).Select(port => new TcpListener(IPAddress.Loopback, port))
				.First(l => { try { l.Start(); return true; } catch (SocketException) { return false; } });
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			ProcessStartInfo start = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" --port {2} --ftp-port 0 --control-port 0 --password secret --level3 diag",
				Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/pbx/pbx.py"), _pbxFile, port));
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			_pbx = Process.Start(start);
			_pbx.StandardOutput.ReadLine();
			try
			{
				connect(port);
			}
			catch
			{
				Dispose();
				throw;
			}
		}

		void connect(int port)
		{
			click("menuConnectRemoteSystem", 0, dialog =>
			{
				get<RadioButton>(dialog, "apsSystemTypeButton").Checked = true;
				get<IPAddressBox>(dialog, "ipAddressBox").Address = IPAddress.Loopback;
				get<RadioButton>(dialog, "rbNotDefault").Checked = true;
				get<NumericUpDown>(dialog, "PortUpDownBtn").Value = port;
				get<CheckBox>(dialog, "cbRememberPasswd").Checked = true;
				get<TextBox>(dialog, "passwordBox").Text = "secret";
				get<Button>(dialog, "connectButton").PerformClick();
			});
			for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end && !get<ToolBarButton>(Window, "disconnectButton").Enabled; System.Threading.Thread.Sleep(10))
				Application.DoEvents();
			Assert.Equal(LoginLevels.Configurator, get<PelbetroConnection>(Window, "_connection").LoginState);
		}

		public override void Dispose()
		{
			base.Dispose();
			_pbx.Kill();
			_pbx.WaitForExit();
			File.Delete(_pbxFile);
		}

		[Fact]
		public void DiagnosticsLoginAsksAgainUntilTheLevel3PasswordIsGiven()
		{
			List<string> tried = new List<string>();
			Func<string, Action<Form>> answer = password => dialog =>
			{
				tried.Add(password);
				((ConnectionPasswordDialog)dialog).Password = password;
				ok(dialog);
			};
			Assert.Equal(1, click("menuDiagnosticsLogin", 5, answer("secret"), answer("diag"), answer("again")));
			Assert.True(get<MenuItem>(Window, "menuToolsDiagnostics").Enabled);
			Assert.Equal(new[] { "secret", "diag" }, tried);
		}
	}
}
