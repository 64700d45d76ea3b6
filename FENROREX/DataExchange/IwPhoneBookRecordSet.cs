/*
 * Keeps phone book entries in an in-memory table keyed by trimmed extension, optionally backed by
 * an XML file holding an IwPBEntry array. The file constructor creates the file when missing, then
 * loads it through Read and merges it with Update. After that, Update and Delete change memory
 * only. The file is rewritten in full by WriteToFile, or by ClearExpiredNotes when it cleared a
 * note. Reads and writes of table contents lock the table itself, while the IwPhoneBookInfo
 * counters are set outside that lock.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FENROREX.DataExchange
{
    [Serializable]
	public class IwPhoneBookRecordSet : MarshalByRefObject
	{
	    private static readonly TraceSwitch _tracing = new TraceSwitch(typeof(IwPhoneBookRecordSet).FullName, "");
		public const string REMOTING_NAME = "__IwPhoneBookRecordSet__";
		
		private readonly Hashtable _entries = new Hashtable();
		private FileInfo _fileInfo;
		/// <summary>
		/// Highest SeqNo seen by Read or save, starting at 1; Update does not raise it.
		/// </summary>
		private int _seqno = 1;
		public int SeqNo
		{
			get { return _seqno; }
			set { _seqno = value; }
		}
		
		public static readonly object StaticLock = new object();

		public readonly IwPhoneBookInfo IwPhoneBookInfo = new IwPhoneBookInfo();
		
		public IwPhoneBookRecordSet() { }

	    public IwPhoneBookRecordSet(string filename)
		{
			_fileInfo = new FileInfo(filename);
			
			if ( !_fileInfo.Exists )
				save();
			
			Update(this.Read(), false);
		}
	
		/// <summary>
		/// Returns null when absent; keys are stored trimmed, so an untrimmed extension does not
		/// match.
		/// </summary>
		public IwPBEntry Find(string ext)
		{
			IwPBEntry retval = null;
			lock (_entries)
			{
				if ( _entries.Contains(ext) )
					retval = (IwPBEntry) _entries[ext];
			}
			return retval;
		}

	    /// <summary>
	    /// Trims each Ext in place and stores the caller's object, not a copy. Blank extensions are
	    /// skipped, and a repeated extension keeps the last entry. For example, a table with 201,
	    /// updated with ' 201 ', '202' and ' ', has 201 replaced, gains 202 and ends at size 2.
	    /// </summary>
	    public void Update(IwPBEntry[] pbEntry, bool clear)
		{
			verboseTrace("PhoneBookRecordSet: Update() ");
			lock (_entries)
			{
				if ( clear )
					_entries.Clear();
	
				foreach ( IwPBEntry e in pbEntry )
				{
					e.Ext = e.Ext.Trim();
					if ( e.Ext.Length > 0 )
					{
						if (_entries.Contains(e.Ext))
							_entries[e.Ext] = e;
						else
							_entries.Add(e.Ext,e);
					}
				}
			}
			this.IwPhoneBookInfo.CurrentPhoneBookSize = _entries.Count;
		}
	
		/// <summary>
		/// Throws on an empty table; on a non-empty table a missing key is ignored, and the size
		/// counter is not refreshed.
		/// </summary>
		public void Delete(string extension)
		{
			verboseTrace("PhoneBookRecordSet: Delete() ");
			if (_entries.Count == 0)
				throw new System.InvalidOperationException("_entries count is 0");
			
			lock (_entries)	
			{
			    if (_entries.Contains(extension)) 
					_entries.Remove(extension);
			}
		}
		
		public IwPBEntry[] Fetch000()
		{
			verboseTrace("PhoneBookRecordSet: fetch() ");
			
			this.IwPhoneBookInfo.CurrentPhoneBookSize = _entries.Count;
			
			if ( _entries.Count == 0 )
				return new IwPBEntry[0];
		
			int k = 0;
			IwPBEntry[] retval;
			lock (_entries)
			{
			retval = new IwPBEntry[_entries.Count];
			foreach ( DictionaryEntry e in _entries )
				retval[k++] = (IwPBEntry) e.Value;
			}
			
			return retval;
		}
		
	    /// <summary>
	    /// Returns every entry when thresh is 0; otherwise it returns only entries whose SeqNo is
	    /// strictly greater, so SeqNos 2, 5 and 9 with thresh 5 give just 9. The order follows the
	    /// Hashtable.
	    /// </summary>
	    public IwPBEntry[] Fetch(int thresh)
		{
			
			this.IwPhoneBookInfo.CurrentPhoneBookSize = _entries.Count;
			
			List<IwPBEntry> retval = new List<IwPBEntry>();
			IwPBEntry pbe;
			lock (_entries)
			{
			foreach ( DictionaryEntry de in _entries ) 
			{
			    pbe = (IwPBEntry) de.Value;
			    if ( thresh==0 || pbe.SeqNo > thresh )
					retval.Add(pbe);
			}
			}
		
			return retval.ToArray();
		}

	    public IwPBEntry[] Fetch() 
	    {
			return this.Fetch(0);
		}

	    public IwPBEntryData FetchData(int thresh)
		{
			return new IwPBEntryData(Fetch(thresh));
		}

	    /// <summary>
	    /// Returns the file's entries without adding them to the table: each gets non-null strings,
	    /// is marked unmodified and may raise _seqno. A deserialization error is traced and yields
	    /// an empty array.
	    /// </summary>
	    public IwPBEntry[] Read()
		{
			verboseTrace("PhoneBookRecordSet: Read() ");
			
			if ( _fileInfo != null && !_fileInfo.Exists )
			{
				save();
				verboseTrace("wrote empty file: " + _fileInfo.FullName);
				this.IwPhoneBookInfo.LastUpdateTime = _fileInfo.LastWriteTime;
				return new IwPBEntry[0];
			}
			else 
				this.IwPhoneBookInfo.LastUpdateTime = _fileInfo.LastWriteTime;
			
			StreamReader sr = _fileInfo.OpenText();
			
			try {
				IwPBEntry[] pbEntries = (IwPBEntry[]) this.serializer().Deserialize(sr);

				foreach (IwPBEntry ix in pbEntries) 
				{
				    ix.ConvertFromNulls();
					ix.Modified = false;
					if ( _seqno < ix.SeqNo ) 
						_seqno = ix.SeqNo;
				}
				
				return pbEntries;
			} 
			catch (Exception exception) 
			{
				Trace.WriteLineIf(_tracing.TraceError, "Exc: " + exception.Message + " ExcStk: " + exception.StackTrace);
				return new IwPBEntry[0];
			} 
			finally 
			{
				sr.Close();
			}
		}

	    public void WriteToFile()
		{
			this.save();
		}

	    /// <summary>
	    /// Clears notes whose expiry is at or before now and resets their expiry to the sentinel.
	    /// It returns the earliest remaining expiry, or the sentinel. With now 10:00 and expiries
	    /// 09:00, 11:00 and 12:00, the first note is cleared, 11:00 is returned and the file is
	    /// saved.
	    /// </summary>
	    public DateTime ClearExpiredNotes()
		{
			DateTime recordSetExpiry = IwPBEntry.MAXIMUM_EXPIRY;
			DateTime now = DateTime.Now;
			bool noDeletes = true;
			
			IwPBEntry pbe;
			lock (_entries)
			{
				foreach ( DictionaryEntry de in _entries )
				{
				    pbe = (IwPBEntry) de.Value;
					if ( pbe.NoteExpiry <= now )
					{
						pbe.Note = String.Empty;
						pbe.NoteExpiry = IwPBEntry.MAXIMUM_EXPIRY;
						noDeletes = false;
					} 
					else if ( pbe.NoteExpiry < recordSetExpiry )
						recordSetExpiry = pbe.NoteExpiry;
				}
			}

		    if ( !noDeletes )
			{
				Trace.WriteLineIf(_tracing.TraceInfo, "calling save()");
				save();
				Trace.WriteLineIf(_tracing.TraceInfo, "save() returned");
			}
			
			return recordSetExpiry;
		}

	    public void SetUploaderIP(string ip)
		{
			this.IwPhoneBookInfo.UploaderIP = ip;
		}
					
		/// <summary>
		/// Does nothing when there is no file name. The entries are serialized to memory first,
		/// so a serializer failure leaves the file as it was.
		/// </summary>
		private void save()
		{
			verboseTrace("PhoneBookRecordSet: save() ");
			
			if ( _fileInfo == null )
				return;
		
			int k = 0;
			MemoryStream buffer = new MemoryStream();
			StreamWriter sw = new StreamWriter(buffer);
			IwPBEntry[] pbEntries;
			IwPBEntry pbe;
			lock (_entries)
			{
			pbEntries = new IwPBEntry[_entries.Count];
			foreach ( DictionaryEntry de in _entries )
			{
			    pbe = (IwPBEntry) de.Value;
				pbEntries[k++] = pbe;
				if ( _seqno < pbe.SeqNo )
					_seqno = pbe.SeqNo;
			}
			}
			try 
			{
				serializer().Serialize(sw, pbEntries);
				sw.Flush();
			} 
			catch (Exception exception) 
			{
				Trace.WriteLine(" exception: " + exception.ToString());
				return;
			} 
			finally 
			{
				// Closing the writer also closes the MemoryStream, but MemoryStream.ToArray still
				// works after close.
				sw.Close();
			}
			// Overwrites the whole file only after serialization succeeded; LastUpdateTime takes
			// the clock time, not the file's write time.
			File.WriteAllBytes(_fileInfo.FullName, buffer.ToArray());
			this.IwPhoneBookInfo.LastUpdateTime = DateTime.Now;
		}

	    private void verboseTrace(String s)
		{
			if ( _tracing.TraceVerbose ) 
			{
				Trace.WriteLine(s);
				Trace.Flush();
			}
		}

	    private XmlSerializer serializer()
		{
			return new XmlSerializer(typeof(IwPBEntry[]));
		}
	}
}
