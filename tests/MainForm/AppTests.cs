using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENROREX.Configuring;
using Pelbetro.Data;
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
			MainWindowJobs.SecurityOff(new Preferences());
			// the start sets up TAPI itself, once a run
			if (FENROREX.Win32.Tapi2App.Instance != null)
				FENROREX.Win32.Tapi2App.Shutdown();
			bool opened = false, exited = false;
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
				if (main == null || exited)
					return;
				exited = true;
				opened = typeof(MainForm).GetField("_database", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main) != null;
				((MenuItem)typeof(MainForm).GetField("menuFileExit", BindingFlags.NonPublic | BindingFlags.Instance)
					.GetValue(main)).PerformClick();
			};
			timer.Start();
			try
			{
				typeof(App).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[] { path } });
				timer.Stop();
				Assert.True(shown == null, shown);
				Assert.True(opened);
				Preferences saved = (Preferences)PreferencesFactory.Load();
				Assert.Equal(path, saved.RecentDatabaseFiles.Peek());
			}
			finally
			{
				timer.Dispose();
				// the start's handlers would show a message box for a later test's exception
				Application.ThreadException -= (System.Threading.ThreadExceptionEventHandler)Delegate.CreateDelegate(
					typeof(System.Threading.ThreadExceptionEventHandler), typeof(App).GetMethod("onGuiThreadException", BindingFlags.NonPublic | BindingFlags.Static));
				AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(
					typeof(UnhandledExceptionEventHandler), typeof(App).GetMethod("onBackgroundThreadException", BindingFlags.NonPublic | BindingFlags.Static));
				File.Delete(path);
			}
		}
	}
}
