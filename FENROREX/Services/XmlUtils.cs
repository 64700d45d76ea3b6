using System;
using System.IO;

using log4net;

namespace FENROREX.Services
{
    using FENROREX.Logging;
    /// <summary>
    /// XML Object serialization utilty.
    /// </summary>
    public class  XmlUtils
    {
        /// <summary>
        /// Only static members are used, so no instance can be created.
        /// </summary>
        private XmlUtils()
        {
        }

        // Log
        private static ILog log = LogTools.GetLogger("Internal");

        /// <summary>
        /// De-Serializes an object from XML file.
        /// If an error occurs, a new default instance of objTyp is returned.
        /// </summary>
        /// <param name="fn">Filename.</param>
        /// <param name="objTyp">Object type.</param>
        /// <param name="lockObj">The locking object.</param>
        /// <returns>Unserialized object from XML file.</returns>
        public static object LoadFromXml(string fn, System.Type objTyp, object lockObj)
        {
            // This never returns null: a missing file or any read or parse error yields a new
            // default instance. objTyp therefore needs a public parameterless constructor.
            object obj = null;

            // Lock
            lock (lockObj)
            {
                // Deserialize object
                if (System.IO.File.Exists(fn))
                {
                    StreamReader reader = null;

                    try
                    {
                        reader = new StreamReader(fn);
                        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(objTyp);
                        obj = serializer.Deserialize(reader);
                    }
                    catch (Exception exc)
                    {
                        // Errors are logged and swallowed, so callers cannot tell a corrupt file
                        // from a missing one.
                        log.Error("Serialized XML File Load Failed", exc);
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            reader.Close();
                        }
                    }
                }
            }

            // Sanity Check
            if (obj == null)
            {
                // This runs outside the lock, since it touches no file.
                obj = Activator.CreateInstance(objTyp);
            }

            return (obj);
        }

        /// <summary>
        /// Serializes an object to XML file.
        /// </summary>
        /// <param name="fn">Filename.</param>
        /// <param name="objTyp">Object type.</param>
        /// <param name="obj">Serialize this object.</param>
        /// <param name="lockObj">The locking object.</param>
        public static void StoreToXml(string fn, System.Type objTyp, object obj, object lockObj)
        {
            StoreToXml(fn, objTyp, obj, lockObj, false);
        }

        /// <summary>
        /// Serializes an object to XML file.
        /// </summary>
        /// <param name="fn">Filename.</param>
        /// <param name="objTyp">Object type.</param>
        /// <param name="obj">Serialize this object.</param>
        /// <param name="lockObj">The locking object.</param>
        /// <param name="backup">Save a copy of the old file.</param>
        public static void StoreToXml(string fn, System.Type objTyp, object obj, object lockObj, bool backup)
        {
            // Lock
            lock (lockObj)
            {
                // Writing to a temp file first means a failed serialization leaves the existing fn
                // untouched.
                string tmpfn = Path.GetTempFileName();

                // Serialize object to temp file
                StreamWriter writer = new StreamWriter(tmpfn);

                try
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(objTyp);
                    serializer.Serialize(writer, obj);
                    writer.Flush();
                }
                catch (Exception exc)
                {
                    log.Error("Serialized XML File Store Failed", exc);
                    // The writer is closed here so the temp file can be deleted; the finally block
                    // still runs and closes it again.
                    writer.Close();
                    File.Delete(tmpfn);
                    return;
                }
                finally
                {
                    writer.Close();
                }

                // Rename temp file
                string backupfn = fn + ".bak";

                if (backup)
                {
                    // Any previous backup is dropped, so only one older generation is kept.
                    File.Delete(backupfn);

                    if (File.Exists(fn))
                    {
                        File.Move(fn, backupfn);
                    }
                }

                if (File.Exists(tmpfn))
                {
                    // File.Move throws when the target exists, so the old file is deleted first.
                    File.Delete(fn);
                    File.Move(tmpfn, fn);
                }
            }
        }

        /// <summary>
        /// Set the log.
        /// </summary>
        /// <param name="lg">Log of type ILog.</param>
        public static void SetLog(ILog lg)
        {
            // The replacement applies to every later load and store in the process.
            log = lg;
        }
    }
}
