using System;
using System.IO;

namespace FENROREX.Logging
{
	/// <summary>
	/// Where the program keeps its log files.
	/// </summary>
	public sealed class Files
	{
		private Files()
		{
		}

		/// <summary>
		/// The manufacturer's log folder under the user's application data, made when missing. The
		/// path ends with a separator, so callers append a file name.
		/// </summary>
		public static string GetLogsDirectory(string manufacturerName)
		{
			string dir = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), manufacturerName), "Logs");
			Directory.CreateDirectory(dir);
			return dir + Path.DirectorySeparatorChar;
		}
	}
}
