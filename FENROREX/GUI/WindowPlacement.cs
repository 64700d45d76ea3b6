using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace FENROREX.GUI
{
	/// <summary>Store the placement of an application window in the desktop</summary>
    /// <remarks>This class attempts to return a window to its previous full-screen-mode (maximized, minimized or normal)</remarks>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public class WindowPlacement
	{
		/// <summary>
		/// The sequential, packed layout maps these fields onto the native WINDOWPLACEMENT
		/// structure, so field order and types must not change.
		/// </summary>
		[DllImport("User32.Dll")]
		private static extern bool GetWindowPlacement(
			IntPtr hwnd,
			WindowPlacement wp);

		[DllImport("User32.Dll")]
		private static extern bool SetWindowPlacement(
			IntPtr hwnd,
			WindowPlacement wp);

		/// <summary>
		/// WINDOWPLACEMENT requires its first field to hold the structure size. The constructor
		/// sets it.
		/// </summary>
		readonly int length;
		/// <summary>see documentation in the Window SDK</summary>
		public int flags;
		/// <summary>see documentation in the Window SDK</summary>
		public int showCmd;
		/// <summary>see documentation in the Window SDK</summary>
		public Point ptMinPosition;
		/// <summary>see documentation in the Window SDK</summary>
		public Point ptMaxPosition;
		/// <summary>see documentation in the Window SDK</summary>
		public Rectangle rcNormalPosition;

        /// <summary>default constructor</summary>
		public WindowPlacement()
		{
			length = Marshal.SizeOf(this);
		}

        /// <summary>get the window placement for the given Form</summary>
		public void GetWindowPlacement(Form f)
		{
			// Reading Form.Handle creates the window handle if it does not exist yet.
			GetWindowPlacement(f.Handle, this);
		}

        /// <summary>set the window placement for the given Form</summary>
		public void SetWindowPlacement(Form f)
		{
			// An all-zero rectangle means nothing was read, so nothing is applied. Its four ints
			// are native left, top, right and bottom, so Width and Height hold right and bottom.
			if (!this.rcNormalPosition.IsEmpty)
			{
				SetWindowPlacement(f.Handle, this);
			}
		}
	}
}
