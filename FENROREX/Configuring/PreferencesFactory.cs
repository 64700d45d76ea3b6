/*
 * Stores one preferences object per process as an XML file under the user's application data
 * folder, serialized with XmlSerializer. All settings are static, so SetFactory or the properties
 * must be set first. Each public method checks the names it needs and throws ApplicationException
 * when one is null. Load creates the folder and a file holding a default instance when none
 * exists, then deserializes it. Persist writes to a temporary file first and then swaps it in.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Threading;

namespace FENROREX.Configuring
{
    /// <summary>
    /// Preferences files are available for cross service use.
    /// 
    /// Preferences files live in AppData/manufacturer/application/preferences name.xml.
    /// 
    /// </summary>
    public class PreferencesFactory
    {
        private static string _manufacturerName = "Northwind Telephony";
        private static string _applicationName = "ECS Call Director";
        private static string _preferencesName = null;
        private static Type _preferencesType = null;
        private static readonly object _persistLock = new object();

        public static string ManufacturerName
        {
            get { return _manufacturerName; }
            set { _manufacturerName = value; }
        }

        public static string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }
        public static string PreferencesName
        {
            get { return _preferencesName; }
            set { _preferencesName = value; }
        }
        public static Type PreferencesType
        {
            get { return _preferencesType; }
            set { _preferencesType = value; }
        }
        public static void SetFactory(Type type)
        {
            PreferencesType = type;
            // The file name follows the type name; for example, a type named CallPrefs is stored
            // as CallPrefs.xml.
            PreferencesName = type.Name;
        }
        public static object Load()
        {
            assertNotNull(ManufacturerName, "ManufacturerName");
            assertNotNull(ApplicationName, "ApplicationName");
            assertNotNull(PreferencesName, "PreferencesName");
            assertNotNull(PreferencesType, "PreferencesType");
            StreamReader sr = null;
            try
            {
                // The first Load may write a default file through Persist, which needs
                // PreferencesType to have a public parameterless constructor.
                sr = new StreamReader(getFilenameInsureExistance());
                XmlSerializer xs = new XmlSerializer(PreferencesType);
                return xs.Deserialize(sr);
            }
            finally
            {
                if (sr != null) sr.Close();
            }
        }

        public static void Persist(object obj)
        {
            assertNotNull(ManufacturerName, "ManufacturerName");
            assertNotNull(ApplicationName, "ApplicationName");
            assertNotNull(PreferencesName, "PreferencesName");
            assertNotNull(PreferencesType, "PreferencesType");

            string dir = getDirectory();
            string fn = getFilepath();
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // The lock serializes writers within this process only; it does not coordinate other
            // processes that use the same file.
            lock (_persistLock)
            {
                // Creating the file and writing a default instance ensures that fn exists for the
                // File.Move below, which throws on a missing source.
                if (!File.Exists(fn))
                {
                    File.Create(fn).Close();
                    persist(Activator.CreateInstance(PreferencesType), fn);
                }

                // Writing the whole object to a temporary file first means a serialization failure
                // leaves the current file untouched.
                string tmpFile = Path.GetTempFileName();
                persist(obj, tmpFile);

                // The backup name appends the thread id, so CallPrefs.xml becomes CallPrefs.xml7
                // on thread 7. The current file is moved aside because File.Move will not
                // overwrite an existing target.
                string bakFile = fn + Thread.CurrentThread.ManagedThreadId;
                File.Move(fn, bakFile);
                File.Move(tmpFile, fn);
                File.Delete(bakFile);
            }
        }

        public static void DeleteFile()
        {
            assertNotNull(ManufacturerName, "ManufacturerName");
            assertNotNull(ApplicationName, "ApplicationName");
            assertNotNull(PreferencesName, "PreferencesName");
            string fn = getFilepath();
            if (File.Exists(fn))
            {
                File.Delete(fn);
            }
        }

        /// <summary>
        /// Returns the new path, or an empty string when there is no file. An existing file with
        /// the target name is deleted first so the move does not fail on it.
        /// </summary>
        public static string RenameFile(string suffix)
        {
            string rfn = string.Empty;
            assertNotNull(ManufacturerName, "ManufacturerName");
            assertNotNull(ApplicationName, "ApplicationName");
            assertNotNull(PreferencesName, "PreferencesName");
            string fn = getFilepath();
            if (File.Exists(fn))
            {
                rfn = fn + suffix;
                if (File.Exists(rfn)) File.Delete(rfn);
                File.Move(fn, rfn);
            }
            return rfn;
        }

        // ------------------------------------------------------------------------
        private static void persist(object obj, string fn)
        {
            // The writer is opened before the try block, so an error opening the file propagates
            // with no Close to run.
            StreamWriter sw = new StreamWriter(fn);
            try
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(PreferencesType);
                    xs.Serialize(sw, obj);
                }
                catch (Exception ex)
                {
                    // Serialization errors are written to the console and passed on, so Persist
                    // does not swap in an empty or partial file.
                    string msg = string.Format("Message: {0}; Inner: {1}", ex.Message, ex.InnerException != null? ex.InnerException.Message : string.Empty);
                    Console.WriteLine(msg);
                    throw;
                }
            }
            finally
            {
                sw.Close();
            }
        }
        // ------------------------------------------------------------------------
        private static string getDirectory()
        {
            // The separator wraps both names, so the result ends in a separator ready for the file
            // name.
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + String.Format("{0}{1}{0}{2}{0}", Path.DirectorySeparatorChar, ManufacturerName, ApplicationName); 
            return dir;
        }
        // ------------------------------------------------------------------------
        private static string getFilepath()
        {
            // For example, with the default names and CallPrefs this gives
            // <ApplicationData>\Northwind Telephony\ECS Call Director\CallPrefs.xml.
            return getDirectory() + PreferencesName + ".xml";
        }

        // ------------------------------------------------------------------------
        private static string getFilenameInsureExistance()
        {
            string dir = getDirectory();
            string fn = getFilepath();
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (!File.Exists(fn))
            {
                // The empty file is created before calling Persist so that Persist skips its own
                // default-writing branch and writes the default only once, through its temp-file
                // swap.
                File.Create(fn).Close();
                PreferencesFactory.Persist(Activator.CreateInstance(PreferencesType));
            }
            return fn;
        }

        // ------------------------------------------------------------------------
        private static void assertNotNull(object obj, string name)
        {
            if (obj == null)
            {
                throw new ApplicationException(String.Format("{0} has not been set", name));
            }
        }

    }
}
