/*
 * Defines exceptions for data transfer, licensing and upload failures, and a single shared
 * FlashLoader that prepares compact-flash content on disk. The system type chosen through the
 * SetCF methods selects both the local AppData folder (CFDirectory) and the device root (CFRoot).
 * uncompressCFArchive checks the zip layout and extracts it under CFDirectory. UploadCFFilename
 * then walks CFDirectory plus a version folder into a list of FileStrings exposed by
 * FlashFileStringsList and Count. Because FlashLoader is a singleton, the system type, version and
 * file list are shared by every caller, and the list is null until UploadCFFilename runs and again
 * after Clear.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Programming;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Screens2;
using Programmer.Screens5;

using FENROREX.Configuring;
using FENROREX.GUI;
using FENROREX.Licensing;
using FENROREX.Primitives;
using FENROREX.Win32;

namespace Programmer.Utilities
{
    #region Data transfer exceptions
    /// <summary>
    /// Base class of the data transfer exceptions.
    /// </summary>
    public abstract class DataTransferException : ApplicationException
    {
        /// <summary>
        /// Key of the item whose transfer failed; the message built in the constructor also starts
        /// with it.
        /// </summary>
        readonly Key _key;

        /// <summary>
        /// The message is formed as the key's text, " : ", then the inner message, so inner must
        /// not be null.
        /// </summary>
        protected DataTransferException(Key k, Exception inner)
            : base(k.ToString() + " : " + inner.Message, inner)
        {
            _key = k;
        }

        /// <summary>
        /// Key of item concerned.
        /// </summary>
        public Key ID { get { return _key; } }
    }

    /// <summary>
    /// Our own exception that allows us to fully describe the encounterance
    /// with the database engine.
    /// </summary>
    public class DataTransferIoException : DataTransferException
    {
        /// <summary>
        /// Must be a database exception
        /// </summary>
        internal DataTransferIoException(Key k, ApplicationException inner)
            : base(k, inner)
        {
        }
    }

    /// <summary>
    /// Our own exception to bubble up any problem associated with
    /// data structure, syntax analysis, etc.
    /// </summary>
    public class DataCorruptionException : DataTransferException
    {
        #region Object

        /// <summary>
        /// Unlike DataTransferIoException, which takes only an ApplicationException, this accepts
        /// any inner exception.
        /// </summary>
        internal DataCorruptionException(Key k, Exception inner)
            : base(k, inner)
        {
        }

        #endregion

    }
    #endregion

    /// <summary>
    /// License invalid or whatever our own exception
    /// </summary>
    public class LicenseFaultException : ApplicationException
    {
        internal LicenseFaultException(string s)
            : base(s)
        {
        }

    }

    /// <summary>
    /// Wrapper exception for the ClassOneManager exceptions
    /// </summary>
    public class ClassOneUploadException : ApplicationException
    {
        internal ClassOneUploadException(string s)
            : base(s)
        {
        }

    }

    /// <summary>
    /// Summary description for FlashLoader.
    /// </summary>
    public sealed class FlashLoader
    {
        #region Singleton support
        private FlashLoader()
        {
        }

        /// <summary>
        /// Created once by the static constructor, so every caller of Instance shares one object
        /// and all of its fields.
        /// </summary>
        private static readonly FlashLoader instance;

        public static FlashLoader Instance
        {
            get { return instance; }
        }

        static FlashLoader()
        {
            instance = new FlashLoader();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Identification of the series so that proper download directories may be
        /// discovered.
        /// </summary>
        public enum IXSystem { NONE, PELBETRO, ECS1_0, ECS1_5, ECS2_0, ANYECS, BEUMASTER, BEUSLAVE, ANYBEU,
            /// <summary>
            /// The aliases share values with ANYECS, BEUMASTER and BEUSLAVE, and the declaration
            /// order matters because CFDirectory treats every value above ANYECS as an EU system.
            /// </summary>
            XPort = ANYECS, GP40V3 = BEUMASTER, Slave = BEUSLAVE }
        private IXSystem _ixsystem = IXSystem.NONE;

        private string[] validsub = { "", "database", "etc", "ip_devices", "ip_units", "log", "mat", "program", "trace", "webcontents", "info.txt" };
        
        private string _version = "Invalid Version";
        private string _cffilenm = "";
        private string _cfdir = "C:\\";

        /// <summary>
        /// Per-user ApplicationData folder; the three roots below are appended to it by
        /// CFDirectory.
        /// </summary>
        private string primaryRoot = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private readonly string ecscfRoot  = @"\Northwind Telecom\Programmer\ECS-CF\";
        private readonly string euMCFRoot  = @"\Northwind Telecom\Programmer\EU-CF\Master\";
        private readonly string euSCFRoot  = @"\Northwind Telecom\Programmer\EU-CF\Slave\";

        /// <summary>
        /// The alternation matches either a lone uppercase V or a lowercase v followed by ten
        /// digits.
        /// </summary>
        private readonly Regex _versionStringRegex = new Regex("V|v[0-9]{10}"); 

        #endregion

        #region Properties

        public System.Collections.ArrayList FlashFileStringsList
        {
            get { return flashFiles; }
        }

        public int Count
        {
            get { return flashFiles.Count; }
        }

        /// <summary>
        /// This property is used to identify the Flash directory that must be
        /// used for uploading of IX(i) unified databases
        /// </summary>
        public string Version 
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Returns the version number as an integer. This value is used
        /// during the root upload process, and is interpreted be the
        /// Class One Development Environment.
        /// </summary>
        public int VersionInteger
        {
            get
            {
                string ver = string.Empty;

                // Searches the uppercased copy, so the last V of either case is found, but the
                // regex then tests the original text at that index. A V at index 0 is not
                // accepted.
                int s = _version.ToUpper().LastIndexOf('V');
                if (s > 0 && _versionStringRegex.IsMatch(_version, s ))
                {
                    // Takes the three characters after the V, so at least three must follow it.
                    // Example: "Build V1234567890" gives s = 6, and "123" is passed to
                    // ParseInteger. When no V qualifies, the empty string is passed with 0 as the
                    // second argument.
                    ver = _version.Substring(s + 1, 3);
                }
                return NumericStrings.ParseInteger(ver, 0);
            }
        }

        /// <summary>
        /// Filled by processCFName with the file-name part of the archive path.
        /// </summary>
        public string cfArchiveFilename
        {
            get { return _cffilenm; }
            set { _cffilenm = value; }
        }

        /// <summary>
        /// Filled by processCFName with the directory part of the archive path.
        /// </summary>
        public string cfArchiveDirectory
        {
            get { return _cfdir; }
            set { _cfdir = value; }
        }

        public string CFDirectory
        {
            get
            {
                string s = ecscfRoot;

                // BEUMASTER selects the master folder. BEUSLAVE and ANYBEU both fall to the slave
                // folder, and NONE through ANYECS keep the ECS folder.
                if (_ixsystem > IXSystem.ANYECS)
                {
                    if (_ixsystem == IXSystem.BEUMASTER)
                        s = euMCFRoot;
                    else
                        s = euSCFRoot;
                }

                // The roots begin with a backslash, so they are appended straight to the AppData
                // path without a separator; their backslashes become the system's separator.
                return (primaryRoot + s).Replace('\\', Path.DirectorySeparatorChar); // defines a custom location in the AppData directory.
            }
        }

        public string CFRoot
        {
            get
            {
                // Only BEUSLAVE uses the second drive. Every other system type, including NONE,
                // gets "/ata0a/".
                string s = "/ata0a/";
                if (_ixsystem == IXSystem.BEUSLAVE)
                    s = "/ata0b/";

                return s;
            }	
        }

        public void SetCFSystemType(IXSystem ixs)
        {
            _ixsystem = ixs;
        }

        public void SetCFMaster()
        {
            _ixsystem = IXSystem.BEUMASTER;
        }

        public void SetCFSlave()
        {
            _ixsystem = IXSystem.BEUSLAVE;
        }

        /// <summary>
        /// Example: "C:\cards\img.zip" gives cfArchiveFilename "img.zip" and cfArchiveDirectory
        /// "C:\cards".
        /// </summary>
        public void processCFName(string name)
        {
            cfArchiveFilename  = Path.GetFileName(name);
            cfArchiveDirectory = Path.GetDirectoryName(name);
        }

        /// <summary>
        /// Extracts the archive into CFDirectory, keeping each entry's path under it, including the
        /// archive's single top folder. If the layout check fails, nothing is written and an error
        /// box is shown instead.
        /// </summary>
        public void uncompressCFArchive(string zipfn)
        {
            ZipFile zip = new ZipFile(zipfn);
            byte[] buffer = new byte[32768];
            int sz = 0;

            if (ZipFormatConforms(zip))
            {
                foreach (ZipEntry e in zip)
                {
                    /*  check to see if this is a directory  */
                    /*  Uncompress contents  */

                    string filename = CFDirectory + "/" + e.Name;
                    // Backslashes in entry names are normalised to forward slashes before the
                    // containment check resolves the path.
                    filename = filename.Replace( "\\", "/" );

                    // Entries whose resolved path lands outside CFDirectory, such as names
                    // containing "..", are skipped silently rather than failing the whole archive.
                    if (!IsInsideCFDirectory(filename))
                        continue;

                    if (e.IsDirectory)
                    {
                        /* If entry is a directory, make one : noop if already there     */
                        DirectoryInfo newDir = new DirectoryInfo(Path.GetDirectoryName(filename));
                        if (!newDir.Exists) newDir.Create();
                    }

                    else
                    {
                        /* Entry is a file. Open an output FileStream, stream the data out, and write
                         * it out */
                        var n = new FileInfo(Path.GetDirectoryName(filename) + Path.DirectorySeparatorChar + Path.GetFileName(filename));
                        // The parent folder is created for every file, so archives that list a
                        // file before its folder, or carry no folder entries at all, still
                        // extract.
                        var subdir = new DirectoryInfo(Path.GetDirectoryName(n.FullName));
                        if (!subdir.Exists) subdir.Create();

                        // ix_stub.bin gets its folder created but its contents are not written
                        // here.
                        if (n.Name != "ix_stub.bin") // we have a special place for this file
                        {
                            var outfile = new FileStream(n.FullName, FileMode.Create);
                            Stream instrm = zip.GetInputStream(e);

                            // Copies in 32 KB chunks until Read returns 0 at the end of the entry.
                            while ((sz = instrm.Read(buffer, 0, buffer.Length)) > 0)
                                outfile.Write(buffer, 0, sz);

                            outfile.Flush();
                            outfile.Close();
                        }
                    }
                }

                zip.Close();
            }

            else
            {
                StringBuilder s = new StringBuilder();
                // The message joins three GUIText strings, with a blank line before the third.
                s.AppendFormat("{0}\n{1}\n\n{2}", GUIText.GetString("FlashFTPFailure3"), GUIText.GetString("FlashFTPFailure3a"), GUIText.GetString("FlashFTPFailure3b"));
                MessageBox.Show(s.ToString(), GUIText.GetString("CAP_FlashFTPFailure3"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <param name="version"></param>
        public void UploadCFFilename(string version)
        {
            // Files are listed from CFDirectory plus this version, so the version must equal the
            // archive's top folder name for extracted files to be found. CFDirectory already ends
            // in a separator.
            Version = version;
            DirectoryInfo info = new DirectoryInfo( CFDirectory + Version );
            // Replaces any earlier list, so each call lists only this version's files.
            flashFiles = new ArrayList();

            processFileStrings(info, string.Empty, string.Empty);
        }

        /// <summary>
        /// Returns 128 random bytes from a fresh, time-seeded Random each call.
        /// </summary>
        public byte [] TestBytes()
        {
            byte[] b = new byte[128];
            var r = new System.Random();
            r.NextBytes(b);
            return b;
        }

        public void Clear()
        {
            // After this, flashFiles is null, so Count, Clear and FlashFileStringsList fail or
            // return null until UploadCFFilename runs again.
            flashFiles.Clear();
            flashFiles = null;
        }
        #endregion

        #region Private area
        /// <summary>
        /// Critical file paths are checked and the zip file is rejected unless it conforms.
        /// </summary>
        /// <param name="zip"></param>
        /// <returns></returns>
        private bool ZipFormatConforms(ZipFile zip)
        {
            string local    = string.Empty;
            string path     = null;
            string filename = string.Empty;
            string[] subpath;
            Hashtable subdirs = new Hashtable();

            // Slave archives skip every check and are always accepted.
            if (_ixsystem == IXSystem.BEUSLAVE)    /* no path changing on slaves */
                return true;

            foreach (ZipEntry e in zip)
            {
                path = e.Name;
                path = path.Replace("\\", "/");
                subpath = path.Split('/');
                filename = string.Empty;

                // Every entry needs a top folder and something below it. A bare top-level name
                // such as "V1" rejects the archive, while "V1/" splits into "V1" and "" and
                // passes.
                if (subpath.Length < 2)
                    return false;

                // The first entry fixes the top folder, and any entry with a different one rejects
                // the archive.
                if (local == string.Empty)
                    local = subpath[0];

                else if (local != subpath[0])
                    return false;

                // Counts entries per lowercased second segment. The count is updated by removing
                // and re-adding the key with the incremented value.
                if ( subdirs[subpath[1].ToLower()] != null && (int)subdirs[subpath[1].ToLower()] > 0)
                {
                    int count = (int)subdirs[subpath[1].ToLower()];
                    subdirs.Remove(subpath[1].ToLower());
                    subdirs.Add( subpath[1].ToLower(), ++count );
                }
                else
                {
                    subdirs.Add(subpath[1].ToLower(), 1);
                }
            }

            try
            {
                // Requires at least one entry under each of database, program and webcontents.
                // Example: "V1/database/a.db", "V1/program/x" and "V1/webcontents/i.htm" give
                // counts of 1 each and pass.
                if ((int)subdirs["database"] < 1 || (int)subdirs["program"] < 1 || (int)subdirs["webcontents"] < 1)
                    return false;
            }
            catch (NullReferenceException)
            {
                Trace.WriteLine("During directory structure validity check, a primary subdirectory did not report its existence");
                return false;
            }
            return true;
        }

        private bool IsInsideCFDirectory(string path)
        {
            string root = Path.GetFullPath(CFDirectory);
            // The trailing separator stops a sibling folder whose name starts with the same text,
            // such as "ECS-CF2", from counting as inside. The comparison ignores case.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Recurses depth-first, listing each subfolder's files before the folder's own files. p
        /// gathers the relative path with "/" separators, and r gains one "../" per level. Example:
        /// program/app.bin under the version folder yields path "program/", name "app.bin" and root
        /// "../". Files directly in the version folder get "" for both.
        /// </summary>
        private void processFileStrings(DirectoryInfo info, string p, string r)
        {
            DirectoryInfo[] dirs;
            FileInfo[] files;
            string path = p;
            string root = r;

            dirs = info.GetDirectories();
            if (dirs.Length > 0)
            {
                foreach (var d in dirs)
                    processFileStrings(d, path + d.Name + "/", root + "../");
            }
            files = info.GetFiles();
            if (files.Length > 0)
            {
                foreach (FileInfo f in files)
                    flashFiles.Add(new FileStrings(path, f.FullName, f.Name, root));
            }
            return;
        }

        /// <summary>
        /// Struct to hold the strings for the Flash directory
        /// </summary>
        /// 
        public sealed class FileStrings
        {
            private string _path;
            private string _name;
            private string _fname;
            private string _root;

            /// <summary>
            /// Takes the full path before the short name, matching the f.FullName, f.Name order
            /// used by processFileStrings.
            /// </summary>
            public FileStrings(string path, string fname, string name, string root)
            {
                _path = path;
                _fname = fname;
                _name = name;
                _root = root;
            }

            public string Path
            {
                get { return _path; }
                set { _path = value; }
            }

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string FullName
            {
                get { return _fname; }
                set { _fname = value; }
            }

            public string Root
            {
                get { return _root; }
                set { _root = value; }
            }
        }
        
        /// <summary>
        /// Null until UploadCFFilename creates it, and set back to null by Clear.
        /// </summary>
        ArrayList flashFiles;
        
        #endregion
    }
}
