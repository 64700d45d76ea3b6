using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Programming;
using Programmer.Dialogs;
using Programmer.Security;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.MainForms
{
	/// <summary>
	/// The Connect and System menus of the main window against the PBX stand-in
	/// (stubs/pbx/pbx.py) over the EVDOS link; the stand-in and the window each hold a copy of
	/// the same version's default data.
	/// </summary>
	public class SystemMenuTests : IDisposable
	{
		static readonly DbVersion Version = new DbVersion(0xa01, 0x200, CountryCode.DEFAULT);
		readonly string _pbxFile = NavigationTests.NewDatabaseFile(Version);
		readonly string _path = NavigationTests.NewDatabaseFile(Version);
		readonly Process _pbx;
		readonly int _port;
		readonly Preferences _preferences = new Preferences();
		readonly MainForm _form;

		public SystemMenuTests()
		{
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/pbx/pbx.py");
			if (!File.Exists(script)) script = Path.Combine(Directory.GetCurrentDirectory(), "../stubs/pbx/pbx.py");
			ProcessStartInfo start = new ProcessStartInfo("python3",
				"\"" + script + "\" \"" + _pbxFile + "\" --port 0 --ftp-port 0 --control-port 0 --password secret");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			_pbx = Process.Start(start);
			_port = int.Parse(_pbx.StandardOutput.ReadLine().Split(':')[1].Split(' ')[0]);

			if (FENROREX.Win32.Tapi2App.Instance == null) FENROREX.Win32.Tapi2App.Initialize();
			SecurityManager security = SecurityManager.Instance;
			security.setPreferences(_preferences);
			security.DeactivateSecurityManager();
			typeof(SecurityManager).GetField("_secManEnabled", BindingFlags.NonPublic | BindingFlags.Instance)
				.SetValue(security, SecurityManager.SecurityLevel.INVALID);
			_form = new MainForm(_preferences, null, _path);
			_form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			_form.Close();
			_form.Dispose();
			_pbx.Kill();
			_pbx.WaitForExit();
			File.Delete(_path);
			File.Delete(_pbxFile);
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

		static bool waitFor(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < 15000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return done();
		}

		/// <summary>Answers the next dialog whose type is named so: fills it, then OK.</summary>
		static void answer(string type, Action<Form> fill)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f.GetType().Name == type && f.Visible)
					{
						timer.Stop();
						timer.Dispose();
						if (fill != null) fill(f);
						f.DialogResult = DialogResult.OK;
						return;
					}
			};
			timer.Start();
		}

		/// <summary>Connect > Remote system, APS over the network, the password typed at the prompt.</summary>
		void connectRemote()
		{
			answer("RemoteConnectionDialog", delegate(Form d)
			{
				get<RadioButton>(d, "apsSystemTypeButton").Checked = true;
				d.GetType().GetField("_defaultIPPort", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(d, _port);
				get<FENROREX.GUI.IPAddressBox>(d, "ipAddressBox").Address = IPAddress.Loopback;
			});
			answer("ConnectionPasswordDialog", d => ((ConnectionPasswordDialog)d).Password = "secret");
			click("menuConnectRemoteSystem");
			Assert.True(waitFor(() => connection != null && connection.SwVersion != null));
		}

		void disconnect()
		{
			click("menuSystemDisconnect");
			Assert.True(waitFor(() => connection == null));
		}

		[Fact]
		public void ConnectsThroughTheDialogAndTheHistoryAndDisconnects()
		{
			connectRemote();
			Assert.Equal(LoginLevels.Configurator, connection.LoginState);
			Assert.Equal(Version, connection.Version);
			Assert.Contains("127.0.0.1", get<StatusBarPanel>(_form, "connectionStatusPanel").Text);
			disconnect();

			// the login put the system in the history: its item under Connect, and the history dialog
			Assert.Single(_preferences.RemoteConnectionHistory.ToArray());
			MenuItem connect = get<MenuItem>(_form, "menuConnect");
			connect.MenuItems[get<MenuItem>(_form, "menuConnectDash2").Index + 1].PerformClick();
			Assert.True(waitFor(() => connection != null && connection.SwVersion != null));
			Assert.Equal(LoginLevels.Configurator, connection.LoginState);
			disconnect();

			answer("ConnectionHistoryDialog", null);
			click("menuConnectHistory");
			Assert.True(waitFor(() => connection != null && connection.SwVersion != null));
			disconnect();
		}
	}
}
