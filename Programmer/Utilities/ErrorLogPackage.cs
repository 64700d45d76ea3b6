/*
 * Bundles error log buffers held in memory into one zip archive whose file name carries a
 * timestamp. The constructor fixes the output directory and the stamped name, so the timestamp
 * reflects when the object was created, not when pack runs. pack then writes each Hashtable pair
 * as one zip entry.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
using Pelbetro.Programming;
using Pelbetro.Data;

namespace Programmer.Utilities
{
	public class ErrorLogPackage
	{
		private Preferences _preferences;

		private string zipfn = string.Empty;
		private string pathn = string.Empty;

		/// <summary>
		/// fileinfo[0] is the output directory, which may be null, and fileinfo[1] is the base
		/// name; an element that is not a string reads as null through the as casts.
		/// </summary>
		public ErrorLogPackage(Preferences prefs, ArrayList fileinfo)
		{
			zipfn = MakeStampedFile(fileinfo[1] as string);
			pathn = fileinfo[0] as string;

			_preferences = prefs;
		}
		public void pack(Hashtable errfiles)
		{
			string entryName;
			string outFilePath;
			// With no directory the name is used relative to the working directory; separators are
			// normalised to '/' and doubled slashes collapsed, so "C:\logs\" plus the name becomes
			// "C:/logs/name".
			outFilePath = (pathn == null) ? zipfn : pathn + @"/" + zipfn;
			outFilePath = outFilePath.Replace(@"\", "/");
			outFilePath = outFilePath.Replace("//", "/");
			ZipOutputStream s =
				new ZipOutputStream(File.Create(outFilePath));
			s.SetLevel(5); // 0 - store only to 9 - means best compression

			// Each key becomes an entry name and each value must be a byte array; Hashtable order
			// is not defined, so the entry order in the archive may vary.
			IDictionaryEnumerator myEnumerator = errfiles.GetEnumerator();
			byte[] ebuffer;
			while ( myEnumerator.MoveNext() )
			{
				ebuffer = (byte[])myEnumerator.Value;
				entryName = myEnumerator.Key as string;

				ZipEntry e = new ZipEntry(entryName);

				s.PutNextEntry(e);
				s.Write( ebuffer, 0, ebuffer.Length );
			}
			// Finish writes the zip central directory, and Close then closes the underlying file.
			s.Finish();
			s.Close();

		}

		/// <summary>
		/// A null name gives only the timestamp, and an empty name (checked after spaces become
		/// underscores) gets the "errorlogs_" prefix; "error log" gives "error_log_", then the
		/// year, then month, day, hour, minute and second as two digits each, then ".zip".
		/// </summary>
		private String MakeStampedFile(string fn)
		{
			StringBuilder sb = new StringBuilder();
			DateTime st = DateTime.Now;

			if(fn != null)
			{
				fn = fn.Replace(" ","_");

				if(fn == string.Empty)
				{
					sb.Append("errorlogs_");
				}
				else
				{
					sb.Append(fn).Append("_");
				}
			}
			sb.Append(st.Year).Append(pad0(st.Month)).Append(pad0(st.Day));
			sb.Append(pad0(st.Hour)).Append(pad0(st.Minute)).Append(pad0(st.Second));
			sb.Append(".zip");
			return sb.ToString();
		}

		/// <summary>
		/// Left-pads single digits, so 7 becomes "07" and 12 stays "12"; the year is appended
		/// without it.
		/// </summary>
		private string pad0(int n)
		{
			string str = string.Empty;
			if(n < 10)
			{
				str = "0";
			}
			str += n.ToString();
			return str;
		}


	}
}
