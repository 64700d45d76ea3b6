/*
 * Wraps the capability block that TAPI returns for one line device, held in unmanaged memory and
 * read through fixed byte offsets. readCaps fills the block through readStructure, which keeps
 * growing the buffer until TAPI's reported needed size fits. It then hands ownership of the
 * pointer to a new instance, whose finalizer frees it. Name and DeviceClasses decode strings
 * located by offset and size pairs inside the block. CommDatamodemConfiguration reads and writes
 * the modem configuration for the comm/datamodem class through lineGetDevConfig and
 * lineSetDevConfig.
 */
using System;
using System.Runtime.InteropServices;

namespace FENROREX.Win32
{
    /// <summary>
    /// This class encapsulates the technical description of a physical TAPI enabled Device.
    /// </summary>
    public class Tapi2Device
	{
		#region offsets

		/// <summary>
		/// Byte offsets into the line capability block. Each field is a 4-byte value except the
		/// three dial parameter groups, which take 16 bytes each (four uints, as in
		/// LineDialParams): 156+16=172, 172+16=188, 188+16=204. The first three offsets (total,
		/// needed and used size) are also what readStructure relies on for any variable-size block.
		/// </summary>
		private const int OffsetTotalSize			=   0;
		private const int OffsetNeededSize			=   4;
		private const int OffsetUsedSize			=   8;
		private const int OffsetProviderInfoSize	=  12;
		private const int OffsetProviderInfoOffset	=  16;
		private const int OffsetSwitchInfoSize		=  20;
		private const int OffsetSwitchInfoOffset	=  24;
		private const int OffsetPermanentLineID		=  28;
		private const int OffsetLineNameSize		=  32;
		private const int OffsetLineNameOffset		=  36;
		private const int OffsetStringFormat		=  40;
		private const int OffsetAddressModes		=  44;
		private const int OffsetNumAddresses		=  48;
		private const int OffsetBearerModes			=  52;
		private const int OffsetMaxRate				=  56;
		private const int OffsetMediaModes			=  60;
		private const int OffsetGenerateToneModes	=  64;
		private const int OffsetGenerateToneMaxNumFreq =  68;
		private const int OffsetGenerateDigitModes	=  72;
		private const int OffsetMonitorToneMaxNumFreq =  76;
		private const int OffsetMonitorToneMaxNumEntries =  80;
		private const int OffsetMonitorDigitModes	=  84;
		private const int OffsetGatherDigitsMinTimeout =  88;
		private const int OffsetGatherDigitsMaxTimeout =  92;
		private const int OffsetMedCtlDigitMaxListSize =  96;
		private const int OffsetMedCtlMediaMaxListSize = 100;
		private const int OffsetMedCtlToneMaxListSize = 104;
		private const int OffsetMedCtlCallStateMaxListSize = 108;
		private const int OffsetDevCapFlags			= 112;
		private const int OffsetMaxNumActiveCalls	= 116;
		private const int OffsetAnswerMode			= 120;
		private const int OffsetRingModes			= 124;
		private const int OffsetLineStates			= 128;
		private const int OffsetUUIAcceptSize		= 132;
		private const int OffsetUUIAnswerSize		= 136;
		private const int OffsetUUIMakeCallSize		= 140;
		private const int OffsetUUIDropSize			= 144;
		private const int OffsetUUISendUserUserInfoSize = 148;
		private const int OffsetUUICallInfoSize		= 152;
		private const int OffsetMinDialParams		= 156;
		private const int OffsetMaxDialParams		= 172;
		private const int OffsetDefaultDialParams	= 188;
		private const int OffsetNumTerminals		= 204;
		private const int OffsetTerminalCapsSize	= 208;
		private const int OffsetTerminalCapsOffset	= 212;
		private const int OffsetTerminalTextEntrySize	= 216;
		private const int OffsetTerminalTextSize	= 220;
		private const int OffsetTerminalTextOffset	= 224;
		private const int OffsetDevSpecificSize		= 228;
		private const int OffsetDevSpecificOffset	= 232;
		private const int OffsetLineFeatures		= 236;
		private const int OffsetSettableDevStatus	= 240;
		private const int OffsetDeviceClassesSize	= 244;
		private const int OffsetDeviceClassesOffset	= 248;
		/// <summary>
		/// Device class name passed to both lineGetDevConfig and lineSetDevConfig.
		/// </summary>
		private const string CommDatamodemDeviceClass = @"comm/datamodem";

		#endregion offsets

		[DllImport("Tapi32.dll", EntryPoint="lineGetDevCapsW", CharSet=CharSet.Auto, SetLastError=true)]
		private static extern uint lineGetDevCaps( IntPtr hTapi,
			uint dwDeviceID, uint dwAPIVersion, uint dwExtVersion, IntPtr lpLineDevCaps );

		[DllImport( "Tapi32.dll", EntryPoint="lineGetDevConfigW", CharSet=CharSet.Auto, SetLastError=true )]
		private static extern uint lineGetDevConfig( uint dwDeviceID, IntPtr lpVarStringDeviceConfig, string lpszDeviceClass );

		[DllImport("Tapi32.dll", EntryPoint="lineSetDevConfigW", CharSet=CharSet.Auto, SetLastError=true)]
		private static extern uint lineSetDevConfig( uint dwDeviceID, IntPtr lpDeviceConfig, uint dwSize, string lpszDeviceClass );

        /// <summary>
        /// Unmanaged capability block owned by this instance; it is freed only by the finalizer.
        /// </summary>
        private readonly IntPtr pLineDevCaps;
        /// <summary>
        /// TAPI device identifier, used for both the capability and the configuration calls.
        /// </summary>
        private readonly uint index;

        /// <summary>
		/// The friendly user visible name of the device
		/// </summary>
		public string Name
		{
			get
			{
                return readStringValue(OffsetLineNameOffset, OffsetLineNameSize);
			}
		}

        public string[] DeviceClasses
        {
            get
            {
                return readStringArray(OffsetDeviceClassesOffset, OffsetDeviceClassesSize);
            }
        }

		public ModemDevCfg CommDatamodemConfiguration
		{
			get
			{
				IntPtr pConfig = IntPtr.Zero;
				try
				{
					// Because p in readStructure is an out parameter, pConfig already holds each
					// allocated buffer. If getCommDatamodemDevConfig throws mid-loop, the finally
					// block below still frees that buffer.
					readStructure( out pConfig, getCommDatamodemDevConfig );
					// The configuration is copied into a managed ModemDevCfg before the buffer is
					// freed, so the returned value does not depend on unmanaged memory.
					return ( ModemDevCfg ) varStringToStructure( pConfig, typeof( ModemDevCfg ) );
				}
				finally
				{
					if ( pConfig != IntPtr.Zero )
					{
						Marshal.FreeHGlobal( pConfig );
					}
				}
			}
			set
			{
				// The buffer is as long as the configuration's own header says, and that same
				// length is passed to lineSetDevConfig.
				IntPtr pDeviceConfig = Marshal.AllocHGlobal( ( int ) value.dfgHdr.dwSize );
				try
				{
					Marshal.StructureToPtr( value, pDeviceConfig, true );

					uint ret = lineSetDevConfig( index, pDeviceConfig, value.dfgHdr.dwSize, CommDatamodemDeviceClass );
					// The buffer is freed in the finally block whether or not CheckReturnCode
					// throws.
					Tapi2Exception.CheckReturnCode( ret );
				}
				finally
				{
					Marshal.FreeHGlobal( pDeviceConfig );
				}
			}
		}

        internal uint ID
        {
            get
            {
                return index;
            }
        }

        /// <summary>
        /// Returns null when lineGetDevCaps reports a nonzero code. Otherwise it returns a device
        /// that takes ownership of the filled block.
        /// </summary>
        internal static Tapi2Device readCaps( IntPtr hTAPI, uint index, uint version )
        {
            IntPtr p = IntPtr.Zero;
            try
            {
                if ( readStructure( out p, new DevCapsGetter( hTAPI, index, version ).Do ) )
                {   // passing ownership, so clear p first
                    IntPtr pCaps = p;
                    p = IntPtr.Zero;
                    return new Tapi2Device( index, pCaps );
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                // Frees the block when it was not handed off, which includes the path where
                // readStructure returned false with a buffer still allocated.
                if ( p != IntPtr.Zero )
                {
                    Marshal.FreeHGlobal( p );
                }
            }
        }

		private Tapi2Device( uint index, IntPtr pLineDevCaps )
		{
            this.index = index;
			this.pLineDevCaps = pLineDevCaps;
		}

        /// <summary>
        /// Frees the capability block when the object is collected; any exception from the free is
        /// caught and ignored.
        /// </summary>
        ~Tapi2Device()
        {
            try
            {
                Marshal.FreeHGlobal( pLineDevCaps );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the buffer at p and returns false to make readStructure stop and report failure.
        /// </summary>
        private delegate bool Initializer( IntPtr p );

        /// <summary>
        /// Captures the lineGetDevCaps arguments so that its Do method matches the Initializer
        /// signature.
        /// </summary>
        private class DevCapsGetter
        {
            private readonly IntPtr hTAPI;
            private readonly uint index;
            private readonly uint version;

            public DevCapsGetter( IntPtr hTAPI, uint index, uint version )
            {
                this.hTAPI = hTAPI;
                this.index = index;
                this.version = version;
            }

            public bool Do( IntPtr p )
            {
                // Passes extension version 0; returns true only when TAPI returns 0.
                return 0 == lineGetDevCaps( hTAPI, index, version, 0, p );
            }
        }

		/// <summary>
		/// Starts with 1024 bytes, writes the total size at offset 0, runs the initializer, then
		/// reads the needed size at offset 4. If TAPI reports, say, 1500 needed, the buffer is
		/// freed and a 1500-byte one is tried; the loop ends once needed is no larger than size. On
		/// a false return, p is left allocated for the caller to free.
		/// </summary>
		private static bool readStructure( out IntPtr p, Initializer initializer )
		{
            int size = 0;
            int needed = 1024;

            p = IntPtr.Zero;
            while ( needed > size )
			{
                if ( p != IntPtr.Zero )
                {
                    Marshal.FreeHGlobal( p );
                }
				size = needed;

				p = Marshal.AllocHGlobal( size );
				Marshal.WriteInt32( p, OffsetTotalSize, size );	// the first bytes need to have the full size of the object.

                if ( !initializer( p ) )
                {
                    return false;
                }
				needed = Marshal.ReadInt32( p, OffsetNeededSize );
			}
            return true;
		}

		/// <summary>
		/// Only the DWORD at byte 20 is used; in the VARSTRING header that is dwStringOffset. It is
		/// added to the base address to find where the configuration structure starts, which
		/// PtrToStructure then copies.
		/// </summary>
		private static object varStringToStructure( IntPtr pTapiVarString, Type structType )
		{
			int offset = Marshal.ReadInt32( pTapiVarString, OffsetProviderInfoOffset );
			int size = Marshal.ReadInt32( pTapiVarString, OffsetSwitchInfoSize );

			IntPtr pStruct = new IntPtr( pTapiVarString.ToInt64() + size );

			return Marshal.PtrToStructure( pStruct, structType );
		}

		/// <summary>
		/// Always returns true; a failure is reported only through Tapi2Exception.CheckReturnCode.
		/// </summary>
		private bool getCommDatamodemDevConfig( IntPtr p )
		{
			uint ret = lineGetDevConfig( index, p, CommDatamodemDeviceClass );
			Tapi2Exception.CheckReturnCode( ret );
			return true;
		}

        /// <summary>
        /// The size and offset are both in bytes from the start of the block, and dividing the size
        /// by SystemDefaultCharSize gives a character count (20 bytes with 2-byte chars gives 10
        /// chars). The result is cut at the first null; if no null is found, or the string starts
        /// with one, an empty string is returned.
        /// </summary>
        private string readStringValue(int offsetFieldOffset, int sizeFieldOffset)
        {
            int size = Marshal.ReadInt32(pLineDevCaps, sizeFieldOffset);
            int offset = Marshal.ReadInt32(pLineDevCaps, offsetFieldOffset);

            IntPtr item = new IntPtr(((IntPtr)pLineDevCaps).ToInt64() + offset);
            String str = Marshal.PtrToStringAuto(item, size / Marshal.SystemDefaultCharSize);
            int cNull = str.IndexOf("\0");
            return (cNull > 0) ? str.Substring(0, cNull) : String.Empty;
        }

        /// <summary>
        /// Reads a list of null-separated names that ends with a double null, such as
        /// "comm\0comm/datamodem\0\0", which yields {"comm", "comm/datamodem"}. Data shorter than
        /// two characters gives an empty array.
        /// </summary>
        private string[] readStringArray(int offsetFieldOffset, int sizeFieldOffset)
        {
            int size = Marshal.ReadInt32(pLineDevCaps, sizeFieldOffset);
            int offset = Marshal.ReadInt32(pLineDevCaps, offsetFieldOffset);

            IntPtr item = new IntPtr(((IntPtr)pLineDevCaps).ToInt64() + offset);
            String str = Marshal.PtrToStringAuto(item, size / Marshal.SystemDefaultCharSize);
            if (str.Length < 2)
                return new String[0];
            String awaitingSplit = str.Substring(0, str.IndexOf("\0\0"));
            return awaitingSplit.Split(new Char[]{'\0'});
        }

        /// <summary>
        /// Four uints, 16 bytes in all, matching the spacing between the minimum, maximum and
        /// default dial parameter offsets.
        /// </summary>
        private struct LineDialParams
		{
			public uint dwDialPause;
			public uint dwDialSpeed;
			public uint dwDigitDuration;
			public uint dwWaitForDialtone;
		};
	}
}
