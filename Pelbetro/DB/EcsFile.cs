/*
 * Stores a database in one file opened for shared reading: a fixed binary header, a table of
 * 12-byte item headers, the item data buffers back to back, then a line-based text section of
 * block items. Create writes that layout from metadata and reopens the file. The constructor reads
 * the whole file into memory, rebuilds items indexed by class and item number, then parses the
 * text section. GetElement and SetElement send a key either to the block table or to a binary
 * item. Binary writes go straight to each item's buffer offset, unless DeferWrites has started
 * collecting them until EndDeferWrites.
 */
using System;
using System.IO;

using Pelbetro.Data;
using Pelbetro.Metadata;

using System.Text;
using System.Collections;
using FENROREX.Primitives;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace Pelbetro.DB
{
	public class EcsFile : IElementStore, IDisposable
	{
		public static EcsFile Open(string filename)
		{
			if(filename==null) throw new ArgumentNullException("filename");

			return new EcsFile(filename);
		}

		public static EcsFile Create(string filename, DatabaseMetadata metadata)
		{
			if(filename==null) throw new ArgumentNullException("filename");
			if(metadata==null) throw new ArgumentNullException("metadata");

			// File.Create truncates an existing file, so creating over an existing database
			// replaces it entirely.
			FileStream stream = File.Create(filename);

			// write file type marker, version, creation date
			try
			{
				TypeHeader.Serialize(stream);

				VersionSerializer.Serialize(stream, metadata.Version);

				DateInfo.SerializeDefault(stream);

				int itemCount = ItemCount.Serialize(stream, metadata);

				// Buffers start right after all item headers, each MyItem.SerializedHeaderSize
				// (12) bytes. The fixed header before them is 36 + 12 + 16 + 2 = 66 bytes, so with
				// three items the first buffer begins at 66 + 36 = 102.
				long dataPosition = stream.Position + itemCount*12;

				foreach(ClassMetadata cm in metadata.Classes)
				{
					foreach(ItemMetadata im in cm.Items)
					{
						MyItem item = new MyItem(im, metadata.Capacity, dataPosition);
						item.SerializeHeader(stream);

						// Each header is written at the current position and its data at its own
						// offset. Restoring the position lets the next header follow directly
						// after this one.
						long saved = stream.Position;
		
						item.SerializeData(stream);
			
						stream.Position = saved;
			
						// Offsets advance by each buffer's length, in the same class-then-item
						// order the constructor reads them back.
						dataPosition += item.BufferSize;
					}
				}

				// The reader expects a block text section after the item buffers; a new file
				// starts it with one comment line.
				stream.Position = dataPosition;
				stream.WriteByte((byte)'#');
			}
			finally
			{
				stream.Close();
			}

			// now re-open it
			return new EcsFile(filename);
		}

		private EcsFile(string filename)
		{
			// The stream stays open for the object's lifetime and is shared by the reader, the
			// writer and MyItem.SerializeData, so each of them positions it before use.
			_stream = File.Open(filename,FileMode.Open,FileAccess.ReadWrite,FileShare.Read);
			_reader = new StreamReader(_stream, Encoding.GetEncoding(932));
			_writer = new StreamWriter(_stream, Encoding.GetEncoding(932));

			// The whole file is loaded at once; all header and item parsing works on this buffer,
			// and each Deserialize returns how many bytes it consumed so headerPosition can
			// advance.
			byte[] buffer = new byte[_stream.Length];
			_stream.Read(buffer, 0, buffer.Length);

			int headerPosition = 0;

			headerPosition += TypeHeader.Deserialize(buffer, headerPosition);

			headerPosition += VersionSerializer.Deserialize(buffer, headerPosition, out _version);

			headerPosition += DateInfo.Deserialize(buffer, headerPosition, out _date);

			headerPosition += ItemCount.Deserialize(buffer, headerPosition, out _itemCount);

			// open and read
			long dataPosition = headerPosition + _itemCount.Value*12;

			// Uses the same offset rule as Create: buffers begin after the item count's worth of
			// 12-byte headers, and each header's counts fix its buffer size.
			for(int i=0; i<_itemCount.Value; ++i)
			{
				MyItem item = MyItem.Deserialize(buffer, headerPosition, dataPosition);

				// A class row is allocated on first use with 128 item slots.
				if(_items[item.ClassNumber]==null) 
					_items[item.ClassNumber] = new MyItem[128];

				_items[item.ClassNumber][item.ItemNumber] = item;

				dataPosition += item.BufferSize;
				headerPosition += 12;
			}

			// Whatever follows the last buffer is parsed as the block text section.
			readBlocks(dataPosition);

			GC.Collect();
			System.Diagnostics.Trace.WriteLine(GC.GetTotalMemory(true));
		}

		byte[] IElementStore.GetElement(Key k)
		{
			validateKey(k);

			// Block-class keys are served from the text section, and the value comes back padded
			// to 32 bytes.
			if(k.Class.Block!=PelbetroBlock.None)
				return ((MyBlockItem)_blockItemsTable[k]).Bytes;

			// Other keys are resolved by the item's own buffer, which extracts the element for
			// this key.
			return _items[k.Class.ClassNo][k.Item][k];
		}

		void IElementStore.SetElement(Key k, byte[] value)
		{
			validateKey(k);

			if(k.Class.Block!=PelbetroBlock.None)
			{
				MyBlockItem bitem = (MyBlockItem)_blockItemsTable[k];
				bitem.Bytes = value;

				// DataPosition of a block item is its line index in the text section, so the
				// edited line replaces the old one in place.
				_ipBlockDataSplits[bitem.DataPosition] = bitem.Data;

				// The text section is rewritten whole: the file is cut back to where it began and
				// all lines are appended again, joined with CRLF as readBlocks split them. Block
				// writes do not wait for EndDeferWrites.
				_writer.BaseStream.SetLength(_blockDataPosition);
				_writer.BaseStream.Seek(0, SeekOrigin.End);
				string outbuf = string.Join("\r\n",_ipBlockDataSplits);
				_writer.Write(outbuf);
				_writer.Flush();
				return;
			}

			// The value is stored in memory first. Then either the item's whole buffer is written
			// at its offset, or the item is recorded in _pending so EndDeferWrites writes it once,
			// however many of its elements changed.
			_items[k.Class.ClassNo][k.Item][k] = value;

			if(_pending==null)
				_items[k.Class.ClassNo][k.Item].SerializeData(_stream);
			else
				_pending[_items[k.Class.ClassNo][k.Item]] = null;
		}

		DbVersion IElementStore.Version { get { return _version; } }

		string IElementStore.StoreName { 
			get { 
				return _stream.Name;
			} 
		}

		/// <summary>
		/// Repeated calls keep the same pending set.
		/// </summary>
		void IElementStore.DeferWrites()
		{
			if(_pending==null) 
				_pending = new Hashtable();
		}

		void IElementStore.EndDeferWrites()
		{
			// _pending is cleared before the loop, so writes return to immediate mode while the
			// collected items are written out.
			ICollection items = _pending.Keys;
			_pending = null;

			foreach(MyItem item in items)
			{
				item.SerializeData(_stream);
			}
		}

		/// <summary>
		/// Fixed ASCII marker at offset 0. Deserialize rejects a short buffer or any other leading
		/// text and returns the marker length, 36.
		/// </summary>
		private class TypeHeader
		{
			private const string FileTypeID = "PELBETRO-ECS Database. Version 01.00";

			public static void Serialize(FileStream stream)
			{
				byte[] bytes = Encoding.ASCII.GetBytes(FileTypeID);

				stream.Write(bytes, 0, bytes.Length);
			}

			public static int Deserialize(byte[] buffer, int offset)
			{
				if(buffer.Length-offset < FileTypeID.Length)
					throw new ApplicationException("File truncated");

				if(!FileTypeID.Equals(Encoding.ASCII.GetString(buffer, offset, FileTypeID.Length)))
					throw new ApplicationException("Not an ECS database file");

				return FileTypeID.Length;
			}
		}

		/// <summary>
		/// Version block: three little-endian Int32 values (major, minor, country code), 12 bytes
		/// in all.
		/// </summary>
		private class VersionSerializer
		{
			private const int Length = 4*3;

			public static void Serialize(FileStream stream, DbVersion version)
			{
				byte[] buffer = new byte[Length];
				ByteArrays.LE.SetInt32(buffer, 0, version.Major);
				ByteArrays.LE.SetInt32(buffer, 4, version.Minor);
				ByteArrays.LE.SetInt32(buffer, 8, (int)version.Country);

				stream.Write(buffer, 0, buffer.Length);
			}

			public static int Deserialize(byte[] buffer, int offset, out DbVersion value)
			{
				if(buffer.Length-offset < Length)
					throw new ApplicationException("File truncated");

				value = new DbVersion(
					ByteArrays.LE.GetInt32(buffer, offset),
					ByteArrays.LE.GetInt32(buffer, 4+offset),
					(CountryCode)ByteArrays.LE.GetInt32(buffer, 8+offset));

				return Length;
			}
		}

		private readonly DbVersion _version;

		/// <summary>
		/// Two little-endian Int64 tick counts, creation then modification, 16 bytes. A
		/// deserialized instance remembers the offset of the modification field so SerializeChange
		/// can overwrite only those 8 bytes.
		/// </summary>
		private class DateInfo
		{
			private const int Length = 8 * 2;

			public static void SerializeDefault(FileStream stream)
			{
				// A new file gets the same timestamp as both its creation and modification time.
				byte[] buffer = new byte[8];
				ByteArrays.LE.SetInt64(buffer,0,DateTime.Now.Ticks);

				// create
				stream.Write(buffer, 0, buffer.Length);

				// change
				stream.Write(buffer, 0, buffer.Length);
			}

			public static int Deserialize(byte[] buffer, int offset, out DateInfo value)
			{
				if(buffer.Length-offset < Length)
					throw new ApplicationException("File truncated");

				// offset + 8 is the absolute position of the modification ticks, used by
				// SerializeChange.
				value = new DateInfo(
					new DateTime(ByteArrays.LE.GetInt64(buffer, offset)),
					offset + 8,
					new DateTime(ByteArrays.LE.GetInt64(buffer, 8+offset)));

				return Length;
			}


			public DateInfo(DateTime created, int modifiedOffset, DateTime modified)
			{
				_created = created;
				_position = modifiedOffset;
				_modified = modified;
			}

			public DateTime Created { get { return _created; } }

			public DateTime Modified { get { return _modified; } }

			private DateTime _created;

			private DateTime _modified;

			private readonly long _position;

			public void SerializeChange(FileStream stream)
			{
				_modified = DateTime.Now;

				byte[] buffer = new byte[8];
				ByteArrays.LE.SetInt64(buffer,0,_modified.Ticks);

				stream.Position = _position;
				stream.Write(buffer, 0, buffer.Length);
			}
		}

		/// <summary>
		/// The total item count across all classes is stored as a little-endian Int16, 2 bytes.
		/// Serialize returns that total so Create can size the header table.
		/// </summary>
		private class ItemCount
		{
			private const int Length = 2;

			public static int Serialize(FileStream stream, DatabaseMetadata metadata)
			{
				int itemCount = 0;

				foreach(ClassMetadata cm in metadata.Classes)
				{
					itemCount += cm.Items.Count;
				}

				byte[] buffer = new byte[2];

				ByteArrays.LE.SetInt16(buffer, 0, itemCount);

				stream.Write(buffer, 0, buffer.Length);

				return itemCount;
			}

			public static int Deserialize(byte[] buffer, int offset, out ItemCount value)
			{
				if(buffer.Length-offset < Length)
					throw new ApplicationException("File truncated");

				value = new ItemCount(
					ByteArrays.LE.GetInt16(buffer, offset));

				return Length;
			}

			public ItemCount(int count)
			{
				_count = count;
			}

			private readonly int _count;

			public int Value { get { return _count; } }
		}

		/// <summary>
		/// Pairs one item's element buffer with its fixed offset in the file. Header layout, 12
		/// bytes: class number byte, item number byte, Int16 element bit count, then four Int16
		/// element counts.
		/// </summary>
		private class MyItem
		{
			public const int SerializedHeaderSize = 1 + 1 + 2 + 2*4;

			public MyItem(ItemMetadata im, Capacity capacity, long dataPosition)
			{
				_data = im.GetItemBuffer(capacity, ByteArrays.LE);
				_dataPosition = dataPosition;
			}


			/// <summary>
			/// The buffer is built from the header's counts first, so BufferSize is known before
			/// exactly that many bytes are copied from dataPosition.
			/// </summary>
			public static MyItem Deserialize(byte[] buffer, int headerPosition, long dataPosition)
			{
				if(buffer.Length-headerPosition < SerializedHeaderSize) 
					throw new ApplicationException("File truncated");

				MyItem item = new MyItem(
					(int)buffer[headerPosition],
					(int)buffer[1+headerPosition],
					(int)ByteArrays.LE.GetInt16(buffer, 2+headerPosition),
					(int)ByteArrays.LE.GetInt16(buffer, 4+headerPosition),
					(int)ByteArrays.LE.GetInt16(buffer, 6+headerPosition),
					(int)ByteArrays.LE.GetInt16(buffer, 8+headerPosition),
					(int)ByteArrays.LE.GetInt16(buffer, 10+headerPosition),
					dataPosition);

				if(buffer.Length-dataPosition < item.BufferSize) 
					throw new ApplicationException("File truncated");
			
				System.Array.Copy(buffer, dataPosition, item._data.Data, 0, item.BufferSize);

				return item;
			}


			private MyItem(int classNumber, int itemRealNumber, int elementBitCount, int e1count, int e2count, int e3count, int e4count, long dataPosition)
			{
				_data = new EvdosItem(classNumber, itemRealNumber, elementBitCount, ByteArrays.LE, new int[] {e1count,e2count,e3count,e4count});
				_dataPosition = dataPosition;
			}

			public long DataPosition { get { return _dataPosition; } }

			public int BufferSize { get { return _data.Data.Length; } }

			public int ClassNumber { get { return _data.ClassNumber; } }

			public int ItemNumber { get { return _data.ItemNumber; } }

			/// <summary>
			/// Element access goes to the buffer in memory; changes reach the file only through
			/// SerializeData.
			/// </summary>
			public byte[] this[Key k]
			{
				get { return _data[k]; }
				set { _data[k] = value; }
			}

			public void SerializeHeader(FileStream stream)
			{
				byte[] buffer = new byte[2];

				// Class and item numbers are each written as a single byte.
				stream.WriteByte((byte)_data.ClassNumber);
				stream.WriteByte((byte)_data.ItemNumber);

				ByteArrays.LE.SetInt16(buffer, 0, _data.ElementBitCount);
				stream.Write(buffer, 0, buffer.Length);

				ByteArrays.LE.SetInt16(buffer, 0, _data.E1Count);
				stream.Write(buffer, 0, buffer.Length);

				ByteArrays.LE.SetInt16(buffer, 0, _data.E2Count);
				stream.Write(buffer, 0, buffer.Length);

				ByteArrays.LE.SetInt16(buffer, 0, _data.E3Count);
				stream.Write(buffer, 0, buffer.Length);

				ByteArrays.LE.SetInt16(buffer, 0, _data.E4Count);
				stream.Write(buffer, 0, buffer.Length);
			}


			/// <summary>
			/// Writes the whole buffer at its fixed offset, moving the shared stream position.
			/// </summary>
			public void SerializeData(FileStream stream)
			{
				stream.Position = _dataPosition;
				stream.Write(_data.Data, 0, BufferSize);
			}


			private readonly EvdosItem _data;

			private readonly long _dataPosition;
		}


		/// <summary>
		/// Closes the stream if Dispose was not called, and swallows any exception raised while
		/// closing.
		/// </summary>
		~EcsFile()
		{
			try
			{
				Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Closes the underlying file and stops the finalizer from running.
		/// </summary>
		public void Dispose()
		{
			_stream.Close();

			GC.SuppressFinalize(this);
		}

		private readonly FileStream _stream;

		private readonly StreamReader _reader;

		private readonly StreamWriter _writer;

		private readonly MyItem[][] _items = new MyItem[64][];

		private readonly DateInfo _date;

		private readonly ItemCount _itemCount;

		/// <summary>
		/// Block keys must be present in the table built by readBlocks. Other keys must name an
		/// existing class row and item slot, so the array indexing in GetElement and SetElement
		/// stays in range and non-null.
		/// </summary>
		private void validateKey(Key k)
		{
			if(k.Class.Block!=PelbetroBlock.None)
			{
				if(!_blockItemsTable.ContainsKey(k))
					throw new InvalidKeyException(k, "Class not found in database: "+k.Class);
			}
			else
			{
				if(k.Class.ClassNo<0 || _items.Length<=k.Class.ClassNo || _items[k.Class.ClassNo]==null)
					throw new InvalidKeyException(k, "Class not found in database: "+k.Class);

				if(k.Item<0 || _items[k.Class.ClassNo].Length<=k.Item || _items[k.Class.ClassNo][k.Item]==null)
					throw new InvalidKeyException(k, "Item not found: "+k.Item);
			}
		}

		/// <summary>
		/// Null means binary writes go straight to the file; otherwise its keys are the items
		/// waiting for EndDeferWrites.
		/// </summary>
		private Hashtable _pending;

		//
		// Blocks data support
		//

		private class MyBlockItem
		{
			/// <summary>
			/// One line of the text section, comma-separated as class, item, element, field, size,
			/// attribute, value. Block and file numbers come from the most recent dbver header
			/// line.
			/// </summary>
			private readonly int _blockNo = 0;
			private readonly int _fileNo  = 0;
			private readonly int _tableID = 0;

			private readonly int _classNo = 0;
			private readonly int _itemNo  = 0;
			private readonly int _elementNo = 0;
			private readonly int _fieldNo   = 0;

			private readonly int _attribute = 0;
			private readonly int _size      = 0;

			private readonly int _dataPosition;
			/// <summary>
			/// _origData keeps the whole line so it can be rewritten; _data is only the value
			/// field.
			/// </summary>
			private string _origData = "";
			private string _data = "";

			private MyBlockItem(int block, int file, string orig_data, int clazz, int item, int element, int field, int size, int attribute, string data, int dataPosition)
			{
				_blockNo    = block;
				_fileNo     = file;
				_classNo    = clazz;
				_itemNo     = item;
				_elementNo  = element;
				_fieldNo    = field;
				_size       = size;
				_attribute  = attribute;
				_dataPosition = dataPosition;

				_origData = orig_data;
				_data     = data;

				ClassID cid = new ClassID((PelbetroBlock)block, file, clazz);
				_tableID = cid.GetHashCode();
			}

			/// <summary>
			/// On a line with fewer than seven fields or a non-numeric number, prints the exception
			/// and returns null; readBlocks then skips that line.
			/// </summary>
			public static MyBlockItem DeserializeData(int block, int file, string data, int dataPosition)
			{
				string[] datas;
				MyBlockItem myItem;

				try
				{
					datas = data.Split(',');

					myItem = new MyBlockItem(
						block,
						file,
						data,
						int.Parse(datas[0]),
						int.Parse(datas[1]),
						int.Parse(datas[2]),
						int.Parse(datas[3]),
						int.Parse(datas[4]),
						int.Parse(datas[5]),
						datas[6],
						dataPosition
						);
				}
				catch(Exception e)
				{
					Console.WriteLine(e.ToString());
					return null;
				}
				return myItem;
			}

			public ClassID ClassID  { get { return new ClassID((PelbetroBlock)_blockNo, _fileNo, ClassNo); } }
			public int     TableID  { get { return _tableID; } }

			public int ClassNo   { get { return _classNo; } }
			public int ItemNo    { get { return _itemNo; } }
			public int ElementNo { get { return _elementNo; } }
			public int FieldNo   { get { return _fieldNo; } }

			public string Data   { get { return _origData; } }

			public byte[] Bytes {
				get { return getBytes(); }
				set { setBytes(value); }
			}

			public int DataPosition { get { return _dataPosition; } }

			/// <summary>
			/// Returns the value as ASCII in a zero-filled 32-byte array, cut at 32 characters. For
			/// the value "AB" the result is 'A', 'B' followed by 30 zero bytes.
			/// </summary>
			private byte[] getBytes() {
				byte[] buf = new byte[32];
				Array.Clear(buf, 0, buf.Length);
				Encoding.ASCII.GetBytes(_data, 0, Math.Min(_data.Length, buf.Length), buf, 0);
				return buf;
			}
			/// <summary>
			/// NULs at either end of a padded array are dropped, and the seventh field of the line
			/// is replaced. For example, the line "5,1,0,0,4,0,AB" set to bytes "XY\0\0" becomes
			/// "5,1,0,0,4,0,XY".
			/// </summary>
			private void setBytes(byte[] value) {
				_data = Encoding.ASCII.GetString(value, 0, value.Length).Trim('\0');
				string[] datas = _origData.Split(',');
				datas[6] = _data;
				_origData = string.Join(",", datas);
			}
		}

		/// <summary>
		/// Maps each Key to the MyBlockItem parsed from one text-section line.
		/// </summary>
		private Hashtable _blockItemsTable = new Hashtable();
		/// <summary>
		/// Byte offset where the text section begins; SetElement truncates the file here before
		/// rewriting.
		/// </summary>
		private long      _blockDataPosition;
		/// <summary>
		/// Holds every text-section line, including headers and comments, so a rewrite reproduces
		/// them; MyBlockItem.DataPosition indexes into this array.
		/// </summary>
		private string[] _ipBlockDataSplits;

		private void readBlocks(long dataPosition)
		{
			this._blockDataPosition = dataPosition;
			// Seeking the base stream directly works here because the reader has not buffered
			// anything yet.
			_reader.BaseStream.Seek(dataPosition, SeekOrigin.Begin);
			// An empty text section holds no block items.
			if (_reader.Peek() < 0) { _ipBlockDataSplits = new string[0]; return; }

			string inbuf = _reader.ReadToEnd();
			// Lines are split on CRLF only.
			_ipBlockDataSplits = Regex.Split(inbuf, "\r\n");

			string[] eclip = new string[] {"2,1", "2,2", "1,1", "1,2", "1,3"};
			int i = 0;

			int versionIndex   = 0;
			int versionCountry = 0;
			int versionAddOn   = 0;

			for(i=0; i<this._ipBlockDataSplits.Length; i++)
			{
				string data = this._ipBlockDataSplits[i];

				// Blank and '#' lines are skipped but stay in _ipBlockDataSplits, so rewrites keep
				// them.
				if(data.Trim() == "" || data.StartsWith("#")) continue;

				if(data.StartsWith("H"))
				{
					// Check Header
					string[] headerDatas = data.Split(',');
					// Each dbver header takes the next pair from eclip as the block and file
					// numbers for the lines that follow.
					if(headerDatas[2] == "dbver")
					{
						string[] verInfo = eclip[versionIndex++].Split(',');
						versionCountry = int.Parse(verInfo[0]);
						versionAddOn   = int.Parse(verInfo[1]);
					}
				}
				else
				{
					// The line index i becomes the item's DataPosition.
					MyBlockItem myItem = MyBlockItem.DeserializeData(versionCountry, versionAddOn, data, i);
					// Hashtable.Add throws on a duplicate key, which aborts the constructor.
					if(myItem != null)
						_blockItemsTable.Add(new Key(myItem.ClassID, myItem.ItemNo, myItem.ElementNo, myItem.FieldNo), myItem);
				}
			}
		}
	}
}
