/*
 * Extracts a zip archive into the folder that holds it, and can delete a folder tree. ExtractFiles
 * resolves each entry path against that folder and skips entries that resolve outside it. It
 * creates directories as needed, copies file contents in 32 KB chunks, and counts only the files
 * it writes.
 */
using System;
using System.IO;
using ICSharpCode;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace Pelbetro.DB
{
	/// <summary>
	/// Helpファイル設置用補助のstaticクラス
	/// </summary>
	public class HelpFiles
	{
		private HelpFiles() {}

		/// <summary>
		/// Helpファイルの展開を行う
		/// </summary>
		/// <param name="zipfn">展開したい help.zipファイルのパスを含めたファイル名</param>
		/// <returns>展開した件数(フォルダ除く)</returns>
		public static int ExtractFiles(string zipfn)
		{
			int result = 0;

			ZipFile zip = new ZipFile(zipfn);

			string path = System.IO.Path.GetDirectoryName(zipfn);
			// The appended "/" keeps a trailing separator, so the prefix test compares whole
			// folder names rather than a partial name.
			string basePath = System.IO.Path.GetFullPath(path + "/");

			byte[] work = new byte[32768];
			int size = 0;
			foreach(ZipEntry e in zip)
			{
				string unzfile = path + "/" + e.Name;
				unzfile = unzfile.Replace("\\","/");
				// An entry such as "../x.txt" resolves above the zip's folder and is skipped
				// without error.
				if(!IsUnderBase(basePath, unzfile))
					continue;
				if(e.IsDirectory)	//	ディレクトリ
				{
					DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(unzfile));
					if(!di.Exists)
						di.Create();
				}
				else	//	ファイル
				{
					FileInfo fi = new FileInfo(System.IO.Path.GetDirectoryName(unzfile) + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(unzfile));
					DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(fi.FullName));
					if(!di.Exists)
						di.Create();

					// FileMode.Create overwrites an existing file of the same name.
					FileStream fs = new FileStream(fi.FullName,FileMode.Create);
					Stream st = zip.GetInputStream(e);
					while((size = st.Read(work,0,work.Length)) > 0)
					{
						fs.Write(work,0,size);
					}
					fs.Flush();
					fs.Close();

					result++;
				}
			}

			zip.Close();

			return result;
		}

		private static bool IsUnderBase(string basePath, string target)
		{
			// GetFullPath collapses ".." segments before the case-insensitive prefix comparison.
			string full = System.IO.Path.GetFullPath(target);
			return full.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// 指定したディレクトリの削除を行う
		/// </summary>
		/// <param name="dirname">削除したいフォルダ名をフルパスで指定する</param>
		public static void DeleteDirectory(string dirname)
		{
			DirectoryInfo di = new DirectoryInfo(dirname);
			// Delete(true) removes the contents recursively; a missing folder is ignored.
			if(di.Exists)
				di.Delete(true);
		}

	}
}
