/*
 * Exception carrying a Win32 error code, with message text looked up by FormatMessage in the
 * system message table using the neutral language and default sublanguage. When the lookup returns
 * no characters, the message falls back to "Win32 error" followed by the number. The parameterless
 * constructor takes the code from kernel32 GetLastError.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace FENROREX.Win32
{
	/// <summary>
	/// Wraps a Win32 API numeric error code, translating to the corrosponding system error message.
	/// </summary>
	public class Win32Exception : ApplicationException
	{
		private const int FORMAT_MESSAGE_ALLOCATE_BUFFER =  0x00000100;
		private const int FORMAT_MESSAGE_IGNORE_INSERTS  =  0x00000200;
		private const int FORMAT_MESSAGE_FROM_STRING     =  0x00000400;
		private const int FORMAT_MESSAGE_FROM_HMODULE    =  0x00000800;
		private const int FORMAT_MESSAGE_FROM_SYSTEM     =  0x00001000;
		private const int FORMAT_MESSAGE_ARGUMENT_ARRAY  =  0x00002000;
		private const int FORMAT_MESSAGE_MAX_WIDTH_MASK  =  0x000000FF;
		private const int LANG_NEUTRAL = 0x00;
		private const int SUBLANG_DEFAULT = 0x01;

		private readonly int number;

		[DllImport("kernel32")]
		public static extern int GetLastError();

		[DllImport("kernel32")]
		private static extern int FormatMessage( uint dwFlags, IntPtr source, int dwMessageId, int dwLanguageId,
			StringBuilder buffer, int size, IntPtr arguments);

		public Win32Exception( int win32ErrorCode ) : base( GetMessage( win32ErrorCode ) )
		{
			number = win32ErrorCode;
		}

		/// <summary>
		/// Uses the calling thread's last Win32 error code as reported by kernel32 GetLastError.
		/// </summary>
		public Win32Exception() : this( GetLastError() )
		{
		}

		public int Number
		{
			get
			{
				return number;
			}
		}

		public static string GetMessage( int error )
		{
			// The capacity reuses the FORMAT_MESSAGE_FROM_STRING value, 0x400, so the buffer holds
			// 1024 characters.
			StringBuilder buffer = new StringBuilder( FORMAT_MESSAGE_FROM_STRING );

            int ret = FormatMessage( FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS, IntPtr.Zero,
				error, MAKELANGID( LANG_NEUTRAL, SUBLANG_DEFAULT ), buffer, buffer.Capacity, IntPtr.Zero );

			if ( 0 < ret )
			{
				return buffer.ToString();
			}
            else
            {
                return "Win32 error " + error;
            }
		}


        /// <summary>
        /// Shifts the sublanguage left 10 bits and ors in the primary language; with LANG_NEUTRAL
        /// and SUBLANG_DEFAULT this gives (1&lt;&lt;10)|0 = 0x400.
        /// </summary>
        private static int MAKELANGID(int p, int s) 
        {
            return (((ushort)(s)) << 10) | (ushort)(p);
        }
	}
}
