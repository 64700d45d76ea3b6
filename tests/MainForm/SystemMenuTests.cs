using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Programming;
using Programmer.Controls;
using Programmer.Dialogs;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.MainForms
{
	/// <summary>
	/// The Connect and System menus of the main window against the PBX stand-in
	/// (stubs/pbx/pbx.py), over the EVDOS link of an APS system or, for the ECS jobs, over the ECS
	/// link; the stand-in and the window each hold a copy of the same version's default data.
	/// </summary>
	public class SystemMenuTests : IDisposable
	{
		static readonly DbVersion Aps = new DbVersion(0xa01, 0x200, CountryCode.DEFAULT);
		static readonly DbVersion Ecs = new DbVersion(2822, 0, CountryCode.USA);
		readonly Preferences _preferences = new Preferences();
		readonly Queue<Tuple<string, Action<Form>, DialogResult>> _answers = new Queue<Tuple<string, Action<Form>, DialogResult>>();
		readonly List<string> _unexpected = new List<string>();
		readonly System.Windows.Forms.Timer _dialogs = new System.Windows.Forms.Timer();
		DbVersion _version;
		string _pbxFile, _path, _link;
		Process _pbx;
		int _port;
		MainForm _form;

		public SystemMenuTests()
		{
			if (FENROREX.Win32.Tapi2App.Instance == null) FENROREX.Win32.Tapi2App.Initialize();
			MainWindowJobs.SecurityOff(_preferences);
			_preferences.AutoUploadChanges = false;     // edits wait for the upload menus
			_dialogs.Interval = 50;
			_dialogs.Tick += onDialogs;
		}

		/// <summary>Starts the stand-in and the main window, each with the version's default data.</summary>
		void start(DbVersion version, string more = "")
		{
			_version = version;
			_pbxFile = NavigationTests.NewDatabaseFile(version);
			_path = NavigationTests.NewDatabaseFile(version);
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/pbx/pbx.py");
			if (!File.Exists(script)) script = Path.Combine(Directory.GetCurrentDirectory(), "../stubs/pbx/pbx.py");
			ProcessStartInfo start = new ProcessStartInfo("python3",
				"\"" + script + "\" \"" + _pbxFile + "\" --port 0 --ftp-port 0 --control-port 0 --password secret" + more);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			_pbx = Process.Start(start);
			_port = int.Parse(_pbx.StandardOutput.ReadLine().Split(':')[1].Split(' ')[0]);

			_form = new MainForm(_preferences, null, _path);
			_form.Show();
			Application.DoEvents();
			_dialogs.Start();
		}

		public void Dispose()
		{
			_dialogs.Dispose();
			if (_form != null)
			{
				_form.Close();
				_form.Dispose();
			}
			if (_pbx != null)
			{
				_pbx.Kill();
				_pbx.WaitForExit();
			}
			if (_path != null) File.Delete(_path);
			if (_pbxFile != null) File.Delete(_pbxFile);
			if (_link != null) File.Delete(_link);
		}

		static T get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		PelbetroConnection connection { get { return get<PelbetroConnection>(_form, "_connection"); } }

		void click(string menu)
		{
			get<MenuItem>(_form, menu).PerformClick();
		}

		/// <summary>Pumps the window's messages until done, or fails naming the boxes it closed.</summary>
		void waitFor(Func<bool> done, int ms = 15000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.True(done(), "unexpected: " + string.Join("; ", _unexpected));
		}

		/// <summary>The next modal dialog is to be of this type: it is filled, then closed with OK.</summary>
		void answer(string type, Action<Form> fill, DialogResult result = DialogResult.OK)
		{
			_answers.Enqueue(Tuple.Create(type, fill, result));
		}

		/// <summary>Answers the modal dialogs as queued; any other is cancelled and noted.</summary>
		void onDialogs(object sender, EventArgs e)
		{
			foreach (Form f in Application.OpenForms)
			{
				if (f == _form || !f.Visible || !f.Modal) continue;
				if (_answers.Count > 0 && _answers.Peek().Item1 == f.GetType().Name)
				{
					Tuple<string, Action<Form>, DialogResult> a = _answers.Dequeue();
					if (a.Item2 != null) a.Item2(f);
					f.DialogResult = a.Item3;
				}
				else
				{
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					_unexpected.Add(f.GetType().Name + " " + f.Text + (text != null ? ": " + text.GetValue(f) : ""));
					f.DialogResult = DialogResult.Cancel;
				}
				return;
			}
		}

		/// <summary>
		/// Starts, then connects through Connect > Remote system, APS (or ECS) over the network,
		/// the password typed at the prompt.
		/// </summary>
		void connectRemote(DbVersion version)
		{
			start(version);
			answer("RemoteConnectionDialog", delegate(Form d)
			{
				get<RadioButton>(d, version == Ecs ? "ecsSystemTypeButton" : "apsSystemTypeButton").Checked = true;
				d.GetType().GetField("_defaultIPPort", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(d, _port);
				get<FENROREX.GUI.IPAddressBox>(d, "ipAddressBox").Address = IPAddress.Loopback;
			});
			answer("ConnectionPasswordDialog", d => ((ConnectionPasswordDialog)d).Password = "secret");
			click("menuConnectRemoteSystem");
			waitFor(() => connection != null && connection.SwVersion != null);
		}

		void disconnect()
		{
			click("menuSystemDisconnect");
			waitFor(() => connection == null);
		}

		[Fact]
		public void ConnectsThroughTheDialogAndTheHistoryAndDisconnects()
		{
			connectRemote(Aps);
			Assert.Equal(LoginLevels.Configurator, connection.LoginState);
			Assert.Equal(_version, connection.Version);
			Assert.Contains("127.0.0.1", get<StatusBarPanel>(_form, "connectionStatusPanel").Text);
			disconnect();

			// the login put the system in the history: its item under Connect, and the history dialog
			Assert.Single(_preferences.RemoteConnectionHistory.ToArray());
			MenuItem connect = get<MenuItem>(_form, "menuConnect");
			connect.MenuItems[get<MenuItem>(_form, "menuConnectDash2").Index + 1].PerformClick();
			waitFor(() => connection != null && connection.SwVersion != null);
			Assert.Equal(LoginLevels.Configurator, connection.LoginState);
			disconnect();

			answer("ConnectionHistoryDialog", null);
			click("menuConnectHistory");
			waitFor(() => connection != null && connection.SwVersion != null);
			disconnect();
		}

		/// <summary>
		/// Starts the stand-in on a pseudo-terminal linked in /dev as a serial port (the test settings
		/// preload its modem-line stand-in into mono).
		/// </summary>
		void startSerial()
		{
			_link = "/dev/ttyS" + Process.GetCurrentProcess().Id;
			start(Aps, " --serial " + _link);
		}

		/// <summary>Clicks the stand-in's port under Connect > Local System.</summary>
		void connectSerial()
		{
			typeof(MainForm).GetMethod("menuConnectLocalSystem_Popup", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(_form, new object[] { null, EventArgs.Empty });
			foreach (MenuItem port in get<MenuItem>(_form, "menuConnectLocalSystem").MenuItems)
				if (port.Text == _link)
					port.PerformClick();
		}

		[Fact]
		public void ReadsTheVersionOverTheSerialLink()
		{
			answer("ConnectionPasswordDialog", d => ((ConnectionPasswordDialog)d).Password = "secret");
			startSerial();
			connectSerial();
			waitFor(() => connection != null && connection.SwVersion != null);
			Assert.Equal(_version, connection.Version);
			Assert.Equal("1.0", connection.SwVersion);
		}

		[DllImport("libc")]
		static extern int kill(int pid, int signal);

		[Fact]
		public void APortWithNoAnswerEndsAsAConnectionWithNoAnswer()
		{
			string shown = null;
			answer("MessageBoxForm", d => shown = get<string>(d, "msgbox_text"));
			startSerial();
			kill(_pbx.Id, 19);      // SIGSTOP: the system on the port answers nothing
			connectSerial();
			waitFor(() => shown != null, 30000);
			Assert.Equal("The connection failed.\n\nAnother User is already Connected", shown);
			Assert.Null(connection);

			// the program connects again, once the system answers
			kill(_pbx.Id, 18);      // SIGCONT
			answer("ConnectionPasswordDialog", d => ((ConnectionPasswordDialog)d).Password = "secret");
			connectSerial();
			waitFor(() => connection != null && connection.SwVersion != null);
		}

		/// <summary>Opens the System menu as the user does, then clicks the item, which must be on.</summary>
		void system(string menu)
		{
			typeof(MainForm).GetMethod("menuSystem_Popup", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(_form, new object[] { null, EventArgs.Empty });
			Assert.True(get<MenuItem>(_form, menu).Enabled, menu);
			click(menu);
		}

		[Fact]
		public void ChangesThePasswordThatTheNextLoginTakes()
		{
			connectRemote(Aps);
			answer("ConnectionPasswordDialog", d => ((ConnectionPasswordDialog)d).Password = "newpass");
			system("menuSystemChangePassword");
			waitFor(() => connection.Settings.Password == "newpass");
			disconnect();

			// the history keeps the new password, and the system takes it
			MenuItem connect = get<MenuItem>(_form, "menuConnect");
			connect.MenuItems[get<MenuItem>(_form, "menuConnectDash2").Index + 1].PerformClick();
			waitFor(() => connection != null && connection.SwVersion != null);
			Assert.Equal(LoginLevels.Configurator, connection.LoginState);
		}

		static bool isText(Database db, Key k)
		{
			try { return k.Class.ClassNo > 1 && db[k].Metadata.FirstField is AsciiMetadata && db[k].Binary.Length >= 8; }
			catch (NullReferenceException) { return false; }    // an item this version lacks
		}

		/// <summary>The first text item of a class other than the one given.</summary>
		static Key textItem(Database db, int otherThan)
		{
			foreach (ClassMetadata cm in db.Metadata.Classes)
				if (cm != null && cm.ID.Block == PelbetroBlock.EVDOS && cm.ID.ClassNo != otherThan)
					foreach (ItemMetadata im in cm.Items)
						if (im != null && isText(db, new Key(cm.ID, im.ID)))
							return new Key(cm.ID, im.ID);
			return null;
		}

		[Fact]
		public void UploadsAndDownloadsTheSelectionAndUploadsTheChanges()
		{
			connectRemote(Aps);
			Database db = get<Database>(_form, "_database");
			TreeView navbar = get<TreeView>(_form, "navbar");
			EditPanel panel = get<EditPanel>(_form, "editPanel");
			click("menuViewNavigateByItem");
			Key[] texts = new Key[0];
			for (int i = 0; texts.Length == 0; i++)
			{
				navbar.SelectedNode = navbar.Nodes[i];
				if (panel.GetScreen() is AbstractGridScreen)
					texts = Array.FindAll(panel.GetScreen().GetElementKeys(), k => isText(db, k));
			}
			Key first = null;
			foreach (Key k in db.GenerateElementKeys(texts[0])) { first = k; break; }
			Key second = textItem(db, first.Class.ClassNo);
			Func<Key, byte> onPbx = k => ((IElementStore)connection).GetElement(db.ToRealKeys(new[] { k })[0])[0];

			// the system's value replaces a local edit
			string before = db[first][0];
			db[first][0] = "LOCAL";
			Assert.True(panel.GetScreen().SelectElement(first));
			system("menuSystemDownloadSelection");
			waitFor(() => db[first][0] == before);

			db[first][0] = "SELECTED";
			Assert.True(panel.GetScreen().SelectElement(first));   // the download's refresh rebinds the screen
			system("menuSystemUploadSelection");
			waitFor(() => onPbx(first) == (byte)'S');

			db[second][0] = "CHANGED";
			system("menuSystemUploadChanges");
			waitFor(() => onPbx(second) == (byte)'C');
			Assert.Empty(_unexpected);
		}

		[Fact]
		public void ChangesTheSystemSizeAndResetsTheSystem()
		{
			connectRemote(Aps);
			SystemSize size = connection.EndSystemSizeDownload(connection.BeginSystemSizeDownload(null, null));
			answer("SystemSizeDialog", delegate(Form d)
			{
				SystemSizeDialog dialog = (SystemSizeDialog)d;
				waitFor(() => get<Control>(d, "stationBox").Text == size.StationCount.ToString());    // the system's size
				SystemSize bigger = dialog.Value;
				bigger.StationCount += 8;
				bigger.TotalPortCount += 8;
				dialog.Value = bigger;
			});
			system("menuSystemChangeSize");

			// the reset follows the upload; the size is the one the system now gives
			IAsyncResult r = connection.BeginSystemSizeDownload(null, null);
			waitFor(() => r.IsCompleted);
			Assert.Equal(size.StationCount + 8, connection.EndSystemSizeDownload(r).StationCount);
			Assert.Equal("did 90 b''", carriedOut());
		}

		/// <summary>The next reset or system command the stand-in prints that it carried out.</summary>
		string carriedOut()
		{
			Task<string> line = _pbx.StandardOutput.ReadLineAsync();
			Assert.True(line.Wait(5000), "the stand-in carried out nothing");
			return line.Result;
		}

		[Fact]
		public void ResetsAnMbuAPpuCardAndACircuit()
		{
			connectRemote(Ecs);
			answer("NumberDialog", d => ((NumberDialog)d).Value = 3);
			system("menuSystemResetMBU");
			Assert.Equal("did 4 3", carriedOut());

			// the card dialog comes again for the next card, until it is cancelled
			answer("NumberDialog", d => ((NumberDialog)d).Value = 7);
			answer("NumberDialog", null, DialogResult.Cancel);
			system("menuSystemResetPPU");
			Assert.Equal("did 2 6", carriedOut());
			waitFor(() => _answers.Count == 0);

			answer("NumberDialog", d => ((NumberDialog)d).Value = 17);
			system("menuSystemResetCircuit");
			Assert.Equal("did 3 17", carriedOut());
			Assert.Empty(_unexpected);
		}

		[Fact]
		public void DefaultsTheSystemAfterTheWarning()
		{
			connectRemote(Ecs);
			Database db = get<Database>(_form, "_database");
			Key k = db.ToRealKeys(new[] { textItem(db, 0) })[0];
			IElementStore pbx = connection;
			byte[] before = pbx.GetElement(k), changed = (byte[])before.Clone();
			changed[0] ^= 1;
			pbx.SetElement(k, changed);
			Assert.Equal(changed, pbx.GetElement(k));

			answer("MessageBoxForm", null);
			system("menuSystemDefault");
			waitFor(() => pbx.GetElement(k)[0] == before[0]);
			Assert.Empty(_unexpected);
		}
	}
}
