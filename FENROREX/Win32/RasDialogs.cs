/*
 * Static wrappers that open the Windows RAS dialogs for creating a phonebook entry or editing an
 * existing one. Each passes the caller's parent window handle and hands the API's return code to
 * RasException.check.
 */
using System;
using System.Runtime.InteropServices;

namespace FENROREX.Win32
{
	public sealed class RasDialogs
	{
		/// <summary>
		/// The private constructor keeps the class from being instantiated, so it is used only
		/// through its static methods.
		/// </summary>
		private RasDialogs()
		{
		}

		public static void CreatePhonebookEntry( IntPtr hParentWindow, string phonebookFilename )
		{
			RasException.check( RasCreatePhonebookEntry( hParentWindow, phonebookFilename ) );
		}

		public static void EditPhonebookEntry( IntPtr hParentWindow, RasEntry entry )
		{
			RasException.check( RasEditPhonebookEntry( hParentWindow, entry.Phonebook, entry.Name ) );
		}

		#region pinvoke

		[DllImport( "rasapi32.dll", CharSet=CharSet.Auto )]
		private static extern uint RasCreatePhonebookEntry( IntPtr hwnd, string lpszPhonebook);

		[DllImport( "rasapi32.dll", CharSet=CharSet.Auto )]
		private static extern uint RasEditPhonebookEntry( IntPtr hwnd, string lpszPhonebook, string lpszEntryName);

		#endregion
	}
}
