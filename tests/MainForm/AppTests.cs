using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using FENROREX.Configuring;
using Pelbetro.Data;
using Programmer.Branding;
using Programmer.Dialogs;
using Programmer.Tests.Utilities;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.MainForms
{
	/// <summary>
	/// The program run from its start with a file on the command line, and left through File > Exit.
	/// </summary>
	public class AppTests
	{
		[Fact]
		public void ExitSavesThePreferencesWithTheFileOpened()
		{
			string path = NavigationTests.NewDatabaseFile(new DbVersion(2563, 0, CountryCode.USA));
			try
			{
				bool opened = false;
				string shown = run(new string[] { path }, main => opened = get<object>(main, "_database") != null);
				Assert.True(shown == null, shown);
				Assert.True(opened);
				Preferences saved = (Preferences)PreferencesFactory.Load();
				Assert.Equal(path, saved.RecentDatabaseFiles.Peek());
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void AnExceptionFromAShortcutKeyIsShownAndTheWindowStaysOpen()
		{
			string path = NavigationTests.NewDatabaseFile(new DbVersion(2563, 0, CountryCode.USA));
			try
			{
				string shown = run(new string[] { path }, delegate(MainForm main)
				{
					get<MenuItem>(main, "menuViewRefresh").Click += delegate { throw new FormatException("by F5"); };
					// the key as the message loop takes it from the display (WM_KEYDOWN)
					post(main.Handle, 0x100, (IntPtr)Keys.F5);
				});
				Assert.Equal("The requested action was blocked by an unexpected problem:   \"by F5\"", shown);
				// the window stayed open until File > Exit, which saved the preferences
				Assert.Equal(path, ((Preferences)PreferencesFactory.Load()).RecentDatabaseFiles.Peek());
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void StartsWithARemoteConnectionInTheSavedHistory()
		{
			BrandingManager bm = BrandingManager.GetInstance();
			PreferencesFactory.ManufacturerName = bm.ManufacturerName;
			PreferencesFactory.ApplicationName = bm.ApplicationName;
			PreferencesFactory.SetFactory(typeof(Preferences));
			Preferences kept = new Preferences();
			ConnectionInformation info = new ConnectionInformation();
			info.SystemType = ConnectionInformation.SystemTypes.I64AndEx;
			info.ConnectionType = ConnectionInformation.ConnectionTypes.Network;
			info.IPAddress = IPAddress.Loopback;
			kept.RemoteConnectionHistory.Add(info, true);
			PreferencesFactory.Persist(kept);

			int recent = 0;
			string shown = run(new string[0], delegate(MainForm main)
			{
				recent = get<MenuItem>(main, "menuConnectDash3").Index - get<MenuItem>(main, "menuConnectDash2").Index - 1;
			});
			Assert.True(shown == null, shown);
			Assert.Equal(1, recent);
		}

		/// <summary>
		/// A digit typed over the text of a dialog's number box, as the key press's character
		/// message comes through the program's message loop, is the box's Value.
		/// </summary>
		[Fact]
		public void ADigitTypedIntoANumberBoxIsItsValue()
		{
			int value = -1;
			string shown = run(new string[0], delegate(MainForm main)
			{
				using (NumberDialog dialog = new NumberDialog())
				{
					dialog.Show(main);
					TextBox text = get<NumericUpDown>(dialog, "numberBox").Controls.OfType<TextBox>().Single();
					text.Focus();
					text.SelectAll();
					// the key's character (WM_CHAR)
					post(text.Handle, 0x0102, (IntPtr)'5');
					Application.DoEvents();
					value = dialog.Value;
				}
			});
			Assert.True(shown == null, shown);
			Assert.Equal(5, value);
		}

		/// <summary>
		/// Puts a message into the queue of the message loop (Mono's XplatUI), as the display does.
		/// </summary>
		internal static void post(IntPtr window, int message, IntPtr wParam, IntPtr lParam = default(IntPtr))
		{
			Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
			typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static,
				null, new Type[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
				.Invoke(null, new object[] { window, Enum.ToObject(msg, message), wParam, lParam });
		}

		static T get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		/// <summary>
		/// Runs the program from its start; once its window is open, hands it to look, then (at the
		/// next tick) leaves through File > Exit. Returns the text of a message box the start showed, if any.
		/// </summary>
		static string run(string[] args, Action<MainForm> look)
		{
			MainWindowJobs.SecurityOff(new Preferences());
			// the start sets up TAPI itself, once a run
			if (FENROREX.Win32.Tapi2App.Instance != null)
				FENROREX.Win32.Tapi2App.Shutdown();
			int step = 0;
			string shown = null;
			List<Form> before = Application.OpenForms.Cast<Form>().ToList();
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList())
				{
					if (f is MainForm)
						continue;
					// a message box of the start: the job went wrong
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					shown = shown ?? (text != null ? text.GetValue(f).ToString() : f.Text);
					f.Close();
					return;
				}
				MainForm main = Application.OpenForms.OfType<MainForm>().Except(before.OfType<MainForm>()).FirstOrDefault();
				if (main == null || step == 2)
					return;
				// look on one tick, File > Exit on the next: what look sends through the message loop comes between
				if (step++ == 0)
					look(main);
				else
					get<MenuItem>(main, "menuFileExit").PerformClick();
			};
			timer.Start();
			try
			{
				typeof(App).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
				return shown;
			}
			finally
			{
				timer.Dispose();
				// the start's handlers would show a message box for a later test's exception
				Application.ThreadException -= (System.Threading.ThreadExceptionEventHandler)Delegate.CreateDelegate(
					typeof(System.Threading.ThreadExceptionEventHandler), typeof(App).GetMethod("onGuiThreadException", BindingFlags.NonPublic | BindingFlags.Static));
				AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(
					typeof(UnhandledExceptionEventHandler), typeof(App).GetMethod("onBackgroundThreadException", BindingFlags.NonPublic | BindingFlags.Static));
				// and its trace log holds the log file, which the next start opens again
				foreach (TraceListener logger in Trace.Listeners.OfType<FENROREX.Logging.TraceLogger>().ToList())
				{
					Trace.Listeners.Remove(logger);
					logger.Dispose();
				}
			}
		}
	}
}
