/*
 * Starts a Windows Forms app: Main runs setup, then the main form on an STA thread. Setup hooks
 * UI-thread and app-domain exception events, and these, along with Main's own catch, all funnel
 * into one handler that reports the error text in a message box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;

namespace lorrivio
{
    public sealed class App
    {
        private App() { }
        //
        // Main is the common entry point for the application.
        //
        [STAThread]
        static void Main( )
        {
            try
            {
                // Setup always returns true here, so the form always runs.
                if (initializeApplication())
                {
                    Application.Run(new Form1());
                }
            }
            catch (System.Exception ex)
            {
                handleUnexpectedException(ex);
            }
        }
        static bool initializeApplication()
        {

        	// This is hooked before Application.Run, so exceptions raised inside the form's
        	// message loop arrive here instead of ending Main.
        	Application.ThreadException += new ThreadExceptionEventHandler(onGuiThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(onBackgroundThreadException);

            Application.EnableVisualStyles();
            Application.AddMessageFilter(new FENROREX.GUI.UpDownEditFilter());
            Application.DoEvents();

            return true;
        }
            	
        static private void onGuiThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            handleUnexpectedException(e.Exception);
        }

		static private void onBackgroundThreadException(object sender, UnhandledExceptionEventArgs e)
		{
		    handleUnexpectedException(e.ExceptionObject);
		}
        static private void handleUnexpectedException( object o )
        {
            try
            {
                // ExceptionObject need not be an Exception, so other objects are shown as their
                // type name plus their ToString text.
                string msg = ((o as System.Exception) != null) ? ((System.Exception)o).Message : o.GetType().FullName + "\r\n" + o.ToString();

                MessageBox.Show("The requested action was blocked by an unexpected problem. Contoso Systems apologizes for the inconvenience. \r\n\r\nYou may now retry the operation. If it fails again, please call Tech Support at 555-555-0100. The problem to report is:   \"" + msg + "\"");
            }
            catch (System.OutOfMemoryException eoom)
            {
                // If showing the message runs out of memory, this forces a collection and returns,
                // and the application keeps running.
                System.GC.Collect();
            }
            catch (System.Exception e)
            {
                // Any other failure while reporting the error exits the application.
                Application.Exit();
            }
        }

    }
}
