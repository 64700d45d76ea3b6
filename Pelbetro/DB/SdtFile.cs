using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Pelbetro.DB
{
	using Pelbetro.Data;
	
	/// <summary>
	/// Reads and writes the element data held in an SDT database file.
	/// </summary>
	public class SdtFile: IElementStore, IDisposable
	{
		#region Static members
		
		private static readonly Key SystemCapacityKey = new Key(1,1);
		private static readonly Key StationCapacityKey = new Key(1,3);
		private static readonly Key TrunkCapacityKey = new Key(1,4);
		
		public static SdtFile Open(string filename)
		{
			// FileShare.Read allows other readers while this instance holds the file open for
			// writing.
			return new SdtFile(System.IO.File.Open(filename, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read));
		}
		
		public static SdtFile UseStream(Stream s)
		{
			return new SdtFile(s);
		}
		#endregion

		#region Private types

		class ClassList
		{
			/// <summary>
			/// Only the keys matter here, so a class marked more than once is written once per
			/// flush.
			/// </summary>
			private readonly Hashtable _classes = new Hashtable(40);
			
			/// <summary>
			/// Returns an array containing all of the classes in this list.
			/// </summary>
			public int[] toArray()
			{
				int[] result = new int[_classes.Count];
				_classes.Keys.CopyTo(result, 0);
				return result;
			}

			/// <summary>
			/// Adds a class to this ClassList
			/// </summary>
			/// <param name="classNumber">The class number to add</param>
			public void addClass(int classNumber)
			{
				// A second add of the same class overwrites its entry, so there are no duplicates.
				_classes[classNumber] = null;
			}
		}
		
		/// <summary>
		/// Pack = 1 with sequential layout makes the marshalled size match the on-disk header byte
		/// for byte, so field order and sizes must not change.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		class SdtHeader
		{
			internal const byte BitMapSize = 4;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst=48)]
			public byte[] comment = new byte[48];
			public ushort systemSize;
			public ushort subSystemSize;
			public ushort stationCount;
			public ushort trunkCount;
			public uint country;
			public uint category;
			public uint majorVerionNumber;
			public uint minorVersionNumber;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
			public byte[] modificationDate = new byte[24];
			public uint fileId;
			public uint fileLength;
			public uint checkCode;
			public ushort version;
			public ushort dbVersion;
			public Timestamp upload = new Timestamp();
			public Timestamp update = new Timestamp();
			public byte editClass;
			public byte editItem;
			public uint totalClassNumber;
			public uint country_2;
			public uint category_2;
			public uint major;
			public uint minor;
			public ushort maxSystemSize;
			public ushort maxSubSystemSize;
			public ushort maxStationCount;
			public ushort maxTrunkCount;
			public ushort cpuType;
			public ushort portNumber;
			public ushort sioNumber;
			public ushort cardNumber;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
			public byte[] ClassExistTbl = new byte[8];
			public uint majorCode;
			public uint minorCode;
			public uint revision;
			public uint productNo;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=68)]
			public byte[] rsv = new byte[68];
			
			/// <summary>
			/// The Comment field, as a null-terminated ASCII System.String.
			/// </summary>
			public string Comment
			{
				get 
				{
					// Trailing NULs are trimmed, and bytes outside ASCII decode as '?'.
					return Encoding.ASCII.GetString(comment).TrimEnd('\0');
				}
			}

			/// <summary>
			/// The ModificationDate field, as a null-terminated ASCII System.String.
			/// </summary>
			public string ModificationDate
			{
				get 
				{
					return Encoding.ASCII.GetString(modificationDate).TrimEnd('\0'); 
				}
				set 
				{
					// Clears the field first so that a shorter new value leaves no trailing bytes
					// from the old one.
					for(int i = 0; i < modificationDate.Length; i++)
					{
						modificationDate[i] = 0;
					}
					// Values longer than 24 characters are cut off, and a value of exactly 24
					// characters leaves no NUL terminator.
					Encoding.ASCII.GetBytes(value, 0, Math.Min(value.Length,modificationDate.Length), modificationDate, 0);
				}
			}

			/// <summary>
			/// The upload timestamp, as a string in unspecified format.
			/// </summary>
			public string UploadTimeStamp
			{
				get
				{
					return this.upload.Value.ToString();
				}
			}

			/// <summary>
			/// The update timestamp, as a string in unspecified format.
			/// </summary>
			public string UpdateTimeStamp
			{
				get
				{
					return this.update.Value.ToString();
				}
			}
		}
		
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		class SdtClassHeader
		{
			public uint offset;
			public uint datasize;
		}
		
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		class Timestamp
		{
			public short year;
			public byte month;
			public byte day;
			public byte hour;
			public byte minute;
			public byte second;

			/// <summary>
			/// The DateTime represented by this Timestamp structure.
			/// </summary>
			public DateTime Value
			{
				get
				{
					// Adds 1900 back to the stored year, while ToString prints the raw offset, so
					// 124 appears there as 0124.
					return new DateTime(year + 1900, nybbleToInt(month), nybbleToInt(day), nybbleToInt(hour), nybbleToInt(minute), nybbleToInt(second));
				}
				set
				{
					// The file stores years as an offset from 1900, so 2024 is written as 124.
					this.year = Convert.ToInt16(value.Year - 1900);
					this.month = intToNybble(value.Month);
					this.day = intToNybble(value.Day);
					this.hour = intToNybble(value.Hour);
					this.minute = intToNybble(value.Minute);
					this.second = intToNybble(value.Second);
				}
			}

			/// <summary>
			/// Converts a Timestamp structure to a human-readable System.String.
			/// </summary>
			/// <returns>a String containing the timestamp formatted as "YYYY-MM-dd hh:mm:ss"</returns>
			public override string ToString()
			{
				return string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", this.year,
					nybbleToInt(this.month), nybbleToInt(this.day), nybbleToInt(this.hour),
					nybbleToInt(this.minute), nybbleToInt(this.second));

			}

			private static int nybbleToInt(byte value)
			{
				// Each byte holds two packed decimal digits, high nibble first, so 0x59 reads as
				// 59 and 0x12 as 12.
				return (value >> 4) * 10 + (value & 0x0f);
			}
			private static byte intToNybble(int value)
			{
				// Packs a value from 0 to 99 as two decimal digits, so 59 becomes 0x59; values of
				// 100 or more spill past the high nibble.
				return (byte)(value / 10 << 4 | value % 10);
			}
		}
		#endregion
		
		private SdtHeader _header;
		/// <summary>
		/// The file layout always has 40 class headers, however many classes are in use.
		/// </summary>
		private readonly SdtClassHeader[] _classHeaders = new SdtClassHeader[40];
		private readonly EvdosClass[] _classes = new EvdosClass[100];
		
		private readonly Stream _stream;
		
		private SdtFile(Stream s) 
		{
			// record the stream
			_stream = s;
			
			try {
				// read all data in the file into memory
				readFromFile();
			}
			catch (Exception)
			{
				// The stream is closed here because the caller never gets an instance that could
				// dispose it.
				s.Close();
				throw;
			}
		}
		
		#region Implementation of Pelbetro.Data.IElementStore

		byte[] IElementStore.GetElement(Key k)
		{
			return getBytes(k);
		}
		
		void IElementStore.SetElement(Key k, byte[] value)
		{
			setBytes(k, value);
		}
		
		Pelbetro.Data.DbVersion IElementStore.Version
			{
			get { return new Pelbetro.Data.DbVersion((int) this._header.majorVerionNumber,
												 (int) this._header.minorVersionNumber,
												 (CountryCode) (int) this._header.country); }
		}

		string IElementStore.StoreName
		{
			get
			{
				// Only a FileStream has a name, so any other stream is described by the database
				// version instead.
				if (this._stream is FileStream)
					return (this._stream as FileStream).Name;
				return "Defaults for " + new Pelbetro.Data.DbVersion((int) this._header.majorVerionNumber,
																 (int) this._header.minorVersionNumber,
																 (CountryCode) (int) this._header.country);
			}
		}
		
		void IElementStore.DeferWrites()
		{
			// Nested DeferWrites calls carry any pending class numbers into the new buffer, so
			// classes marked by an outer batch are still written.
			ClassList newBuffer = new ClassList();
			if (_deferBuffer != null)
			{
				int[] classNumbers = _deferBuffer.toArray();
				foreach (int i in classNumbers)
				{
					newBuffer.addClass(i);
				}
			}
			_deferBuffer = newBuffer;
		}
		
		/// <summary>
		/// The first EndDeferWrites flushes every pending class and leaves deferral off even after
		/// nested DeferWrites calls, and it does nothing when no batch is open.
		/// </summary>
		void IElementStore.EndDeferWrites()
		{
			if (_deferBuffer == null) return;
			int[] classNumbers = _deferBuffer.toArray();
			foreach (int i in classNumbers)
			{
				WriteToFile(i);
			}
			_deferBuffer = null;
		}
		#endregion

        #region Implementation of IDisposable

		/// <summary>
		/// Releases all resources used by this SdtFile object
		/// </summary>
		/// <remarks>
		/// <para>After Dispose is called, the results of any access to this instance
		/// are undefined.</para>
		/// </remarks>
		public void Dispose()
		{
			_stream.Close();
			// don't call finalizer
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// The finalizer for SdtFile objects
		/// </summary>
		~SdtFile()
		{
			// call dispose. Any unmanaged resources that need to be released should be released within dispose.
			try
			{
				Dispose();
			}
			catch // nothing we can do, shouldn't throw out of the finalizer
			{
			}
		}

        #endregion
		
		#region parseSDTFile

		private void readFromFile()
		{
			_stream.Seek(0, SeekOrigin.Begin);

			// Read SDT Header data
			this._header = readFileHeader(_stream);
			
			// Read Class headers
			for (int i = 0; i < _classHeaders.Length; i++)
			{
				_classHeaders[i] = readClassHeader(_stream);
			}
			// Read the Class data
			readClassData(_stream);
		}
		
		private static SdtHeader readFileHeader(Stream s)
		{
			// allocate some space
			int size = Marshal.SizeOf(typeof(SdtHeader));
			byte[] data = readBytes(s, size);
			
			// space for unmananged structure
			IntPtr ptrToData = Marshal.AllocHGlobal(size);

			// copy to unmanaged space
			try
			{
				Marshal.Copy(data, 0, ptrToData, size);

				return (SdtHeader)Marshal.PtrToStructure(ptrToData, typeof(SdtHeader));
			}
			finally
			{
				Marshal.FreeHGlobal(ptrToData);
			}
		}
		
		private static SdtClassHeader readClassHeader(Stream s)
		{
			// allocate some space
			int size = Marshal.SizeOf(typeof(SdtClassHeader));
			byte[] data = readBytes(s, size);
			
			// space for unmananged structure
			IntPtr ptrToData = Marshal.AllocHGlobal(size);

			// copy to unmanaged space
			try
			{
				Marshal.Copy(data, 0, ptrToData, size);

				return (SdtClassHeader)Marshal.PtrToStructure(ptrToData, typeof(SdtClassHeader));
			}
			finally
			{
				Marshal.FreeHGlobal(ptrToData);
			}
		}
		
		private void readClassData(Stream s)
		{
			// Only the first totalClassNumber class headers are used, and that count cannot exceed
			// the 40 headers read.
			if (_header.totalClassNumber > _classHeaders.Length)
				throw new InvalidDataException("The class count in the file header is out of range.");

			for (int i = 0; i < _header.totalClassNumber; i++)
			{
				if (_classHeaders[i].datasize != 0)
				{
					// Checks the declared size against the bytes left before allocating, so a
					// corrupt size raises EndOfStreamException without first allocating a huge
					// buffer.
					if (_classHeaders[i].datasize > s.Length - s.Position)
						throw new EndOfStreamException();
					byte[] data = readBytes(s, (int)_classHeaders[i].datasize);
					_classes[i] = new EvdosClass(i+1, data, FENROREX.Primitives.ByteArrays.BE);
				}
			}
		}
		#endregion
		
		#region readBytes
		private static byte[] readBytes(Stream s, int size)
		{
			// read the required number of bytes
			byte[] data = new byte[size];
			for (int i = 0; i < data.Length; )
			{
				// Stream.Read may return fewer bytes than asked for, so reading loops until the
				// buffer is full, and a return of zero means the stream ended early.
				int read = s.Read(data, i, data.Length-i);
				if (read <= 0)
					throw new EndOfStreamException();
				i += read;
			}

			return data;
		}
		#endregion

		#region WriteToFile

		internal void WriteToFile(int tableno)
		{
			// The header is rewritten before every class write, so a stamped update time reaches
			// the file together with the changed class.
			writeFileHeaderData();
			writeClassData(tableno);
		}
		
		private void writeFileHeaderData()
		{
			// allocate some space
			int size = Marshal.SizeOf(typeof(SdtHeader));
			IntPtr ptrToData = Marshal.AllocHGlobal(size);

			try
			{
				// SdtHeader holds only blittable fields and fixed arrays, so passing true to free
				// the old block adds nothing.
				Marshal.StructureToPtr(_header, ptrToData, true);

				byte[] buf = new byte[size];
				Marshal.Copy(ptrToData, buf, 0, size);
				_stream.Seek(0, SeekOrigin.Begin);
				_stream.Write(buf, 0, buf.Length);
			}
			finally
			{
				Marshal.FreeHGlobal(ptrToData);
			}
		}

		private void writeClassData(int tableno)
		{
			// Class numbers start at 1 while the arrays start at 0.
			int table = tableno - 1;
			EvdosClass theclass = _classes[table];

			// Class data begins after the fixed file header and all 40 class headers, and each
			// class offset counts from that point rather than from the start of the file.
			int offset = Marshal.SizeOf(typeof(SdtHeader)) +
				_classHeaders.Length * Marshal.SizeOf(typeof(SdtClassHeader));

			offset += (int) _classHeaders[table].offset;

			_stream.Seek(offset, SeekOrigin.Begin);
			// A class whose slot is null gives a NullReferenceException here.
			theclass.CopyTo(_stream);
		}
		#endregion

		#region Sdt Header Stuff
		public void setModifyDateTime()
		{
			// we're at the mercy of the system clock here...
			this._header.ModificationDate = String.Format("{0:00}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}",
				DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Year % 100,
				DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
		}
		
		public void setUpdateDateTime()
		{
			this._header.update.Value = DateTime.Now;
		}
		
		public void setUploadDateTime()
		{
			this._header.upload.Value = DateTime.Now;
		}
		#endregion

		#region Public properties
		public int SystemSize
		{
			get { return this._header.systemSize; }
			// The cast keeps only the low 16 bits, so 70000 is stored as 4464.
			set { this._header.systemSize = (ushort) value; setModifyDateTime(); }
		}
		public int SubSystemSize
		{
			get { return this._header.subSystemSize; }
		}
		public int StationCount
		{
			get { return this._header.stationCount; }
			set { this._header.stationCount = (ushort) value; setModifyDateTime(); }
		}
		public int TrunkCount
		{
			get { return this._header.trunkCount; }
			set { this._header.trunkCount = (ushort) value; setModifyDateTime(); }
		}
		public int MaxSystemSize
		{
			get { return this._header.maxSystemSize; }
		}
		public int MaxStationCount
		{
			get { return this._header.maxStationCount; }
		}
		public int MaxTrunkCount
		{
			get { return this._header.maxTrunkCount; }
		}
		#endregion
		
		public byte[] getBytes(Key k)
		{
			// temporary workaround for system characteristics
			if (k.Equals(SystemCapacityKey))
			{
				byte[] bytes = new byte[2];

				FENROREX.Primitives.ByteArrays.BE.SetInt16(bytes, 0, this.SystemSize);
				return bytes;
			}
			else if (k.Equals(StationCapacityKey))
			{
				byte[] bytes = new byte[2];

				FENROREX.Primitives.ByteArrays.BE.SetInt16(bytes, 0, this.StationCount);
				return bytes;
			}
			else if (k.Equals(TrunkCapacityKey))
			{
				byte[] bytes = new byte[2];

				FENROREX.Primitives.ByteArrays.BE.SetInt16(bytes, 0, this.TrunkCount);
				return bytes;
			}

			// get the class this key maps to
			EvdosClass theclass = _classes[k.Class.ClassNo-1];
			
			// this method does the real work...
			return theclass[k];
		}

		public void setBytes(Key k, byte[] data)
		{
			// temporary workaround for system characteristics
			if (k.Equals(SystemCapacityKey))
			{
				this.SystemSize = (int) FENROREX.Primitives.ByteArrays.BE.GetInt16(data, 0);
			}
			else if (k.Equals(StationCapacityKey))
			{
				this.StationCount = (int) FENROREX.Primitives.ByteArrays.BE.GetInt16(data, 0);
			}
			else if (k.Equals(TrunkCapacityKey))
			{
				this.TrunkCount = (int) FENROREX.Primitives.ByteArrays.BE.GetInt16(data, 0);
			}
			else
			{
				// get the class this key maps to
				EvdosClass theclass = _classes[k.Class.ClassNo-1];

				theclass[k] = data;
			}
			
			// write changes to file
			setUpdateDateTime();
			// With no open batch each change goes to the file at once, and inside a batch only the
			// class number is noted for EndDeferWrites.
			if (_deferBuffer == null)
				WriteToFile(k.Class.ClassNo);
			else
				_deferBuffer.addClass(k.Class.ClassNo);
		}
		
		public void updateBytes(int tableno, byte[] bytes)
		{
			// Replaces the class in memory only; nothing reaches the file until a later write of
			// this table number.
			_classes[tableno - 1] = null;
			_classes[tableno - 1] = new EvdosClass(tableno, bytes, FENROREX.Primitives.ByteArrays.BE);

			// write changes to file
			setUpdateDateTime();
		}

		private ClassList _deferBuffer = null;
	}
}
