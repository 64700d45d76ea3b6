/*
 * Copies license XML files between a user-chosen folder and the license cache's default directory,
 * in the direction picked by Import or Export. Both entry points pass the folder to transfer. It
 * copies the matching files, asks through a confirm dialog before replacing a newer target file,
 * and reports the outcome in a results dialog. Any exception is only written to debug output, so a
 * failure part-way keeps the files already copied and shows no results dialog.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Programmer.Controls;

namespace Programmer.Utilities
{
	/// <summary>
	/// Handle the import/export of licenses to and from the license manager folder
	/// </summary>
	public class LicenseMover
	{
		private LicenseMover()
		{
		}

		public static void Import(string path)
		{
			try
			{
				transfer(new DirectoryInfo(path), true);
			}
			catch(System.Exception f)
			{
				System.Diagnostics.Debug.WriteLine("LicenseMover Import error: " + f.ToString());
			}
		}

		public static void Export(string path)
		{
			try
			{
				transfer(new DirectoryInfo(path), false);
			}
			catch(System.Exception f)
			{
				System.Diagnostics.Debug.WriteLine("LicenseMover Export error: " + f.ToString());
			}
		}

		/// <summary>
		/// For import, the chosen folder is the source and the cache folder is the target; for
		/// export the two are swapped.
		/// </summary>
		private static void transfer(DirectoryInfo di, bool import)
		{
			DirectoryInfo dest = new DirectoryInfo(FENROREX.Licensing.LicenseCache.GetDefaultDirectory());
			DirectoryInfo source = import ? di : dest;
			DirectoryInfo target = import ? dest : di;

			LicenseXferConfirmDialog dlg = new LicenseXferConfirmDialog();
			
			bool ignoreAll = false;
			string path = target.FullName;
			// Makes sure the path ends in a separator so a file name can be appended directly.
			if(!path.EndsWith(Path.DirectorySeparatorChar.ToString())) path += Path.DirectorySeparatorChar;
			bool cancel = false;
			int transferCount = 0;

			foreach(FileInfo f in source.GetFiles())
			{
				if (filenameEcsRegex.IsMatch(f.Name) || filenameSvcsRegex.IsMatch(f.Name))
				{
					FileInfo file = new FileInfo(path + f.Name);
					// Strips the eight-character "Licenses" prefix and the extension, so
					// "Licenses123456.xml" is shown as "123456".
					dlg.SerialNo = f.Name.Substring(8).Replace(".xml", "");
					bool tx = true;

					// A prompt appears only when the target file is newer than the source. Ignore
					// copies this file and every later one without asking, Cancel stops before
					// copying this file, and any other answer copies only on Yes.
					if (!ignoreAll && file.Exists && file.LastWriteTime > f.LastWriteTime)
					{
						DialogResult dr = dlg.ShowDialog();
						if (dr == DialogResult.Cancel)
						{
							cancel = true;
							break;
						}
						else if (dr == DialogResult.Ignore)
						{
							ignoreAll = true;
						}
						else
							tx = (dr == DialogResult.Yes);
					}
					if (tx)
					{
						File.Copy(f.FullName, file.FullName, true);
						++transferCount;
					}
				}
			}

			LicenseXferResultsDialog results = new LicenseXferResultsDialog();
			results.Text = "License " + (import ? "Import" : "Export") + " Results";
			results.Status = "License " + (import ? "Import" : "Export") + " " + (cancel ? "Canceled" : "Completed");
			results.TransferCount = "";
			if (transferCount > 0)
			{
				string count = "One License File was copied";
				if (transferCount > 1)
					count = transferCount.ToString() + " License Files were copied";
				string dir = "to " + target.FullName;
				// The count line names the source folder for an import and the target folder for
				// an export.
				if (import)
					dir = "from " + source.FullName;
				results.TransferCount = count + " " + dir;
			}
			results.ShowDialog();
		}

        static Regex filenameEcsRegex = new Regex("^Licenses[0-9]{6}.xml$");
        static Regex filenameSvcsRegex = new Regex("^Licenses[0-9a-fA-F]{12}.xml$");
	} // class LicenseMover
} // namespace Programmer.Utilities
