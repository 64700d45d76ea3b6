using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FENROREX.Configuring;
using Pelbetro.Data;
using Programmer.Dialogs;
using Programmer.Security;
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
			SecurityManager security = SecurityManager.Instance;
			security.setPreferences(new Preferences());
			security.DeactivateSecurityManager();
			typeof(SecurityManager).GetField("_secManEnabled", BindingFlags.NonPublic | BindingFlags.Instance)
				.SetValue(security, SecurityManager.SecurityLevel.INVALID);
			bool opened = false;
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				MainForm main = null;
				foreach (Form f in Application.OpenForms)
					main = main ?? f as MainForm;
				if (main == null)
					return;
				timer.Stop();
				opened = typeof(MainForm).GetField("_database", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main) != null;
				((MenuItem)typeof(MainForm).GetField("menuFileExit", BindingFlags.NonPublic | BindingFlags.Instance)
					.GetValue(main)).PerformClick();
			};
			timer.Start();
			try
			{
				typeof(App).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[] { path } });
				Assert.True(opened);
				Preferences saved = (Preferences)PreferencesFactory.Load();
				Assert.Equal(path, saved.RecentDatabaseFiles.Peek());
			}
			finally
			{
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
