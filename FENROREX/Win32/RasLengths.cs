/*
 * Constants giving the maximum character lengths of RAS strings. RasEntry adds one to several of
 * them to size its fixed inline string fields, so each field has room for a terminating null.
 */
namespace FENROREX.Win32
{
	///<summary>
	/// Win32 Remote Access Service (RAS) C# signature lengths.
	///</summary>
	internal class RasLengths
	{
		public const int RAS_MaxDeviceType = 16;
		public const int RAS_MaxPhoneNumber = 128;
		public const int RAS_MaxIpAddress = 15;
		public const int RAS_MaxIpxAddress = 21;
		public const int RAS_MaxEntryName = 256;
		public const int RAS_MaxDeviceName = 128;
		/// <summary>
		/// Callback numbers share the phone number limit.
		/// </summary>
		public const int RAS_MaxCallbackNumber = RAS_MaxPhoneNumber;
		public const int RAS_MaxAreaCode = 10;
		public const int RAS_MaxPadType = 32;
		public const int RAS_MaxX25Address = 200;
		public const int RAS_MaxFacilities = 200;
		public const int RAS_MaxUserData = 200;
		public const int RAS_MaxReplyMessage = 1024;
		public const int RAS_MaxDnsSuffix = 256;
		public const int UNLEN = 256;
		public const int PWLEN = 256;
		public const int DNLEN = 15;
		public const int MAX_PATH = 260;

		/// <summary>
		/// The private constructor prevents instantiation; only the constants are used.
		/// </summary>
		private RasLengths()
		{
		}
	}
}
