/*
 * Opens a TAPI line device as owner of data-modem calls and closes it on dispose. The constructor
 * calls lineOpen with OWNER privilege and DATAMODEM media mode, stores the line handle in the
 * inherited Handle, and checks the return code. Dispose closes the line once, and checks the close
 * result only when disposing explicitly. It then clears Handle so later calls do nothing, and
 * suppresses finalization. The flag enums mirror TAPI bit values for the declared P/Invoke
 * signatures.
 */
using System;
using System.Runtime.InteropServices;

namespace FENROREX.Win32
{
    /// <summary>
    /// Tapi2Object should really always be created by calling lineOpen.
    /// </summary>
	internal class Tapi2OpenDevice : Tapi2Object
	{
		#region enums

		/// <summary>
		/// Call privilege flags; the constructor passes only OWNER.
		/// </summary>
		[Flags]
		private enum LineCallPrivilege : uint
		{
			NONE		= 0x00000001,
			MONITOR	    = 0x00000002,
			OWNER		= 0x00000004
		};

		/// <summary>
		/// Each media mode is a single bit, so modes can be combined with a bitwise or.
		/// </summary>
		[Flags]
		private enum LineMediaMode : uint
		{
			UNKNOWN             = 0x00000002,
			INTERACTIVEVOICE    = 0x00000004,
			AUTOMATEDVOICE      = 0x00000008,
			DATAMODEM           = 0x00000010,
			G3FAX               = 0x00000020,
			TDD                 = 0x00000040,
			G4FAX               = 0x00000080,
			DIGITALDATA         = 0x00000100,
			TELETEX             = 0x00000200,
			VIDEOTEX            = 0x00000400,
			TELEX               = 0x00000800,
			MIXED               = 0x00001000,
			ADSI                = 0x00002000,
			VOICEVIEW           = 0x00004000,
			VIDEO               = 0x00008000
		};

		/// <summary>
		/// Line device state bits, typed for the lineSetStatusMessages signature.
		/// </summary>
		[Flags]
		private enum LineDevState : uint
		{
			LINEDEVSTATE_OTHER = 0x00000001,
			LINEDEVSTATE_RINGING = 0x00000002,
			LINEDEVSTATE_CONNECTED = 0x00000004,
			LINEDEVSTATE_DISCONNECTED = 0x00000008,
			LINEDEVSTATE_MSGWAITON = 0x00000010,
			LINEDEVSTATE_MSGWAITOFF = 0x00000020,
			LINEDEVSTATE_INSERVICE = 0x00000040,
			LINEDEVSTATE_OUTOFSERVICE = 0x00000080,
			LINEDEVSTATE_MAINTENANCE = 0x00000100,
			LINEDEVSTATE_OPEN = 0x00000200,
			LINEDEVSTATE_CLOSE = 0x00000400,
			LINEDEVSTATE_NUMCALLS = 0x00000800,
			LINEDEVSTATE_NUMCOMPLETIONS = 0x00001000,
			LINEDEVSTATE_TERMINALS = 0x00002000,
			LINEDEVSTATE_ROAMMODE = 0x00004000,
			LINEDEVSTATE_BATTERY = 0x00008000,
			LINEDEVSTATE_SIGNAL = 0x00010000,
			LINEDEVSTATE_DEVSPECIFIC = 0x00020000,
			LINEDEVSTATE_REINIT = 0x00040000,
			LINEDEVSTATE_LOCK = 0x00080000,
			LINEDEVSTATE_CAPSCHANGE = 0x00100000,
			LINEDEVSTATE_CONFIGCHANGE = 0x00200000,
			LINEDEVSTATE_TRANSLATECHANGE = 0x00400000,
			LINEDEVSTATE_COMPLCANCEL = 0x00800000,
			LINEDEVSTATE_REMOVED = 0x01000000
		};

        // Line Address States
        [Flags]
        private enum LineAddressState : uint
        {
            LINEADDRESSSTATE_OTHER = 0x00000001,
            LINEADDRESSSTATE_DEVSPECIFIC = 0x00000002,
            LINEADDRESSSTATE_INUSEZERO = 0x00000004,
            LINEADDRESSSTATE_INUSEONE = 0x00000008,
            LINEADDRESSSTATE_INUSEMANY = 0x00000010,
            LINEADDRESSSTATE_NUMCALLS = 0x00000020,
            LINEADDRESSSTATE_FORWARD = 0x00000040,
            LINEADDRESSSTATE_TERMINALS = 0x00000080,
            LINEADDRESSSTATE_CAPSCHANGE = 0x00000100
        };

        [Flags]
        private enum LineCallSelect : uint
        {
            LINE		= 0x00000001,
            ADDRESS		= 0x00000002,
            CALL		= 0x00000004
        };

		#endregion // enums

		[DllImport( "Tapi32.dll", EntryPoint="lineOpenW", CharSet=CharSet.Auto, SetLastError=true )]
		private static extern uint lineOpen( IntPtr hTapi,
			uint dwDeviceID, out IntPtr hLine, uint dwAPIVersion, uint dwExtVersion,
			int /* DWORD_PTR */ dwCallbackInstance, LineCallPrivilege dwPrivileges, LineMediaMode dwMediaModes, IntPtr/*LPLINECALLPARAMS*/ lpCallParams );

		[DllImport( "Tapi32.dll", CharSet=CharSet.Auto, SetLastError=true )]
		private static extern uint lineClose(IntPtr hLine);

		[DllImport( "Tapi32.dll", CharSet=CharSet.Auto, SetLastError=true )]
		private static extern uint lineDeallocateCall( IntPtr hLine );

		[DllImport( "Tapi32.dll", EntryPoint="lineMakeCallW", CharSet=CharSet.Auto, SetLastError=true )]
		private static extern int lineMakeCall( IntPtr hLine,
			out IntPtr hCall, string DestAddress, uint CountryCode, IntPtr/*LPLINECALLPARAMS*/ lpCallParams );

		[DllImport( "Tapi32.dll", CharSet=CharSet.Auto, SetLastError=true )]
		private static extern uint lineSetStatusMessages( IntPtr hLine, LineDevState dwLineStates, LineAddressState dwAddressStates );

        [DllImport("Tapi32.dll", CharSet=CharSet.Auto, SetLastError=true)]
        private static extern int lineDevSpecific(IntPtr hLine, uint dwAddressID, IntPtr hCall, IntPtr lpParams, uint dwSize);

        [DllImport("Tapi32.dll", CharSet=CharSet.Auto, SetLastError=true)]
        private static extern uint lineGetID(IntPtr hLine, uint dwAddressID, IntPtr hCall, LineCallSelect dwSelect, ref Tapi2VarString DeviceID, string DeviceClass);

        /// <summary>
        /// Handle is passed as an out argument, which C# allows only for a variable or field, so
        /// lineOpen writes the line handle directly into it. The callback instance value is this
        /// object's GetHashCode.
        /// </summary>
        internal Tapi2OpenDevice( IntPtr hTAPI, uint index, uint version )
		{
			uint ret = lineOpen( hTAPI, index,
				out Handle, version, 0, GetHashCode(), LineCallPrivilege.OWNER, LineMediaMode.DATAMODEM, IntPtr.Zero );
			Tapi2Exception.CheckReturnCode( ret );
		}

        /// <summary>
        /// Closes the line only while Handle is nonzero, so repeated calls after a successful close
        /// do nothing.
        /// </summary>
        internal override void Dispose( bool disposing )
		{
			if ( Handle != IntPtr.Zero )
			{
				uint ret = lineClose( Handle );
				// The lineClose result is checked only on an explicit dispose; on the finalizer
				// path it is ignored, so no exception is raised there.
				if ( disposing )
				{
					Tapi2Exception.CheckReturnCode( ret );
				}
				// Clearing Handle makes later Dispose calls skip lineClose.
				Handle = IntPtr.Zero;
			}
            GC.SuppressFinalize( this );
		}
	}
}
