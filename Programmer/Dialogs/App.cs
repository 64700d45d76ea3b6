using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;

using FENROREX.Configuring;
using FENROREX.Logging;
using FENROREX.Win32;
using Programmer.Branding;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	/// <summary>
	/// The start of the programmer: starts the trace log and TAPI, loads the preferences and runs MainForm.
	/// </summary>
	public sealed class App
	{
		/// <summary>
		/// Private constructor: App holds only static members.
		/// </summary>
		private App() { }

		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				Application.ThreadException += new ThreadExceptionEventHandler(onGuiThreadException);
				AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(onBackgroundThreadException);
				Application.EnableVisualStyles();
				Application.AddMessageFilter(new FENROREX.GUI.UpDownEditFilter());

				BrandingManager bm = BrandingManager.GetInstance();
				PreferencesFactory.ManufacturerName = bm.ManufacturerName;
				PreferencesFactory.ApplicationName = bm.ApplicationName;
				PreferencesFactory.SetFactory(typeof(Preferences));

				TraceLogger logger = new TraceLogger();
				Trace.Listeners.Add(logger);
				Tapi2App.Initialize();
				// After TAPI: reading a saved connection looks its modem up among the TAPI devices.
				Preferences preferences = (Preferences)PreferencesFactory.Load();

				MainForm main = new MainForm(preferences, logger, args.Length > 0 ? args[0] : null);
				// Under Mono an exception from a key's command processing (ProcessCmdKey) comes out of Application.Run
				// instead of reaching Application.ThreadException: while the window is open it is shown as there and the loop goes on.
				while (true)
				{
					try { Application.Run(main); break; }
					catch (Exception ex) when (main.Visible) { handleUnexpectedException(ex); }
				}
				PreferencesFactory.Persist(preferences);
			}
			catch (Exception ex)
			{
				handleUnexpectedException(ex);
			}
		}

		static private void onGuiThreadException(object sender, ThreadExceptionEventArgs e)
		{
			handleUnexpectedException(e.Exception);
		}

		static private void onBackgroundThreadException(object sender, UnhandledExceptionEventArgs e)
		{
			handleUnexpectedException(e.ExceptionObject);
		}

		static private void handleUnexpectedException(object o)
		{
			try
			{
				string msg = ((o as Exception) != null) ? ((Exception)o).Message : o.GetType().FullName + "\r\n" + o.ToString();
				Trace.WriteLine(o.ToString());
				MessageBox.Show("The requested action was blocked by an unexpected problem:   \"" + msg + "\"");
			}
			catch (Exception)
			{
				Application.Exit();
			}
		}
	}
}
