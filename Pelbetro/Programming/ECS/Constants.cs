namespace Pelbetro.Programming.ECS
{
	/// <summary>
	/// Summary description for Constants.
	/// </summary>
	internal class Constants
	{     
		/// <summary>
		/// Used as the wait limit, in milliseconds, for every socket send and receive.
		/// </summary>
		public const int IoTimeout = 40000; // 40 second timeout for all IO

		public static int ftpDataPort;
		private Constants()
		{
		}
    }
}
