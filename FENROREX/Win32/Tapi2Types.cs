using System;
using System.Runtime.InteropServices;

namespace FENROREX.Win32
{
	/// <summary>
	/// TAPI line message ids (LINE_* in tapi.h)
	/// </summary>
	public enum Tapi2Event : uint
	{
		LINE_ADDRESSSTATE = 0,
		LINE_CALLINFO = 1,
		LINE_CALLSTATE = 2,
		LINE_CLOSE = 3,
		LINE_DEVSPECIFIC = 4,
		LINE_DEVSPECIFICFEATURE = 5,
		LINE_GATHERDIGITS = 6,
		LINE_GENERATE = 7,
		LINE_LINEDEVSTATE = 8,
		LINE_MONITORDIGITS = 9,
		LINE_MONITORMEDIA = 10,
		LINE_MONITORTONE = 11,
		LINE_REPLY = 12,
		LINE_REQUEST = 13,
		LINE_CREATE = 19,
		LINE_AGENTSPECIFIC = 21,
		LINE_AGENTSTATUS = 22,
		LINE_APPNEWCALL = 23,
		LINE_PROXYREQUEST = 24,
		LINE_REMOVE = 25
	}

	/// <summary>
	/// Receives the line messages of one request or call
	/// </summary>
	internal delegate void Tapi2Callback(IntPtr hDevice, Tapi2Event dwMessage, int dwInstance, uint dwParam1, uint dwParam2, uint dwParam3);

	/// <summary>
	/// Receives the state changes of a call
	/// </summary>
	public delegate void Tapi2CallStateEventHandler(object sender, Tapi2CallStateEvent e);

	/// <summary>
	/// VARSTRING: header, then the string data
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct Tapi2VarString
	{
		public uint dwTotalSize;
		public uint dwNeededSize;
		public uint dwUsedSize;
		public uint dwStringFormat;
		public uint dwStringSize;
		public uint dwStringOffset;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
		public byte[] buffer;
	}

	/// <summary>
	/// LINETRANSLATEOUTPUT: the 40-byte header, then the strings it points at
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct Tapi2TranslateOutput
	{
		public uint dwTotalSize;
		public uint dwNeededSize;
		public uint dwUsedSize;
		public uint dwDialableStringSize;
		public uint dwDialableStringOffset;
		public uint dwDisplayableStringSize;
		public uint dwDisplayableStringOffset;
		public uint dwCurrentCountry;
		public uint dwDestCountry;
		public uint dwTranslateResults;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
		public byte[] buffer;
	}

	/// <summary>
	/// UMDEVCFG: the configuration of a unimodem device
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ModemDevCfg
	{
		/// <summary>DEVCFGHDR</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct DevCfgHdr
		{
			public uint dwSize;
			public uint dwVersion;
			public ushort fwOptions;
			public ushort wWaitBong;
		}

		/// <summary>COMMCONFIG</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CommConfig
		{
			public uint dwSize;
			public ushort wVersion;
			public ushort wReserved;
			public SerialAPI.DCB dcb;
			public uint dwProviderSubType;
			public uint dwProviderOffset;
			public uint dwProviderSize;
			public ushort wcProviderData;
		}

		/// <summary>MODEMSETTINGS</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct ModemSettings
		{
			public uint dwActualSize;
			public uint dwRequiredSize;
			public uint dwDevSpecificOffset;
			public uint dwDevSpecificSize;
			public uint dwCallSetupFailTimer;
			public uint dwInactivityTimeout;
			public uint dwSpeakerVolume;
			public uint dwSpeakerMode;
			public uint dwPreferredModemOptions;
			public uint dwNegotiatedModemOptions;
			public uint dwNegotiatedDCERate;
			public byte abVariablePortion;
		}

		public DevCfgHdr dfgHdr;
		public CommConfig commconfig;
		public ModemSettings modemsettings;
	}

	/// <summary>
	/// A TAPI function failed; Number holds its LINEERR_ code
	/// </summary>
	public class Tapi2Exception : ApplicationException
	{
		private readonly uint number;

		public Tapi2Exception(uint code) : base(string.Format("TAPI error 0x{0:X8}", code))
		{
			number = code;
		}

		public uint Number
		{
			get { return number; }
		}

		/// <summary>
		/// Throws for any return code but 0 (success)
		/// </summary>
		public static void CheckReturnCode(uint code)
		{
			if (code != 0)
				throw new Tapi2Exception(code);
		}
	}
}
