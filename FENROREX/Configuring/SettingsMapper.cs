/*
 * Keeps one XmlSettingsMapper per name in a shared table and uses it to load, store and delete a
 * settings object as an XML file. A new mapper has only ManufacturerName set, so callers must set
 * ApplicationName, SettingsName and SettingsType before calling Load or Store. Load creates a
 * default file through Store when none exists, then deserializes it. Store writes through a
 * temporary file and swaps it in, skipping objects that report themselves empty. Failures in Load,
 * and in the default write inside Store, are logged to the Windows event log and rethrown.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Threading;

namespace FENROREX.Configuring
{
	/// <summary>
	/// SettingsMapper persists objects.
	/// 
	/// Each Mapper takes in an object and is able to persist its state.
	/// The state is later reintialized through other methods.
	/// </summary>
	public abstract class SettingsMapper
	{
		/// <summary>
		/// Shared by every caller of GetXmlMapper, and accessed only under its SyncRoot lock.
		/// </summary>
		private static Hashtable xmlMapperTable = new Hashtable();

        public static XmlSettingsMapper GetXmlMapper(string name)
        {
            // Locking makes lookup and insert one step, so two threads asking for the same new
            // name get the same mapper.
            lock (xmlMapperTable.SyncRoot)
            {
                XmlSettingsMapper mapper = (XmlSettingsMapper)xmlMapperTable[name];
                if (mapper == null) 
                {
                    mapper = new XmlSettingsMapper();
                    xmlMapperTable[name] = mapper;
                }
                return mapper;
            }
        }
        public abstract object Load();
        public abstract void Store(object o);
        public abstract void Delete();
    }

    public class XmlSettingsMapper : SettingsMapper
    {
        /// <summary>
        /// Guards file access for this mapper instance only; separate mappers that point at the
        /// same path do not share it.
        /// </summary>
        private object _lockObject = new Object(); 
        private string _manufacturerName = "Northwind Telephony";
        private string _applicationName; 
        private string _settingsName;
        private Type _settingsType;
        /// <summary>
        /// When true, files go to the machine-wide CommonApplicationData folder instead of the
        /// per-user ApplicationData folder.
        /// </summary>
        private bool _usingCommonDirectory;

        public string ManufacturerName
        {
            get { return _manufacturerName; }
            set { _manufacturerName = value; }
        }

        public string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }
        public string SettingsName
        {
            get { return _settingsName; }
            set { _settingsName = value; }
        }
        public Type SettingsType
        {
            get { return _settingsType; }
            set { _settingsType = value; }
        }
        public bool UsingCommonDirectory
        {
            get { return _usingCommonDirectory; }
            set { _usingCommonDirectory = value; }
        }
        public override object Load()
        {
            lock (_lockObject)
            {
                StreamReader sr = null;
                try
                {
                    assertNotNull(_manufacturerName, "ManufacturerName");
                    assertNotNull(_applicationName, "ApplicationName");
                    assertNotNull(_settingsName, "SettingsName");
                    assertNotNull(_settingsType, "SettingsType");
                    // When the file is missing, this calls Store while the lock is held. Store
                    // takes the same lock, which works because Monitor locks are re-entrant on one
                    // thread.
                    sr = new StreamReader(getFilenameInsureExistance());
                    XmlSerializer xs = new XmlSerializer(this._settingsType);
                    return xs.Deserialize(sr);
                }
                catch (Exception ex)
                {
                    logException("Serialized XML File Load Failed", ex);
                    throw ex;
                }
                finally
                {
                    if (sr != null) sr.Close();
                }
            }
        }
        public override void Store(object obj)
        {
            assertNotNull(_manufacturerName, "ManufacturerName");
            assertNotNull(_applicationName, "ApplicationName");
            assertNotNull(_settingsName, "SettingsName");
            assertNotNull(_settingsType, "SettingsType");

            lock (_lockObject)
            {
                var dir = getDirectory();
                var fn = GetFilepath();
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                try
                {
                    // The first store writes a default instance straight into the new file. This
                    // ensures fn exists for the File.Move below, and that the file has content
                    // even when obj is then skipped as empty.
                    if (!File.Exists(fn))
                    {
                        File.Create(fn).Close();
                        persist(Activator.CreateInstance(_settingsType), fn);
                    }
                }
                catch (Exception ex)
                {
                    logException("Serialized Object Persistance Failure", ex);
                    throw ex;
                }

                // Don't write empty details
                if (obj is IMapperDataObject && ((IMapperDataObject)obj).IsEmpty()) return;

                var tmpFile = Path.GetTempFileName();
                persist(obj, tmpFile);

                // For example, Dialer.xml on thread 12 is moved aside as Dialer.xml12, since
                // File.Move will not replace an existing file. Failures from here on are not
                // logged.
                var bakFile = fn + Thread.CurrentThread.ManagedThreadId;
                File.Move(fn, bakFile);
                File.Move(tmpFile, fn);
                File.Delete(bakFile);
            }

        }
        /// <summary>
        /// Skips the SettingsType check, since only the path is needed.
        /// </summary>
        public override void Delete()
        {
            assertNotNull(_manufacturerName, "ManufacturerName");
            assertNotNull(_applicationName, "ApplicationName");
            assertNotNull(_settingsName, "SettingsName");

            lock (_lockObject)
            {
                var fn = GetFilepath();
                if (File.Exists(fn))
                {
                    File.Delete(fn);
                }
            }
        }

        /// <summary>
        /// For example, ECS Call Director, Dialer and UsingCommonDirectory false give
        /// &lt;ApplicationData&gt;\Northwind Telephony\ECS Call Director\Dialer.xml.
        /// </summary>
        public string GetFilepath()
        {
            return getDirectory() + SettingsName + ".xml";
        }
        private void persist(object obj, string fn)
        {

            StreamWriter sw = new StreamWriter(fn);
            try
            {
                XmlSerializer xs = new XmlSerializer(SettingsType);
                xs.Serialize(sw, obj);
            }
            finally
            {
                sw.Close();
            }
        }
        private string getDirectory()
        {
            string directory = null;
            if (UsingCommonDirectory)
            {
                directory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + String.Format("{0}{1}{0}{2}{0}", Path.DirectorySeparatorChar, ManufacturerName, ApplicationName);
            }
            else
            {
                directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + String.Format("{0}{1}{0}{2}{0}", Path.DirectorySeparatorChar, ManufacturerName, ApplicationName);
            }
            return directory;
        }
        private string getFilenameInsureExistance()
        {
            string directory = getDirectory();
            string fn = GetFilepath();
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            if (!File.Exists(fn))
            {
                // Store creates the file with a default instance, then writes it again through the
                // temp swap unless the instance reports itself empty.
                Store(Activator.CreateInstance(this._settingsType));
            }
            return fn;
        }
        private void assertNotNull(object obj, string name)
        {
            if (obj == null)
            {
                throw new ApplicationException(String.Format("{0} has not been set", name));
            }
        }
        private void logException(string msg, Exception x)
        {
            // The stack trace is copied as ASCII into the entry's raw data, and characters outside
            // ASCII become question marks.
            byte[] exceptionBytes = new byte[x.StackTrace.Length];
            Array.Clear(exceptionBytes, 0, exceptionBytes.Length);
            System.Text.Encoding.ASCII.GetBytes(x.StackTrace, 0, Math.Min(x.StackTrace.Length, exceptionBytes.Length), exceptionBytes, 0);
            try
            {
                // Failures to write under the Enterprise Services source are ignored, so the
                // caller still rethrows the original exception.
                System.Diagnostics.EventLog.WriteEntry("Enterprise Services", msg, System.Diagnostics.EventLogEntryType.Error, 0, 0, exceptionBytes);
            }
            catch (Exception)
            {
            }
        }
    }
    
}
