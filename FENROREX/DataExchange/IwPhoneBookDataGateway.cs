/*
 * Keeps phone book entries in memory, keyed by trimmed extension, and mirrors them to an XML file
 * holding an IwPBEntry array. The constructor loads the file through Fetch. Update, Delete and
 * Dispose write the whole table back via save unless the gateway is load-only. Fetch re-reads the
 * file whenever its write time differs from the one recorded at the last read, merging file
 * entries over the in-memory ones. All table access locks on the type object, so every instance in
 * the process shares one lock.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml.Serialization;
using FENROREX.DataExchange;
using System.Diagnostics;

namespace FENROREX.DataExchange
{
    public class IwPhoneBookDataGateway : IDisposable
    {
        #region Variables:private
        /// <summary>
        /// Verbose tracing is controlled by a TraceSwitch named after the full type name. Dispose
        /// traces regardless of the switch.
        /// </summary>
        private static readonly TraceSwitch _tracing = new TraceSwitch(typeof(IwPhoneBookDataGateway).FullName, "");
        private string _filename;
        private bool _disposed;
        private bool _loadonly;
        /// <summary>
        /// Maps the trimmed Ext string to its IwPBEntry. Keys are unique, so duplicates in the
        /// input collapse to the last one.
        /// </summary>
        private readonly Hashtable _entries = new Hashtable();
        /// <summary>
        /// Write time of the file at the last read attempt. MinValue forces the first Fetch to
        /// read.
        /// </summary>
        private DateTime _fileTimestamp = DateTime.MinValue;
        #endregion

        #region Ctor
        public IwPhoneBookDataGateway(string filename, bool loadonly)
        {
            if(_tracing.TraceVerbose)
            {
                Trace.WriteLine("IwPhoneBookDataGateway: ctor.. ");
                Trace.Flush();
            }

            _filename=filename;
            _disposed=false;
            _loadonly=loadonly;

            Fetch();
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Sets _disposed before saving, so further calls do nothing. The finalizer also calls
        /// this, so a gateway that was never disposed may still write its file during finalization.
        /// </summary>
        public void Dispose()
        {
            if(!_disposed)
            {
                _disposed=true;
                Trace.WriteLine("IwPhoneBookDataGateway: Dispose() ");
                this.save();
                Trace.Flush();
            }
        }

        ~IwPhoneBookDataGateway()
        {
            try
            {
                Dispose();
            }
            catch ( Exception ) {} // just for safety sake
        }
        #endregion

        #region Properties
        public int Count
        {
            get
            {
                return _entries.Count;
            }
        }
        #endregion

        #region Methods
        public void Update(IwPBEntry[] pbEntry)
        {
            Update(pbEntry, false);
        }

        /// <summary>
        /// With initializing true, the entries are merged without writing, which is how Fetch loads
        /// the file without rewriting it. pbEntry must not be null; an empty array changes nothing
        /// and saves nothing.
        /// </summary>
        public void Update(IwPBEntry[] pbEntry, bool initializing)
        {
            if(_tracing.TraceVerbose)
            {
                Trace.WriteLine("PhoneBookDataGateway: Update() ");
                Trace.Flush();
            }
            string key;

            if(pbEntry.Length > 0)
            {
                lock ( typeof(IwPhoneBookDataGateway) )
                {
                    foreach (IwPBEntry pb in pbEntry)
                    {
                        // A later entry with the same trimmed extension replaces the earlier one.
                        // A null Ext counts as empty and is skipped.
                        key = pb.Ext == null ? "" : pb.Ext.Trim();

                        if ( key.Length > 0 )
                        {
                            if (_entries.Contains(key))
                            {
                                _entries[key] = pb;
                            }
                            else
                            {
                                _entries.Add(key, pb);
                            }
                        }
                    }
                }
                if(!initializing)
                {
                    this.save();
                }
            }
        }

        /// <summary>
        /// Matches extension exactly against the stored trimmed keys, so " 12" does not remove
        /// "12". The file is written only when a key was removed.
        /// </summary>
        public void Delete(string extension)
        {
            if(_tracing.TraceVerbose)
            {
                Trace.WriteLine("PhoneBookDataGateway: Delete() ");
                Trace.Flush();
            }

            lock ( typeof(IwPhoneBookDataGateway) )
                if ( _entries.Contains(extension) )
                {
                    _entries.Remove(extension);
                    this.save();
                }
        }

        /// <summary>
        /// Reads the file first if it is missing or has changed. Because save does not record the
        /// new write time, the first Fetch after a save re-reads the file. Entries present only in
        /// memory are kept, since reading merges rather than replaces.
        /// </summary>
        public IwPBEntry[] Fetch()
        {
            if(_tracing.TraceVerbose)
            {
                Trace.WriteLine("PhoneBookDataGateway: Fetch() ");
                Trace.Flush();
            }
            if(!File.Exists(_filename) || File.GetLastWriteTime(_filename) != _fileTimestamp )
            {
                Update(this.read(), true);
            }
            IwPBEntry[] pb;

            int i = 0;
            lock ( typeof(IwPhoneBookDataGateway) )
            {
                pb = new IwPBEntry[_entries.Count];
                // Iterates in Hashtable order, so the returned array has no defined order.
                foreach(DictionaryEntry entry in _entries)
                {
                    pb[i++]=(IwPBEntry)entry.Value;
                }
            }
            if(pb.Length == 0) // add an invalid dummy
            {
                pb = new IwPBEntry[1];
                pb[0] = new IwPBEntry();
            }

            return pb;
        }

        /// <summary>
        /// A missing file gives an empty array without touching the timestamp. A file that fails to
        /// parse also gives an empty array, but its write time is recorded, so it is not read again
        /// until it changes.
        /// </summary>
        private IwPBEntry[] read()
        {
            if(_tracing.TraceVerbose)
            {
                Trace.WriteLine("IwPhoneBookDataGateway: read() ");
                Trace.Flush();
            }
            if (!File.Exists(_filename))
            {
                return new IwPBEntry[0];
            }

            StreamReader file = new StreamReader(_filename);

            try
            {
                IwPBEntry[] pb = (IwPBEntry[])serializer().Deserialize(file);
                return pb;
            }
            catch(Exception)
            {
                return new IwPBEntry[0];
            }
            finally
            {
                file.Close();
                _fileTimestamp = File.GetLastWriteTime(_filename);
            }
        }

        private void save()
        {
            if(_loadonly)
            {
                return; // this data gateway was intentionally setup for input only!
            }
            if(_tracing.TraceVerbose)
            {
                Trace.WriteLine("IwPhoneBookDataGateway: save() ");
                Trace.Flush();
            }
            lock ( typeof(IwPhoneBookDataGateway) )
            {
                int i = 0;
                // Serialization goes to memory first; if it fails, the error is swallowed and the
                // file is left as it was.
                IwPBEntry[] pb = new IwPBEntry[_entries.Count];

                foreach(DictionaryEntry entry in _entries)
                {
                    pb[i++]=(IwPBEntry)entry.Value;
                }
                MemoryStream buffer = new MemoryStream();
                StreamWriter writer = new StreamWriter(buffer);
                try
                {
                    serializer().Serialize(writer, pb);
                    writer.Flush();
                }
                catch(Exception)
                {
                    return;
                }
                // FileMode.Create truncates the file, or creates it, before the buffered XML is
                // copied in.
                FileStream file = new FileStream(_filename, FileMode.Create);
                try
                {
                    buffer.WriteTo(file);
                }
                finally
                {
                    file.Close();
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// A new serializer is built on each call, and it treats the whole table as one IwPBEntry[]
        /// root.
        /// </summary>
        private XmlSerializer serializer()
        {
            return new XmlSerializer(typeof(IwPBEntry[]));
        }
        #endregion
    }
}
