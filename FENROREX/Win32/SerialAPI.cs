/*
 * Declares the kernel32 calls that read, build and apply a serial port's DCB, and the DCB struct
 * they share; its sequential field order must match the native layout for the marshalling to work.
 */
using System;
using System.Runtime.InteropServices;

namespace FENROREX.Win32
{
	/// <summary>
	/// The serial port state functions of kernel32
	/// </summary>
	public sealed class SerialAPI
	{
		private SerialAPI() { }

		/// <summary>
		/// DCB: the control settings of a serial port
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct DCB
		{
			/// <summary>
			/// Set this to the struct's size before passing the DCB to a call.
			/// </summary>
			public uint DCBlength;
			public int BaudRate;
			/// <summary>
			/// Packs the native DCB's one-bit and two-bit options into one word.
			/// </summary>
			public uint Flags;
			public ushort wReserved;
			public ushort XonLim;
			public ushort XoffLim;
			public byte ByteSize;
			public byte Parity;
			public byte StopBits;
			public byte XonChar;
			public byte XoffChar;
			public byte ErrorChar;
			public byte EofChar;
			public byte EvtChar;
			public ushort wReserved1;
		}

		[DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		internal static extern bool BuildCommDCB(string lpDef, ref DCB lpDCB);

		/// <summary>
		/// SetLastError lets Marshal.GetLastWin32Error report why a false return happened.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern bool GetCommState(IntPtr hFile, ref DCB lpDCB);

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern bool SetCommState(IntPtr hFile, ref DCB lpDCB);
	}
}
