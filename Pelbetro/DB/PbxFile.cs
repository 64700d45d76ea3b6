/*
 * Keeps a zip-packaged database in memory as one decoded object per archive entry, and can write
 * the whole archive back to disk. The private constructor reads every entry from the zip once.
 * Entries that an archive lacks fall back to empty defaults. Reads and writes through
 * IElementStore are routed by the key's block to the matching entry object. Each write that is not
 * deferred rebuilds the complete archive in a temp file, swaps it in for the named file and
 * reopens it. A store built from a bare stream keeps its changes in memory only.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

using FENROREX.Primitives;
using Pelbetro.Data;
using ICSharpCode.SharpZipLib.Zip;

namespace Pelbetro.DB
{
	/// <summary>
	/// Every public write path takes lock(this) before it changes an entry and calls writeToDisk,
	/// because writeToDisk closes and replaces _stream. Reads take no lock.
	/// </summary>
	public class PbxFile : IElementStore, IDisposable, ISecureDBFile
	{
		/// <summary>
		/// Null when built through UseStream. writeToDisk tests this to decide whether anything
		/// reaches disk.
		/// </summary>
		private readonly string _pbxFilename;
		/// <summary>
		/// Replaced by a fresh handle after each disk write. It is opened with FileShare.Read, so
		/// other processes can read the file but not write it while this instance holds it.
		/// </summary>
		private Stream _stream;
		private readonly HeaderEntry _header;
		private readonly VersionEntry _version;
		private readonly EvdosEntry _evdos;
		private readonly CsvEntries _csv;
		private readonly RegisterEntry _register78;
		private readonly VMEntry _vm;
		private readonly EcsInfoEntry _ecsInfo;
		private readonly SecurityEntry _security;
		private readonly OptRtPreferencesEntry _optRtPreferences;
		/// <summary>
		/// While true, SetElement changes memory only. EndDeferWrites clears the flag and writes
		/// once.
		/// </summary>
		private bool _deferWrites;

		public static PbxFile Open(string filename)
		{
			// If parsing throws, the constructor closes fs before rethrowing, so a failed Open
			// leaves no handle on the file.
			FileStream fs = File.Open(filename, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
			return new PbxFile(filename, fs);
		}

		/// <summary>
		/// With no filename, writes never persist. StoreName reports "Defaults for" plus the
		/// version unless s is a FileStream.
		/// </summary>
		public static PbxFile UseStream(Stream s)
		{
			return new PbxFile(null, s);
		}

		/// <summary>
		/// Returns the whole-file bytes for the key's class and ignores the key's item number.
		/// Evdos picks by class number, Sys and Ip pick the CSV file by block and file number,
		/// Registry gives the raw register buffer, and OptRtPreferences gives the dial preferences
		/// as XML. VM, ECS and every other block yield an empty array.
		/// </summary>
		public byte[] ToBytes(Key k)
		{
			if(k.Class.Block == PelbetroBlock.Evdos)
			{
				return _evdos.ToBytes(k.Class.ClassNo);
			}
			else if(k.Class.Block == PelbetroBlock.Registry)
			{
				return _register78.ToBytes();
			}
			else if(k.Class.Block == PelbetroBlock.Sys || k.Class.Block == PelbetroBlock.Ip)
			{
				return _csv.ToBytes(new FileID(k.Class.Block, k.Class.FileNo));
			}
			else if (k.Class.Block == PelbetroBlock.OptRtPreferences)
			{
				return _optRtPreferences.DialEntryBytes;
			}
			else
			{
				return new byte[0];
			}
		}

		/// <summary>
		/// The CB1 helpers read sys file 1 and the EU IP1 helper reads ip file 1 (see CsvEntries).
		/// </summary>
		public byte[] GetCB1DefaultwithLan2Bytes(params string[] parameters)
		{
			return _csv.GetCB1DefaultwithLan2Bytes(parameters);
		}

		public byte[] GetEUCB1DefaultwithLan2Bytes(params string[] parameters)
		{
			return _csv.GetEUCB1DefaultwithLan2Bytes(parameters);
		}

		public byte[] GetEUIP1DefaultwithLan2Bytes(params string[] parameters)
		{
			return _csv.GetEUIP1DefaultwithLan2Bytes(parameters);
		}
		
		/// <summary>
		/// Licenses come from sys file 2.
		/// </summary>
		public string[] GetLicenses()
		{
			return _csv.GetLicenses();
		}

		/// <summary>
		/// The setter replaces the object in memory only. Nothing reaches disk until
		/// WriteOptRtPreferences or another write path runs.
		/// </summary>
		public OptimizedRoutingPreferences OptRtPreferences
		{
			get {return _optRtPreferences.Entry;}
			set {_optRtPreferences.Entry = value;}
		}

		public OptimizedRoutingDialPreferences OptRtDialPreferences
		{
			set {_optRtPreferences.DialEntry = value;}
			get {return _optRtPreferences.DialEntry;}
		}

		/// <summary>
		/// Writes the whole archive regardless of _deferWrites. It does nothing for a store with no
		/// filename.
		/// </summary>
		public void WriteOptRtPreferences()
		{
			lock(this)
			{
				writeToDisk();
			}
		}

		/// <summary>
		/// When the archive had no login.dat, _security exists but holds null, so this returns null
		/// rather than the empty string.
		/// </summary>
		string ISecureDBFile.GetPbxSecureString()
		{
			string data = string.Empty;
			if(_security != null)
				data = _security.Entry;
			return data;
		}

		/// <summary>
		/// Writes at once, ignoring _deferWrites. A null or empty string makes writeToDisk leave
		/// login.dat out of the archive.
		/// </summary>
		void ISecureDBFile.SetPbxSecureString(string str)
		{
			lock(this)
			{
				_security.Entry = str;
				writeToDisk();
			}
		}

		/// <summary>
		/// Blocks without their own case, such as Sys, Ip and tdm, go to the CSV entries, keyed by
		/// block and file number. If no CSV file was loaded for that pair, the lookup yields null
		/// and indexing it throws.
		/// </summary>
		byte[] IElementStore.GetElement(Key k)
		{
			switch(k.Class.Block)
			{
				case PelbetroBlock.Evdos: return _evdos[k];
				case PelbetroBlock.Registry: return _register78[k];
				case PelbetroBlock.VM: return _vm[k];
				case PelbetroBlock.ECS: return _ecsInfo[k];
				// Returns the serialized dial preferences whatever the key's item is.
				case PelbetroBlock.OptRtPreferences: return _optRtPreferences.DialEntryBytes;
				default: return _csv[k];
			}
		}

		/// <summary>
		/// Updates the matching entry under the lock, then rewrites the archive unless writes are
		/// deferred.
		/// </summary>
		void IElementStore.SetElement(Key k, byte[] value)
		{
			lock(this)
			{
				switch(k.Class.Block)
				{
					case PelbetroBlock.Evdos: _evdos[k] = value; break;
					case PelbetroBlock.Registry: _register78[k] = value; break;
					case PelbetroBlock.VM: _vm[k] = value; break;
					case PelbetroBlock.ECS: _ecsInfo[k] = value ; break;
					// The bytes are parsed as XML into a new dial preferences object. Invalid XML
					// throws here, before any write.
					case PelbetroBlock.OptRtPreferences : _optRtPreferences.DialEntryBytes = value; break;
					default: _csv[k] = value; break;
				}
				if(!_deferWrites)
					writeToDisk();
			}
		}

		DbVersion IElementStore.Version
		{
			get { return _version.Version; }
		}
		
		string IElementStore.StoreName
		{
			// A FileStream reports its path, and any other stream reports a label built from the
			// version.
			get { return _stream is FileStream ? ((FileStream)_stream).Name : "Defaults for " + _version.Version; }
		}

		/// <summary>
		/// Takes no lock. It is paired with EndDeferWrites to bracket a batch of SetElement calls
		/// so that only one disk write happens.
		/// </summary>
		void IElementStore.DeferWrites()
		{
			_deferWrites = true;
		}

		/// <summary>
		/// Always writes, even if nothing changed during the deferral.
		/// </summary>
		void IElementStore.EndDeferWrites()
		{
			lock(this)
			{
				_deferWrites = false;
				writeToDisk();
			}
		}

		#region Disposal

		/// <summary>
		/// Closes whichever handle is current, which after a write is the reopened one.
		/// </summary>
		public void Dispose()
		{
			_stream.Close();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Any exception from Dispose is swallowed so the finalizer cannot throw.
		/// </summary>
		~PbxFile()
		{
			try
			{
				Dispose();
			}
			catch{}
		}
	
		#endregion Disposal

		#region Private methods

		/// <summary>
		/// The header, version, Evdos, CSV and register entries are required. When one is missing,
		/// decompressEntry returns null and that entry's Deserialize fails on it. Any exception
		/// closes s and is rethrown.
		/// </summary>
		private PbxFile(string fn, Stream s)
		{
			_pbxFilename = fn;
			this._stream = s;
			try
			{
				ZipFile zip1 = new ZipFile(_stream);
				_header = HeaderEntry.Deserialize(zip1);
				_version = VersionEntry.Deserialize(zip1);
				_evdos = EvdosEntry.Deserialize(zip1);
				_csv = CsvEntries.Deserialize(zip1);
				_register78 = RegisterEntry.Deserialize(zip1);

				// entries added in R2.9.x
				_vm		= zip1.GetEntry(VMEntry.EntryName)   == null ? VMEntry.Deserialize()       : VMEntry.Deserialize(zip1);
				// Entries checked with GetEntry fall back to built-in defaults when absent, so
				// older archives still load.
				_ecsInfo = zip1.GetEntry(EcsInfoEntry.EntryName) == null ? EcsInfoEntry.Deserialize()  : EcsInfoEntry.Deserialize(zip1);

				// entries added in R3.0
				_security = zip1.GetEntry(SecurityEntry.EntryName) == null ? SecurityEntry.Deserialize() : SecurityEntry.Deserialize(zip1);
				// The fallback creates empty preference objects with a non-null Entry. The next
				// writeToDisk therefore adds both XML entries even to an archive that had none.
				_optRtPreferences = zip1.GetEntry(OptRtPreferencesEntry.EntryName) == null ? OptRtPreferencesEntry.Deserialize() : OptRtPreferencesEntry.Deserialize(zip1);
			}
			catch (Exception)
			{
				s.Close();
				throw;
			}
		}

		/// <summary>
		/// The header, version, Evdos, CSV, register, VM and ECS entries are always written.
		/// Security and optimized routing are written only when they hold data.
		/// </summary>
		private void writeToDisk()
		{
			// A store built on a bare stream has no file to replace, so its changes stay in memory.
			if(_pbxFilename == null)
				return;
			// GetTempFileName already creates the empty file, hence FileMode.Open rather than
			// Create.
			string temp = Path.GetTempFileName();
			FileStream fs = File.Open(temp, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
			ZipOutputStream zip = new ZipOutputStream(fs);
			try
			{
				_header.Serialize(zip);
				_version.Serialize(zip);
				_evdos.Serialize(zip);
				_csv.Serialize(zip);
				_register78.Serialize(zip);
				_vm.Serialize(zip);
				_ecsInfo.Serialize(zip);
				// An empty or null security string means login.dat is omitted, so clearing the
				// string removes it from the file.
				if(_security != null && _security.Entry != null && _security.Entry != string.Empty)
					_security.Serialize(zip);
				// If an archive held only the dial XML, Entry is null after loading, and neither
				// XML entry is written.
				if(_optRtPreferences != null && _optRtPreferences.Entry != null)
					_optRtPreferences.Serialize(zip);
			}
			finally
			{
				// Finish writes the zip central directory. If serializing threw, the exception
				// propagates after this block, so the swap below never runs and the original file
				// and _stream stay as they were.
				zip.Finish();
				fs.Flush();
				fs.Close();
			}
			// The handle on the original file is closed before that file is renamed.
			_stream.Close();
			// The backup name is the filename with the thread id appended; for example, "db.pbx"
			// on thread 7 becomes "db.pbx7". The original is moved aside, the temp file is moved
			// into its place, and the backup is deleted.
			string fntemp = _pbxFilename + Thread.CurrentThread.ManagedThreadId;
			File.Move(_pbxFilename, fntemp);
			File.Move(temp, _pbxFilename);
			File.Delete(fntemp);
			// Reopened with the same mode and sharing as Open, so later writes and Dispose act on
			// the new file.
			_stream = File.Open(_pbxFilename, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
		}

		/// <summary>
		/// Returns null and prints a message when the entry is absent. Otherwise it allocates
		/// entry.Size bytes and reads until the buffer is full.
		/// </summary>
		private static byte[] decompressEntry(ZipFile zip, string entryName)
		{
			ZipEntry entry = zip.GetEntry(entryName);
			if (entry == null)
			{
				Console.WriteLine("the ZipEntry was null, the expected file name does not exist in this zip file.");
				return null;
			}
			byte[] buffer = new byte[entry.Size];
			Stream inStr = zip.GetInputStream(entry);
			// Read may return fewer bytes than asked, so ptr advances by each returned count until
			// it reaches the buffer length.
			for(int ptr = 0; ptr < buffer.Length; ptr += inStr.Read(buffer, ptr, buffer.Length - ptr)) ;
			return buffer;
		}

		#endregion Private methods

		#region Nested classes

		/// <summary>
		/// Holds the header as ASCII text and writes it back unchanged.
		/// </summary>
		private class HeaderEntry
		{
			private const string EntryName = "_header.txt";
			private readonly string _header;

			public static HeaderEntry Deserialize(ZipFile zip)
			{
				byte[] bytes = decompressEntry(zip, EntryName);
				return new HeaderEntry(ByteArrays.GetAsciiString(bytes, 0, bytes.Length));
			}

			public void Serialize(ZipOutputStream stream)
			{
				stream.PutNextEntry(new ZipEntry(EntryName));
				// One byte per character, so the buffer length equals the string length.
				byte[] bytes = new byte[_header.Length];
				ByteArrays.SetAsciiString(bytes, 0, bytes.Length, _header);
				stream.Write(bytes, 0, bytes.Length);
			}
			
			public override string ToString()
			{
				return _header;
			}

			private HeaderEntry(string header)
			{
				_header = header;
			}
		}

		/// <summary>
		/// A 12-byte big-endian record holding major at offset 0, minor at offset 4 and the country
		/// code at offset 8.
		/// </summary>
		private class VersionEntry
		{
			private const string EntryName = "_version.bin";
			private readonly DbVersion _version;

			public static VersionEntry Deserialize(ZipFile zip)
			{
				byte[] bytes = decompressEntry(zip, EntryName);
				return new VersionEntry(new DbVersion(
					ByteArrays.BE.GetInt32(bytes, 0),
					ByteArrays.BE.GetInt32(bytes, 4),
					(CountryCode)ByteArrays.BE.GetInt32(bytes, 8)));
			}

			public void Serialize(ZipOutputStream stream)
			{
				stream.PutNextEntry(new ZipEntry(EntryName));
				byte[] bytes = new byte[12];
				ByteArrays.BE.SetInt32(bytes, 0, _version.Major);
				ByteArrays.BE.SetInt32(bytes, 4, _version.Minor);
				ByteArrays.BE.SetInt32(bytes, 8, (int)_version.Country);
				stream.Write(bytes, 0, bytes.Length);
			}

			public DbVersion Version
			{
				get{return _version;}
			}

			private VersionEntry(DbVersion version)
			{
				_version = version;
			}
		}

		/// <summary>
		/// A sequence of length-prefixed class records. Slot 0 holds null, so a class number
		/// indexes _classes directly.
		/// </summary>
		private class EvdosEntry
		{
			private const string EntryName = "calctl05.dbf";
			private readonly EvdosClass[] _classes;

			public static EvdosEntry Deserialize(ZipFile zip)
			{
				byte[] bytes = decompressEntry(zip, EntryName);
				ArrayList classes = new ArrayList(255);
				classes.Add(null);
				int ptr, len;

				// Each record starts with a little-endian length used as the stride to the next
				// record. For example, lengths 40 and 60 give class 1 at offset 0 and class 2 at
				// offset 40, and the next read is at offset 100. A zero or negative length ends
				// the scan early.
				for(ptr = 0; ptr < bytes.Length; ptr += len)
				{
					len = ByteArrays.LE.GetInt32(bytes, ptr);
					if(len <= 0)
						break;
					classes.Add(new EvdosClass(classes.Count, bytes, ptr, ByteArrays.LE));
				}
				return new EvdosEntry((EvdosClass[])classes.ToArray(typeof(EvdosClass)));
			}

			public void Serialize(ZipOutputStream stream)
			{
				stream.PutNextEntry(new ZipEntry(EntryName));
				// Starts at 1 to skip the null placeholder.
				for(int i = 1; i < _classes.Length; ++i)
					_classes[i].CopyTo(stream);
			}

			/// <summary>
			/// Item 0 addresses the whole class. Any other item addresses a single item within it.
			/// </summary>
			public byte[] this[Key k]
			{
				get
				{
					return k.Item == 0 ? _classes[k.Class.ClassNo].ToBytes() : _classes[k.Class.ClassNo][k];
				}
				set
				{
					if(k.Item == 0)
						_classes[k.Class.ClassNo].CopyFrom(value);
					else
						_classes[k.Class.ClassNo][k] = value;
				}
			}

			public byte[] ToBytes(int clazz)
			{
				return _classes[clazz].ToBytes();
			}

			private EvdosEntry(EvdosClass[] classes)
			{
				_classes = classes;
			}
		}

		/// <summary>
		/// Wraps one EcsSegment named after its zip entry and writes it back under that same name.
		/// </summary>
		private class CsvEntry
		{
			private readonly EcsSegment _entry;

			public static CsvEntry Deserialize(ZipFile zip, string entryName)
			{
				byte[] buffer = decompressEntry(zip, entryName);
				EcsSegment entry = new EcsSegment(entryName, buffer);
				return new CsvEntry(entry);
			} 

			public void Serialize(ZipOutputStream stream)
			{
				stream.PutNextEntry(new ZipEntry(_entry.Name));
				byte[] bytes = _entry.ToBytes();
				stream.Write(bytes, 0, bytes.Length);
			}

			public byte[] this[Key k]
			{
				get {return _entry[k];}
				set {_entry[k] = value;}
			}

			public byte[] ToBytes()
			{
				return _entry.ToBytes();
			}

			public byte[] GetCB1DefaultwithLan2Bytes(params string[] parameters)
			{
				return _entry.GetCB1DefaultwithLan2Bytes(parameters);
			}

			public byte[] GetEUCB1DefaultwithLan2Bytes(params string[] parameters)
			{
				return _entry.GetEUCB1DefaultwithLan2Bytes(parameters);
			}

			public byte[] GetEUIP1DefaultwithLan2Bytes(params string[] parameters)
			{
				return _entry.GetEUIP1DefaultwithLan2Bytes(parameters);
			}
			
			public string[] GetLicenses()
			{
				return _entry.GetLicenses();
			}

			private CsvEntry(EcsSegment entry)
			{
				_entry = entry;
			}
		}

		/// <summary>
		/// Maps a FileID (block and file number) to the CSV entry loaded from the matching
		/// "…ctlN.csv" file.
		/// </summary>
		private class CsvEntries
		{
			/// <summary>
			/// The empty strings fill positions so that "sys", "ip" and "tdm" land at indexes 1, 2
			/// and 6.
			/// </summary>
			private static readonly string[] Blocks = new string[] {"", "sys", "ip", "", "", "", "tdm"};
			private static readonly Regex Rx = new Regex(@"^(\w+)ctl(\d+)\.csv$");
			private readonly Hashtable _entries;

			public static CsvEntries Deserialize(ZipFile zip)
			{
				Hashtable entries = new Hashtable(10);
				ZipEntry zipEntry;
				// Every .csv entry is parsed. A name that Rx does not match makes parseFilename
				// throw, and two names giving the same FileID make Hashtable.Add throw.
				foreach(ZipEntry z in zip)
				{
					zipEntry = (ZipEntry)z;
					if(zipEntry.Name.EndsWith(".csv"))
						entries.Add(parseFilename(zipEntry.Name), CsvEntry.Deserialize(zip, zipEntry.Name));
				}
				return new CsvEntries(entries);
			}

			public void Serialize(ZipOutputStream stream)
			{
				// Hashtable enumeration order is unspecified, so CSV entries may be written in a
				// different order from the one they were read in.
				foreach(CsvEntry entry in _entries.Values)
					entry.Serialize(stream);
			}

			public byte[] this[Key k]
			{
				get
				{
					FileID id = new FileID(k.Class.Block, k.Class.FileNo);
					return ((CsvEntry)_entries[id])[k];
				}
				set
				{
					FileID id = new FileID(k.Class.Block, k.Class.FileNo);
					((CsvEntry)_entries[id])[k] = value;
				}
			}

			public byte[] ToBytes(FileID id)
			{
				return ((CsvEntry)_entries[id]).ToBytes();
			}

			public byte[] GetCB1DefaultwithLan2Bytes(params string[] parameters)
			{
				FileID CB1Entry = new FileID(PelbetroBlock.Sys,1);
				return ((CsvEntry)_entries[CB1Entry]).GetCB1DefaultwithLan2Bytes(parameters);
			}

			public byte[] GetEUCB1DefaultwithLan2Bytes(params string[] parameters)
			{
				FileID CB1Entry = new FileID(PelbetroBlock.Sys,1);
				return ((CsvEntry)_entries[CB1Entry]).GetEUCB1DefaultwithLan2Bytes(parameters);
			}

			public byte[] GetEUIP1DefaultwithLan2Bytes(params string[] parameters)
			{
				FileID IP1Entry = new FileID(PelbetroBlock.Ip,1);
				return ((CsvEntry)_entries[IP1Entry]).GetEUIP1DefaultwithLan2Bytes(parameters);
			}

			public string[] GetLicenses()
			{
				FileID sys2Entry = new FileID(PelbetroBlock.Sys,2);
				return ((CsvEntry)_entries[sys2Entry]).GetLicenses();
			}

			private CsvEntries(Hashtable entries)
			{
				_entries = entries;
			}

			private static FileID parseFilename(string entryName)
			{
				// A name like "sysctl1.csv" gives the block prefix "sys" and file number 1. The
				// prefix's position in Blocks is cast straight to PelbetroBlock, so the order of that
				// array must match the enum values.
				Match groups = Rx.Match(entryName);
				// A prefix that is not in Blocks gives index -1, which casts to a PelbetroBlock
				// value of -1 without error.
				PelbetroBlock block = (PelbetroBlock)Array.IndexOf(Blocks, groups.Groups[1].Captures[0].Value);
				int fileNo = int.Parse(groups.Groups[2].Captures[0].Value);
				return new FileID(block, fileNo);
			}
		}

		/// <summary>
		/// The register file is kept inside a fixed EvdosItem buffer, and the raw bytes are copied
		/// into its Data.
		/// </summary>
		private class RegisterEntry
		{
			private const string EntryName = "_register78.bin";
			private readonly EvdosItem _value;

			public static RegisterEntry Deserialize(ZipFile zip)
			{
				byte[] buffer = decompressEntry(zip, EntryName);
				return new RegisterEntry(buffer);
			}

			public void Serialize(ZipOutputStream stream)
			{
				stream.PutNextEntry(new ZipEntry(EntryName));
				stream.Write(_value.Data, 0, _value.Data.Length);
			}

			public byte[] this[Key k]
			{
				get {return _value[k];}
				set
				{
					// Item 0 copies the given bytes over the front of the buffer. A value longer
					// than the buffer makes Array.Copy throw.
					if(k.Item == 0)
						Array.Copy(value, 0, _value.Data, 0, value.Length);
					else
						_value[k] = value;
				}
			}

			public byte[] ToBytes()
			{
				return _value.Data;
			}

			private RegisterEntry(byte[] value)
			{
				_value = new EvdosItem(78, 1, 32, null, new int[] {128, 0, 0, 0});
				// A stored file longer than Data throws here the same way.
				Array.Copy(value, 0, _value.Data, 0, value.Length);
			}
		}

		/// <summary>
		/// A missing _vm.txt yields a segment built from an empty buffer, with the same 1024
		/// argument as a loaded one.
		/// </summary>
		private class VMEntry
		{
			public const string EntryName = "_vm.txt";
			private readonly VMSegment _entry;

			public static VMEntry Deserialize(ZipFile zip)
			{
				byte[] buffer = decompressEntry(zip, EntryName);
				VMSegment entry = new VMSegment(EntryName, 1024, buffer);
				return new VMEntry(entry);
			} 

			public static VMEntry Deserialize()
			{
				byte[] buffer = new byte[0];
				VMSegment entry = new VMSegment(EntryName, 1024, buffer);
				return new VMEntry(entry);
			}

			public void Serialize(ZipOutputStream stream)
			{
 				stream.PutNextEntry(new ZipEntry(_entry.Name));
				byte[] bytes = _entry.ToBytes();
				stream.Write(bytes, 0, bytes.Length);
			}

			public byte[] this[Key k]
			{
				get {return _entry[k];}
				set {_entry[k] = value;}
			}
			
			private VMEntry(VMSegment entry)
			{
				_entry = entry;
			}
		}

		private class EcsInfoEntry
		{
			public const string EntryName = "ecsInfo.txt";
			private readonly EcsInfoSegment _entry;

			public static EcsInfoEntry Deserialize(ZipFile zip)
			{
				byte[] buffer = decompressEntry(zip, EntryName);
				EcsInfoSegment entry = new EcsInfoSegment(EntryName, buffer);
				return new EcsInfoEntry(entry);
			} 

			public static EcsInfoEntry Deserialize()
			{
				// The default is nine lines of "0" separated by CRLF.
				string entryData = "0\r\n0\r\n0\r\n0\r\n0\r\n0\r\n0\r\n0\r\n0";
				EcsInfoSegment entry = new EcsInfoSegment(EntryName, entryData);
				return new EcsInfoEntry(entry);
			}

			public void Serialize(ZipOutputStream stream)
			{
				stream.PutNextEntry(new ZipEntry(_entry.Name));
				byte[] bytes = _entry.ToBytes();
				stream.Write(bytes, 0, bytes.Length);
			}

			public byte[] this[Key k]
			{
				get {return _entry[k];}
				set {_entry[k] = value;}
			}
			
			private EcsInfoEntry(EcsInfoSegment entry)
			{
				_entry = entry;
			}
		}

		private class SecurityEntry
		{
			//storage class for security packets for pelbetro2-ecs database
			//This class handles distribution of the encoded, encapsulated
			//security string over the regular metadata mechanism.

			public const string EntryName = "login.dat";
			private string _entry;

			/// <summary>
			/// Only called when login.dat exists, so bytes is normally non-null. Otherwise the
			/// entry stays the empty string.
			/// </summary>
			public static SecurityEntry Deserialize(ZipFile zip)
			{
				string stringEntry = string.Empty;
				byte[] bytes =  decompressEntry(zip, EntryName);
				if (bytes != null)
				{
						stringEntry = ByteArrays.GetAsciiString(bytes, 0, bytes.Length);
				}
				return new SecurityEntry(stringEntry);
			} 

			public static SecurityEntry Deserialize()
			{
				return new SecurityEntry(null);
			}

			public void Serialize(ZipOutputStream stream)
			{
				// ASCII, one byte per character.
				byte[] bytes = new byte[_entry.Length];
				ByteArrays.SetAsciiString(bytes, 0, Entry.Length, Entry);
				stream.PutNextEntry(new ZipEntry(EntryName));
				stream.Write(bytes, 0, bytes.Length);
			}

			public override string ToString()
			{
				return _entry;
			}

			public string Entry
			{
				get{return _entry;}
				set{_entry = value;}
			}

			private SecurityEntry(string entry)
			{
				_entry = entry;
			}
		}
		
		private class OptRtPreferencesEntry
		{
			//storage class for optimized routing preferences for pelbetro2-ecs database

			public const string EntryName = "OptimizedRoutingPreferences.xml";
			public const string DialEntryName = "OptimizedRoutingDialPreferences.xml";
			private OptimizedRoutingPreferences _entry;
			private OptimizedRoutingDialPreferences _dial_entry;

			/// <summary>
			/// Scans every ".xml" entry and parses only the two exact names. Either one may be
			/// missing and is then left null.
			/// </summary>
			public static OptRtPreferencesEntry Deserialize(ZipFile zip)
			{
				OptimizedRoutingPreferences	entry = null;
				OptimizedRoutingDialPreferences dial_entry = null;
				StreamReader sr = null;
				try
				{
					foreach(ZipEntry z in zip)
					{
						ZipEntry zipEntry = (ZipEntry)z;
						if(zipEntry.Name.EndsWith(".xml"))
						{
							sr = new StreamReader(zip.GetInputStream(zipEntry));
							if(zipEntry.Name == EntryName)
							{
								XmlSerializer xs = new XmlSerializer(typeof(OptimizedRoutingPreferences));
								entry = (OptimizedRoutingPreferences)xs.Deserialize(sr);
							}
							else if(zipEntry.Name == DialEntryName)
							{
								XmlSerializer xs = new XmlSerializer(typeof(OptimizedRoutingDialPreferences));
								dial_entry = (OptimizedRoutingDialPreferences)xs.Deserialize(sr);
							}
						}
					}// foreach zipEntry
				}
				finally
				{
					sr.Close();
				}
				return new OptRtPreferencesEntry(entry, dial_entry);
			} 

			public static OptRtPreferencesEntry Deserialize()
			{
				OptimizedRoutingPreferences	entry = new OptimizedRoutingPreferences();
				OptimizedRoutingDialPreferences dial_entry = new OptimizedRoutingDialPreferences();
				return new OptRtPreferencesEntry(entry, dial_entry);
			}

			/// <summary>
			/// Both XML documents are serialized straight into the zip stream, one after the other
			/// as separate entries.
			/// </summary>
			public void Serialize(ZipOutputStream stream)
			{
				//preferences
				stream.PutNextEntry(new ZipEntry(EntryName));
				XmlSerializer xs = new XmlSerializer(typeof(OptimizedRoutingPreferences));
				xs.Serialize(stream, _entry); 

				//dial preferences
				stream.PutNextEntry(new ZipEntry(DialEntryName));
				xs = new XmlSerializer(typeof(OptimizedRoutingDialPreferences));
				xs.Serialize(stream, _dial_entry);
			}

			public OptimizedRoutingPreferences Entry
			{
				get{return _entry;}
				set{_entry = value;}
			}

			public OptimizedRoutingDialPreferences DialEntry
			{
				get{return _dial_entry;}
				set{_dial_entry = value;}
			}

			/// <summary>
			/// The getter serializes a fresh XML copy on each call. The setter replaces _dial_entry
			/// with the parsed object.
			/// </summary>
			public byte[] DialEntryBytes
			{
				get
				{
					XmlSerializer xs = new XmlSerializer(typeof(OptimizedRoutingDialPreferences));
					MemoryStream ms = new MemoryStream();
					xs.Serialize(ms, _dial_entry);
					return ms.ToArray();
				}
				set
				{
					MemoryStream ms = new MemoryStream(value);
					XmlSerializer xs = new XmlSerializer(typeof(OptimizedRoutingDialPreferences));
					_dial_entry = (OptimizedRoutingDialPreferences)xs.Deserialize(ms);
				}
			}

			private OptRtPreferencesEntry(OptimizedRoutingPreferences entry, OptimizedRoutingDialPreferences dial_entry)
			{
				_entry = entry;
				_dial_entry = dial_entry;
			}
		}
		#endregion Nested classes
	}
}
