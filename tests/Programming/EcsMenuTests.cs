using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Internal;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Pelbetro.Data;
using Programmer.Dialogs;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Programming
{
	/// <summary>
	/// The System menu jobs of the main window over the ECS link, against the PBX stand-in
	/// (stubs/pbx/pbx.py) started with the default data of the version the window has open.
	/// </summary>
	public class EcsMenuTests : IDisposable
	{
		/// <summary>
		/// Reaches the non-public instance fields and methods of the window and its dialogs.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		readonly string _path = NavigationTests.NewDatabaseFile(new DbVersion(2822, 0, CountryCode.USA));
		readonly string _image = NavigationTests.NewDatabaseFile(new DbVersion(2822, 0, CountryCode.USA));
		readonly Process _pbx;
		readonly int _port, _ftpPort, _telnetPort = freePort();
		readonly MainForm _form;

		public EcsMenuTests()
		{
			// The script is looked up relative to the build output first, then to the working
			// directory.
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/pbx/pbx.py");
			if (!File.Exists(script)) script = Path.Combine(Directory.GetCurrentDirectory(), "../stubs/pbx/pbx.py");
			ProcessStartInfo start = new ProcessStartInfo("python3",
				"\"" + script + "\" \"" + _image + "\" --port 0 --ftp-port 0 --control-port 0 --password secret --telnet-port " + _telnetPort);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			_pbx = Process.Start(start);
			string[] line = _pbx.StandardOutput.ReadLine().Split(':', ' ', ')', ',');
			_port = int.Parse(line[Array.IndexOf(line, "127.0.0.1") + 1]);
			_ftpPort = int.Parse(line[Array.IndexOf(line, "(ftp") + 1]);
			flag("pbx-ftp-port", _ftpPort.ToString());

			Preferences preferences = new Preferences();
			Programmer.Tests.MainForms.MainWindowJobs.SecurityOff(preferences);
			_form = new MainForm(preferences, null, _path);
			_form.Show();
			// Lets the new window handle its pending messages before the connection opens.
			Application.DoEvents();

			ConnectionInformation info = new ConnectionInformation();
			info.SystemType = ConnectionInformation.SystemTypes.PELBETRO_ECS;
			info.ConnectionType = ConnectionInformation.ConnectionTypes.Ethernet;
			info.IPAddress = IPAddress.Loopback;
			info.IPPort = _port;
			info.Password = "secret";
			typeof(MainForm).GetMethod("openConnection", Private).Invoke(_form, new object[] { new PelbetroConnection(info) });
			// A non-null SwVersion shows that the connection's version check has completed.
			until(() => connection.SwVersion != null);
		}

		public void Dispose()
		{
			_form.Close();
			_form.Dispose();
			_pbx.Kill();
			_pbx.WaitForExit();
			File.Delete(_path);
			File.Delete(_image);
			// the tests after these read the program's own flags
			FieldInfo system = Array.Find(typeof(ConfigurationManager).GetFields(BindingFlags.NonPublic | BindingFlags.Static),
				f => f.FieldType == typeof(IInternalConfigSystem));
			// A Flags wrapper is present only if a test called flag.
			Flags flags = system.GetValue(null) as Flags;
			if (flags != null)
				system.SetValue(null, flags.File);
		}

		/// <summary>Sets a control flag of the program's configuration, over what its file says.</summary>
		static void flag(string key, string value)
		{
			// Finds ConfigurationManager's private static field that holds the active
			// IInternalConfigSystem.
			FieldInfo system = Array.Find(typeof(ConfigurationManager).GetFields(BindingFlags.NonPublic | BindingFlags.Static),
				f => f.FieldType == typeof(IInternalConfigSystem));
			Flags flags = system.GetValue(null) as Flags;
			// Wraps the current system once; later calls reuse the same wrapper and add to its
			// Values.
			if (flags == null)
				system.SetValue(null, flags = new Flags((IInternalConfigSystem)system.GetValue(null)));
			flags.Values[key] = value;
		}

		/// <summary>
		/// Passes every section through from the wrapped system, except ControlFlags, which is
		/// copied with Values laid over it.
		/// </summary>
		sealed class Flags : IInternalConfigSystem
		{
			public readonly IInternalConfigSystem File;
			public readonly NameValueCollection Values = new NameValueCollection();

			public Flags(IInternalConfigSystem file) { File = file; }

			public object GetSection(string name)
			{
				object section = File.GetSection(name);
				if (name != "ControlFlags") return section;
				// Works on a copy, so the file's own section is never changed.
				NameValueCollection flags = new NameValueCollection((NameValueCollection)section);
				foreach (string key in Values) flags[key] = Values[key];
				return flags;
			}

			public void RefreshConfig(string name) { File.RefreshConfig(name); }

			public bool SupportsUserConfig { get { return File.SupportsUserConfig; } }
		}

		/// <summary>
		/// Binding to port 0 makes the system pick a free port, which is read back and released.
		/// </summary>
		static int freePort()
		{
			TcpListener unused = new TcpListener(IPAddress.Loopback, 0);
			unused.Start();
			int port = ((IPEndPoint)unused.LocalEndpoint).Port;
			unused.Stop();
			return port;
		}

		/// <summary>Waits until the jobs queued on the window's connection have run.</summary>
		void settle()
		{
			PelbetroConnection c = connection;
			// Per its summary, the check runs after the jobs queued before it, so blocking on its
			// end waits for them.
			c.EndSWVersionCheck(c.BeginSWVersionCheck(null, null));
			Application.DoEvents();
		}

		/// <summary>The names in a directory of the system's compact flash, over its FTP.</summary>
		string[] ftpList(string directory)
		{
			FtpWebRequest r = (FtpWebRequest)WebRequest.Create("ftp://127.0.0.1:" + _ftpPort + directory);
			r.Method = WebRequestMethods.Ftp.ListDirectory;
			using (StreamReader reader = new StreamReader(r.GetResponse().GetResponseStream()))
				return reader.ReadToEnd().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>Waits for the message box that a job shows, closes it and gives its text.</summary>
		static string messageBox()
		{
			string text = null;
			// The message box is matched by type name and its text is read from the private
			// msgbox_text field.
			answer<Form>(f => f.GetType().Name == "MessageBoxForm", box =>
			{
				text = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
				// The close is posted with BeginInvoke, so it runs after the timer tick returns
				// instead of inside it.
				box.BeginInvoke(new MethodInvoker(box.Close));
			});
			until(() => text != null);
			return text;
		}

		/// <summary>
		/// Read on each use, so it follows whatever connection the window holds at the time.
		/// </summary>
		PelbetroConnection connection { get { return get<PelbetroConnection>(_form, "_connection"); } }

		static T get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Private).GetValue(owner);
		}

		void click(string menu)
		{
			// A menu item that opens a modal dialog does not return until that dialog closes.
			get<MenuItem>(_form, menu).PerformClick();
		}

		/// <summary>Pumps the window's messages until the condition holds.</summary>
		static void until(Func<bool> condition)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!condition())
			{
				// Fails the test after 20 seconds. DoEvents lets the answer timers tick while
				// waiting.
				Assert.True(clock.ElapsedMilliseconds < 20000, "timed out");
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Handles the dialog of type T that the next click opens: once ready(dialog) holds,
		/// act(dialog) fills it and closes it. A dialog that is not ready in time is closed.
		/// </summary>
		static void answer<T>(Func<T, bool> ready, Action<T> act) where T : Form
		{
			// A Windows Forms timer ticks on the UI thread, including inside a modal dialog's
			// message loop, so it can reach the dialog the click opens.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			Stopwatch clock = Stopwatch.StartNew();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					T dialog = f as T;
					if (dialog == null || !dialog.Visible) continue;
					// Scans the open windows on each 50 ms tick. A visible T that is ready is
					// handled. Past 20 seconds, one whose exact type is T is closed instead.
					if (ready(dialog)) act(dialog);
					else if (clock.ElapsedMilliseconds > 20000 && f.GetType() == typeof(T)) dialog.Close();
					else continue;
					// The handler returns at once after acting, so it neither handles a second
					// window nor goes on enumerating OpenForms after act has changed it.
					timer.Stop();
					return;
				}
			};
			timer.Start();
		}

		static T open<T>() where T : Form
		{
			// Gives the first visible open window of type T, or null if there is none.
			foreach (Form f in Application.OpenForms)
				if (f is T && f.Visible)
					return (T)f;
			return null;
		}

		PelbetroConnection another()
		{
			ConnectionInformation info = new ConnectionInformation();
			info.IPAddress = IPAddress.Loopback;
			info.IPPort = _port;
			PelbetroConnection c = new PelbetroConnection(info);
			Assert.Null(c.EndConnect(c.BeginConnect(null, null)));
			return c;
		}

		[Fact]
		public void SystemMenuOffersTheEcsJobsOnAnEcsLink()
		{
			// Invokes the popup handler directly, as opening the menu would, so the items'
			// visibility is computed.
			typeof(MainForm).GetMethod("menuSystem_Popup", Private).Invoke(_form, new object[] { null, EventArgs.Empty });
			foreach (string item in new[] { "menuSystemInstallLicenses", "menuSystemFileBackup", "mnuUploadFlashFiles", "menuSystemDownloadFlash" })
				Assert.True(get<MenuItem>(_form, item).Visible, item);
			Assert.True(get<MenuItem>(_form, "menuSystemMKD").Enabled);
		}

		[Fact]
		public void InstallLicensesListsTheBoardAndUninstallsItsKeys()
		{
			using (PelbetroConnection other = another())
				Assert.Null(other.EndLicenseKeyUpload(other.BeginLicenseKeyUpload(new[] { "NOKEY" }, 0, null, null), null)[0]);
			// The flag is on only while the click opens the dialog. The dialog stays open after
			// the click returns, so the test finds it with open rather than answer.
			flag("uninstall-licenses-button", "True");
			click("menuSystemInstallLicenses");
			flag("uninstall-licenses-button", "false");
			InstallLicensesDialog d = null;
			until(() => (d = open<InstallLicensesDialog>()) != null
				&& get<DataGrid>(d, "dataGridInstallLicenses").DataSource != null);
			// the last six digits of the board number, which keys the licence cache
			Assert.Equal(((2822 << 16) % 1000000).ToString(), get<Label>(d, "lblCcsuValue").Text);

			get<Button>(d, "buttonUninstall").PerformClick();
			// The cursor returns to default once the uninstall has finished.
			until(() => d.Cursor == Cursors.Default);
			using (PelbetroConnection other = another())
				Assert.Empty(other.EndLicenseKeyDownload(other.BeginLicenseKeyDownload(null, null), null));
			d.Close();
		}

		[Fact]
		public void VeldenexRegistrationIsReadAndWritten()
		{
			VeldenexRegistration shown = null;
			// The first dialog writes the new values. The second reads them back and cancels. An
			// enabled accept button is taken as the sign that the dialog has loaded its values.
			answer<VeldenexRegistrationDialog>(d => get<Button>(d, "accepter").Enabled, d =>
			{
				get<NumericUpDown>(d, "systemIdBox").Value = 4321;
				get<TextBox>(d, "utamBox").Text = "1234567890123456";
				get<NumericUpDown>(d, "powerDownBox").Value = 7;
				get<Button>(d, "accepter").PerformClick();
			});
			click("menuSystemVeldenexRegistration");

			answer<VeldenexRegistrationDialog>(d => get<Button>(d, "accepter").Enabled, d =>
			{
				shown = d.Value;
				get<Button>(d, "canceller").PerformClick();
			});
			click("menuSystemVeldenexRegistration");
			Assert.Equal(4321, shown.SystemId);
			Assert.Equal("1234567890123456", shown.UtamCode);
			Assert.Equal(7, shown.PowerDownCount);
		}

		[Fact]
		public void FileBackupCopiesTheSystemFiles()
		{
			click("menuSystemFileBackup");
			// The backup runs on the connection, so the test waits for it before listing the FTP
			// directory.
			settle();
			Assert.Contains("calctl05.dbf", ftpList("/ata0a/backup/"));
		}

		[Fact]
		public void MakeDirectoryCreatesItOnTheCompactFlash()
		{
			answer<MKDDialog>(d => true, d =>
			{
				get<TextBox>(d, "pathBox").Text = "/ata0a/newdir";
				get<Button>(d, "accepter").PerformClick();
			});
			click("menuSystemMKD");
			Assert.Equal("Directory \"/ata0a/newdir\" Successfully created.", messageBox());
			Assert.Contains("newdir", ftpList("/ata0a/"));
		}

		[Fact]
		public void DelayedCommandIsScheduled()
		{
			answer<DLS_SFUDateTime>(d => true, d =>
			{
				// The log shows 2030-12-31, so the date box takes this text as year/month/day.
				get<Control>(d, "dateBox").Text = "30/12/31";
				get<Control>(d, "timeBox").Text = "23:45";
				get<Button>(d, "btnOK").PerformClick();
			});
			click("menuSystemDelCmdExe");
			settle();
			string log = connection.EndErrorLogDownload(connection.BeginErrorLogDownload(null, null, 0));
			Assert.Contains("DELAYED SFU 0 0 0 AT 2030-12-31 23:45", log);
		}

		[Fact]
		public void TelnetPortOpensAndCloses()
		{
			click("menuECSTelnetPortOpen");
			Assert.Equal("ECS Telnet Port Open", messageBox());
			using (TcpClient telnet = new TcpClient("127.0.0.1", _telnetPort))
				Assert.StartsWith("PBX", new StreamReader(telnet.GetStream()).ReadLine());

			click("menuECSTelnetPortClose");
			Assert.Equal("ECS Telnet Port Close", messageBox());
			// After the close command, the connection is refused.
			Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", _telnetPort));
		}

		[Fact]
		public void FlashFilesAreUploadedToTheCompactFlash()
		{
			FlashLoader loader = FlashLoader.Instance;
			loader.SetCFSystemType(FlashLoader.IXSystem.XPort);
			// A GUID prefix makes the unpacked folder unique to this test run.
			string version = Guid.NewGuid().ToString("N") + "_V0990000000";
			string zip = Path.Combine(Path.GetTempPath(), version + ".zip");
			// One-byte flash.csv files, under database, program and webcontents folders inside the
			// version's folder.
			using (ZipOutputStream archive = new ZipOutputStream(File.Create(zip)))
				foreach (string folder in new[] { "database", "program", "webcontents" })
				{
					archive.PutNextEntry(new ZipEntry(version + "/" + folder + "/flash.csv"));
					archive.Write(new byte[] { 70 }, 0, 1);
				}
			try
			{
				// as the dialog's Import does
				loader.processCFName(zip);
				// Unpacks into loader.CFDirectory + version, which is removed in the finally
				// block.
				loader.uncompressCFArchive(zip);
				answer<FlashImportUploadDialog>(d => get<ListBox>(d, "lbxCFListing").Items.Contains(version), d =>
				{
					get<ListBox>(d, "lbxCFListing").SelectedItem = version;
					get<Button>(d, "btnUploadCF").PerformClick();
				});
				click("mnuUploadFlashFiles");
				Assert.Contains("LAN2", messageBox());
				Assert.Contains("flash.csv", ftpList("/ata0a/database/"));
			}
			finally
			{
				Directory.Delete(loader.CFDirectory + version, true);
				File.Delete(zip);
			}
		}

		[Fact]
		public void FlashFilesAreDownloadedFromTheCompactFlash()
		{
			// Puts a two-byte file on the compact flash over FTP for the download to find.
			FtpWebRequest store = (FtpWebRequest)WebRequest.Create("ftp://127.0.0.1:" + _ftpPort + "/ata0a/flash.txt");
			store.Method = WebRequestMethods.Ftp.UploadFile;
			using (Stream s = store.GetRequestStream())
				s.Write(new byte[] { 70, 76 }, 0, 2);
			store.GetResponse().Close();
			string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(target);
			try
			{
				// Both handlers are armed before the click, and each waits for its own window. The
				// folder dialog's choice is made by setting the owning CommonDialog's private
				// selectedPath and ending with OK.
				answer<Form>(f => f.GetType().Name == "DialogForm", f =>
				{
					CommonDialog folder = get<CommonDialog>(f, "owner");
					folder.GetType().GetField("selectedPath", Private).SetValue(folder, target);
					f.DialogResult = DialogResult.OK;
				});
				answer<FtpDownloadDialog>(d => get<ListBox>(d, "fileList").Items.Contains("flash.txt"), d =>
				{
					get<ListBox>(d, "fileList").SelectedItem = "flash.txt";
					get<Button>(d, "downloader").PerformClick();
					d.Close();
				});
				click("menuSystemDownloadFlash");
				// The downloaded file keeps the two bytes stored above.
				Assert.Equal("FL", File.ReadAllText(Path.Combine(target, "flash.txt")));
			}
			finally
			{
				Directory.Delete(target, true);
			}
		}
	}
}
