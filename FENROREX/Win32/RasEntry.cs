/*
 * Represents one named entry in a RAS phonebook file. Renaming goes through RasRenameEntry first,
 * and the stored name changes only afterwards. DeviceType and DeviceName come from the entry's
 * RASENTRY properties. getProperties fetches these on first use with a size query followed by a
 * fill call, then caches them in _properties for later reads.
 */
using System;
using System.Runtime.InteropServices;

namespace FENROREX.Win32
{
	public class RasEntry
	{
		/// <summary>
		/// Return code that RasGetEntryProperties gives when the supplied buffer is too small;
		/// getProperties expects it from its size query.
		/// </summary>
		private const uint ERROR_BUFFER_TOO_SMALL = 603;

        private readonly string _phonebook;
	    private string _name;

		/// <summary>
		/// Cached copy of the entry's properties; it stays null until the first successful
		/// getProperties call.
		/// </summary>
		private RASENTRY _properties;

		internal RasEntry( string phonebookFilename, string entryName )
		{
            _phonebook = phonebookFilename;
            _name = entryName;
		}

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                // The phonebook is renamed before _name is assigned, so if RasException.check
                // throws, the object keeps the old name.
                RasException.check( RasRenameEntry( _phonebook, _name, value ) );
                _name = value;
            }
        }

	    /// <summary>
	    /// Lets a RasEntry be used wherever a string is expected, yielding its Name; converting a
	    /// null entry throws NullReferenceException when o.Name is read.
	    /// </summary>
	    public static implicit operator string( RasEntry o )
	    {
	        return o.Name;
	    }

        public string Phonebook
        {
            get
            {
                return _phonebook;
            }
        }

		public string DeviceType
		{
			get
			{
				return getProperties().szDeviceType;
			}
		}

		public string DeviceName
		{
			get
			{
				return getProperties().szDeviceName;
			}
		}

        #region internals-getting/pinvoking

		private RASENTRY getProperties()
		{
			// Properties are read only once; later calls return the cached object without calling
			// the RAS API.
			if ( _properties == null )
			{
				int structSize = Marshal.SizeOf( typeof( RASENTRY ) );
				int infoSize = 0;

				// this first call is to request the required size of structure
				uint returnCode = RasGetEntryProperties( _phonebook, _name, IntPtr.Zero, ref infoSize, IntPtr.Zero, IntPtr.Zero );
				// With a null buffer and zero size, the call should fail with
				// ERROR_BUFFER_TOO_SMALL and write the required byte count into infoSize. Any
				// other code, including success, is thrown as a RasException.
				if ( returnCode != ERROR_BUFFER_TOO_SMALL )
				{
					throw new RasException( returnCode );
				}

				RASENTRY rasEntry = null;
				IntPtr buffer = IntPtr.Zero;
				try
				{
					// The buffer is infoSize bytes, which can be larger than the managed
					// structure. Its leading DWORD must hold structSize so the API knows which
					// structure layout is being passed.
					buffer = Marshal.AllocHGlobal( infoSize );
					Marshal.WriteInt32( buffer, structSize ); // first mem on the block.

					returnCode = RasGetEntryProperties( _phonebook, _name, buffer, ref infoSize, IntPtr.Zero, IntPtr.Zero );
					if ( returnCode != 0 )
					{
						throw new RasException( returnCode );
					}
					
					// Only the fields of RASENTRY are copied out from the start of the buffer; any
					// extra bytes beyond structSize are discarded when the buffer is freed.
					rasEntry = ( RASENTRY ) Marshal.PtrToStructure( buffer, typeof( RASENTRY ) );
				}
				finally
				{
					// Runs whether or not the second call threw, so the unmanaged buffer is
					// released on every path after allocation.
					Marshal.FreeHGlobal( buffer );
				}

				_properties = rasEntry;
			}
			return _properties;
		}

		[DllImport( "rasapi32.dll", CharSet=CharSet.Auto )]
		private static extern uint RasGetEntryProperties( string lpszPhonebook, string lpszEntry, IntPtr lpRasEntry, ref int lpdwEntryInfoSize,
			IntPtr lpbDeviceInfo, IntPtr lpdwDeviceInfoSize );

		/// <summary>
		/// Managed mirror of the RAS entry structure with a sequential layout. Each string is a
		/// fixed inline array sized by a RasLengths maximum plus one for the terminator, so
		/// Marshal.SizeOf depends on this exact field order and on CharSet.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto )]
		private class RASENTRY
		{
			/// <summary>
			/// dwSize is set from the structure's own marshaled size when an instance is created.
			/// </summary>
			private readonly int dwSize = Marshal.SizeOf( typeof( RasEntry.RASENTRY ) );
			public uint dwfOptions = 0;
			public int dwCountryID = 0;
			public int dwCountryCode = 0;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxAreaCode + 1 )]
			public string szAreaCode = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxPhoneNumber + 1 )]
			public string szLocalPhoneNumber = null;
			public int dwAlternateOffset = 0;
			public RASIPADDR ipaddr = new RASIPADDR();
			public RASIPADDR ipaddrDns = new RASIPADDR();
			public RASIPADDR ipaddrDnsAlt = new RASIPADDR();
			public RASIPADDR ipaddrWins = new RASIPADDR();
			public RASIPADDR ipaddrWinsAlt = new RASIPADDR();
			public int dwFrameSize = 0;
			public int dwfNetProtocols = 0;
			public int dwFramingProtocol = 0;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=260 )]
			public string szScript = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=260 )]
			public string szAutodialDll = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=260 )]
			public string szAutodialFunc = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxDeviceType + 1 )]
			public string szDeviceType = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxDeviceName + 1 )]
			public string szDeviceName = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxPadType + 1 )]
			public string szX25PadType = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxX25Address + 1 )]
			public string szX25Address = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxFacilities + 1 )]
			public string szX25Facilities = null;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst=RasLengths.RAS_MaxUserData + 1 )]
			public string szX25UserData = null;
			public int dwChannels = 0;
			public int dwReserved1 = 0;
			public int dwReserved2 = 0;

			// Windows 95 and Windows 98: The following members are not supported.
			public int dwSubEntries = 0;
			public int dwDialMode = 0;
			public int dwDialExtraPercent = 0;
			public int dwDialExtraSampleSeconds = 0;
			public int dwHangUpExtraPercent = 0;
			public int dwHangUpExtraSampleSeconds = 0;
			public int dwIdleDisconnectSeconds = 0;
		}

		[DllImport( "rasapi32.dll", CharSet=CharSet.Auto )]
		private static extern uint RasSetEntryProperties( string lpszPhonebook, string lpszEntry, RASENTRY lpRasEntry, int dwEntryInfoSize, int lpbDeviceInfo, int dwDeviceInfoSize );

		#region rasenum

		[DllImport( "rasapi32.dll", CharSet=CharSet.Auto )]
		private static extern uint RasRenameEntry( string lpszPhonebook, string lpszOldEntry, string lpszNewEntry );

		/// <summary>
		/// Four bytes of an IPv4 address, held in order a, b, c, d by the sequential layout.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto )]
		private struct RASIPADDR
		{
			private byte a;
			private byte b;
			private byte c;
			private byte d;
		}

		#endregion

		#endregion

	    private String[] alternates = new String[0];
    }
}
