/*
 * Wraps one class record copied out of a larger byte buffer and reads or writes its items by Key.
 * The constructor copies the record, whose length is its first Int32, reads the item count at
 * offset 4, and parses one header per item into ItemMetadata. It uses the 28-byte header layout
 * when the streamer is ByteArrays.BE and the 40-byte layout otherwise. getElement and setElement
 * pick the item, check element bounds, then let checkAllElements narrow offset and size through
 * elements E1 to E4. Bit and dial elements come back as a ReadBytesOperation whose callback does
 * the access; other cases use the item's own type.
 */
using System;
using System.Reflection;
using System.IO;
using System.Threading;
using FENROREX.Primitives;

namespace Pelbetro.Data
{
	public class EvdosClass
	{
		public EvdosClass(int id, byte[] rawBytes, FENROREX.Primitives.EndianAware streamer)
			: this(id, rawBytes, 0, streamer)
		{
		}

		/// <summary>
		/// Throws ApplicationException when the length prefix is negative or runs past the end of
		/// rawBytes. Only totalSize bytes are copied into a new array, so later edits change that
		/// array and not rawBytes.
		/// </summary>
		public EvdosClass(int id, byte[] rawBytes, int offset, FENROREX.Primitives.EndianAware streamer)
		{
			_streamer = streamer;
			_id = id;

			int totalSize = _streamer.GetInt32(rawBytes, offset);
			if (totalSize < 0 || totalSize > rawBytes.Length - offset)
			{
				throw new System.ApplicationException("Not enough data. " + totalSize + " != " + (rawBytes.Length - offset));
			}
			_bytes = new byte[totalSize];
			Array.Copy(rawBytes, offset, _bytes, 0, totalSize);

			int numItems = _streamer.GetInt16(_bytes, 4);
			// Header size depends only on byte order: 28 for big-endian, 40 otherwise. The next
			// check requires the 12-byte class header plus all item headers to fit; for example 3
			// little-endian items need 12 + 3*40 = 132 bytes.
			int itemHeaderSize = (_streamer == FENROREX.Primitives.ByteArrays.BE) ? 28 : 40;
			if (numItems < 0 || 12 + numItems * itemHeaderSize > totalSize)
			{
				throw new System.ApplicationException("Not enough data for " + numItems + " items in " + totalSize + " bytes.");
			}
			_metadata = new ItemMetadata[numItems];
			for (int i = 0; i < _metadata.Length; i++)
			{
				if (_streamer == FENROREX.Primitives.ByteArrays.BE)
				{
					// legacy 2000i
					_metadata[i] = ItemMetadata.ParseOldItemHeader(i, _bytes, _streamer);
				}
				else
				{
					// ecs 500i
					_metadata[i] = ItemMetadata.ParseEcsItemHeader(i, _bytes, _streamer);
				}
			}
		}
		
		public int ID
		{
			get { return _id; }
		}

		public byte[] this[Key k]
		{
			get { return getElement(k); }
			set { setElement(k, value); }
		}

		public int Length
		{
			get
			{
				return _bytes.Length;
			}
		}
		/// <summary>
		/// Counts bytes from the first item's offset to the end of the record. It reads
		/// _metadata[0], so a record with zero items throws IndexOutOfRangeException here and in
		/// CopyBodyTo.
		/// </summary>
		public int BodyLength
		{
			get
			{
				ItemMetadata item0 = _metadata[0];
				int dropSize = item0.offset;
				return _bytes.Length - dropSize;
			}
		}
		public byte[] ToBytes()
		{
			// Returns a copy, so changing the result does not change the record.
			return (byte[])_bytes.Clone();
		}
		public void CopyTo(byte[] buffer, int offset)
		{
			Array.Copy(_bytes, 0, buffer, offset, _bytes.Length);
		}
		public void CopyTo(Stream s)
		{
			s.Write(_bytes, 0, _bytes.Length);
		}
		/// <summary>
		/// Overwrites the record with the first Length bytes of buffer under a lock on the array's
		/// SyncRoot. Size and item metadata are not parsed again, so offsets from the constructor
		/// still apply to the new bytes.
		/// </summary>
		public void CopyFrom(byte[] buffer)
		{
			lock (_bytes.SyncRoot)
			{
				Array.Copy(buffer, _bytes, _bytes.Length);
			}
		}

		public void CopyBodyTo(byte[] buffer, int offset)
		{
			ItemMetadata item0 = _metadata[0];
			int dropSize = item0.offset;
			Array.Copy(_bytes, dropSize, buffer, offset, BodyLength);
		}

		/// <summary>
		/// Item is 1-based and indexes _metadata directly. After the bounds checks,
		/// checkAllElements may move target_offset and target_size into an element, or build a
		/// ReadBytesOperation whose read callback result is returned as is. Otherwise the item type
		/// decides the result: 1 gives one byte holding 0 or 1, 2 gives the masked field, 3 gives
		/// target_size raw bytes. Any other type returns null.
		/// </summary>
		public byte[] getElement(Key k)
		{
			if (k == null) throw new ArgumentNullException("k");
			if (k.Item == 0) throw new InvalidKeyException(k, "Item cannot be 0.");

			if (_metadata.Length < k.Item)
			{
				throw new InvalidKeyException(k, "The highest item in Class " + ID + " is: " + _metadata.Length);
			}
			ItemMetadata item = _metadata[k.Item - 1];

			checkElementBounds(item, k);

			int target_offset = item.offset;
			int target_size = item.size;
			byte[] value = null;
			ReadBytesOperation rbo = null;
			checkAllElements(item, k, ref target_offset, ref target_size, ref rbo, Mode.READ, value);

			if (rbo != null)
			{
				return rbo.callReadCallback();
			}

			if (item.type == 1)
			{
				// Bit
				value = readBit(target_offset, item.shiftCount);
			}
			else if (item.type == 2)
			{
				// Common
				value = readCommon(target_offset, item.shiftCount, item.andData);
			}
			else if (item.type == 3)
			{
				// String
				value = new byte[target_size];
				Array.Copy(_bytes, target_offset, value, 0, target_size);
			}

			return value;
		}

		/// <summary>
		/// Mirrors getElement: same key checks and element narrowing, then either runs the
		/// ReadBytesOperation write callback or writes according to the item type. An unknown item
		/// type writes nothing.
		/// </summary>
		public void setElement(Key k, byte[] value)
		{
			if (k == null) throw new ArgumentNullException("k");
			if (k.Item == 0) throw new InvalidKeyException(k, "Item cannot be 0.");

			if (_metadata.Length < k.Item)
			{
				throw new InvalidKeyException(k, "The highest item in Class " + ID + " is: " + _metadata.Length);
			}
			ItemMetadata item = _metadata[k.Item - 1];

			checkElementBounds(item, k);

			int target_offset = item.offset;
			int target_size = item.size;
			ReadBytesOperation rbo = null;
			checkAllElements(item, k, ref target_offset, ref target_size, ref rbo, Mode.WRITE, value);

			if (rbo != null)
			{
				rbo.callWriteCallback();
				return;
			}

			if (item.type == 1)
			{
				// Bit
				if (value[0] == 0)
				{
					resetBit(target_offset, item.shiftCount);
					return;
				}
				setBit(target_offset, item.shiftCount);
			}
			else if (item.type == 2)
			{
				// Common
				writeCommon(target_offset, item.shiftCount, item.andData, target_size, value);
			}
			else if (item.type == 3)
			{
				// String
				if (value.Length < target_size)
				{
					throw new OverflowException("value length " + value.Length + " is < target_size " + target_size);
				}
				Array.Copy(value, 0, _bytes, target_offset, target_size);
			}
		}

		#region Private Members

		#region Methods

		/// <summary>
		/// Each E value may equal the element's count but not exceed it, since E values are 1-based
		/// and 0 stops the descent; a count of 4 accepts 0 through 4.
		/// </summary>
		private void checkElementBounds(ItemMetadata item, Key k)
		{
			if (k.E1 > item.elements[(int)Index.ELEMENT1 - 1].count)
			{
				throw new InvalidKeyException(k, "The highest E1 in Item " + k.Item + " of Class " + k.Class + " is: " + item.elements[(int)Index.ELEMENT1 - 1].count);
			}
			if (k.E2 > item.elements[(int)Index.ELEMENT2 - 1].count)
			{
				throw new InvalidKeyException(k, "The highest E2 in E1 " + k.E1 + " for Item " + k.Item + " of Class " + k.Class + " is: " + item.elements[(int)Index.ELEMENT2 - 1].count);
			}
			if (k.E3 > item.elements[(int)Index.ELEMENT3 - 1].count)
			{
				throw new InvalidKeyException(k, "The highest E3 in E2 " + k.E2 + " in E1 " + k.E1 + " for Item " + k.Item + " of Class " + k.Class + " is: " + item.elements[(int)Index.ELEMENT3 - 1].count);
			}
			if (k.E4 > item.elements[(int)Index.ELEMENT4 - 1].count)
			{
				throw new InvalidKeyException(k, "The highest E4 in E3 " + k.E3 + " in E2 " + k.E2 + " in E1 " + k.E1 + " for Item " + k.Item + " of Class " + k.Class + " is: " + item.elements[(int)Index.ELEMENT4 - 1].count);
			}
		}

		/// <summary>
		/// Reads the key's E value for elementNo through reflection. When the element has a nonzero
		/// stride, it moves target_offset by stride*(E-1); stride 6 with E1 = 3 moves 12 bytes.
		/// target_size stays the full item size, so the caller still reads or writes a whole item's
		/// width.
		/// </summary>
		private void setElementSize(int elementNo, ItemMetadata item, Key k, ref int target_offset, ref int target_size)
		{
			int key = (int)getElementMethods[elementNo - 1].Invoke(k, NoParameters);
			if (item.elements[elementNo - 1].size != 0)
			{
				// The target_offset will point at the start of the element requested
				target_offset += item.elements[elementNo - 1].size * (key - 1);
				target_size = item.size;
			}
		}

		/// <summary>
		/// structType decides how many leading elements are stepped by stride before checkElement
		/// handles the rest: 1 steps none, 2 steps E1, 3 steps E1 and E2. At each level, an element
		/// of type 0 or a key value of 0 stops and returns the full item size at the offset reached
		/// so far. The loops stop as soon as an operation is built. Any other structType leaves
		/// offset and size unchanged.
		/// </summary>
		private void checkAllElements(ItemMetadata item, Key k, ref int target_offset, ref int target_size, ref ReadBytesOperation rbo, Mode mode, byte[] value)
		{
			if (item.structType == 1)
			{
				if ((item.elements[0].type == 0) || (k.E1 == 0))
				{
					// The user asked for the whole Item
					target_size = item.size;
					return;
				}
				// simple case
				for (int ix = (int)Index.ELEMENT1; ix <= (int)Index.ELEMENT4; ix++)
				{
					checkElement(ix, item, k, ref target_offset, ref target_size, ref rbo, mode, value);
					if (rbo != null) return;
				}
			}
			else if (item.structType == 2)
			{
				if ((item.elements[0].type == 0) || (k.E1 == 0))
				{
					// The user asked for the whole Item
					target_size = item.size;
					return;
				}
				// element1 simple case
				setElementSize((int)Index.ELEMENT1, item, k, ref target_offset, ref target_size);
				if ((item.elements[1].type == 0) || (k.E2 == 0))
				{
					// The user asked for the Element1
					target_size = item.size;
					return;
				}
				for (int ix = (int)Index.ELEMENT2; ix <= (int)Index.ELEMENT4; ix++)
				{
					checkElement(ix, item, k, ref target_offset, ref target_size, ref rbo, mode, value);
					if (rbo != null) return;
				}
			}
			else if (item.structType == 3)
			{
				if ((item.elements[0].type == 0) || (k.E1 == 0))
				{
					// The user asked for the whole Item
					target_size = item.size;
					return;
				}
				// element1 simple case
				setElementSize((int)Index.ELEMENT1, item, k, ref target_offset, ref target_size);
				if ((item.elements[1].type == 0) || (k.E2 == 0))
				{
					// The user asked for the Element1
					target_size = item.size;
					return;
				}
				// element2 simple case
				setElementSize((int)Index.ELEMENT2, item, k, ref target_offset, ref target_size);
				if ((item.elements[2].type == 0) || (k.E3 == 0))
				{
					// The user asked for the Element1.Element2
					target_size = item.size;
					return;
				}
				// element3 simple case
				for (int ix = (int)Index.ELEMENT3; ix <= (int)Index.ELEMENT4; ix++)
				{
					checkElement(ix, item, k, ref target_offset, ref target_size, ref rbo, mode, value);
					if (rbo != null) return;
				}
			}
		}

		/// <summary>
		/// Acts only when the element has a nonzero type and the key gives a nonzero value. Types 1
		/// (bit) and 2 (dial) build a ReadBytesOperation at the current offset with a callback
		/// chosen by mode, which ends the descent. Type 3 narrows target_size to the element stride
		/// and moves the offset by stride*(E-1): stride 10 with E = 2 adds 10. Other types change
		/// nothing.
		/// </summary>
		private void checkElement(int elementNo, ItemMetadata item, Key k, ref int target_offset, ref int target_size, ref ReadBytesOperation rbo, Mode mode, byte[] data)
		{
			int element = (int)getElementMethods[elementNo - 1].Invoke(k, NoParameters);
			if ((item.elements[elementNo - 1].type != 0) && (element != 0))
			{
				// Let's find the element that matters to us
				switch (item.elements[elementNo - 1].type)
				{
					case 1:
						// callback bit type
						rbo = new ReadBytesOperation();
						rbo.Offset = target_offset;
						// Stored 0-based here because readBit and setBit take a bit number, while
						// the dial count below stays 1-based because getDialOffset subtracts one
						// itself.
						rbo.Count = element - 1;
						if (mode == Mode.READ)
						{
							rbo.onBytesCallback += new ReadBytesOperation.BytesCallback(readBit);
						}
						else
						{
							// For writes, only the lowest bit of data[0] decides between setting
							// and clearing.
							if ((data[0] & 0x1) == 0)
							{
								rbo.onSetBytesCallback += new ReadBytesOperation.SetBytesCallback(resetBit);
							}
							else
							{
								rbo.onSetBytesCallback += new ReadBytesOperation.SetBytesCallback(setBit);
							}
						}
						break;
					case 2:
						// dial
						rbo = new ReadBytesOperation();
						rbo.Offset = target_offset;
						rbo.Count = element;
						if (mode == Mode.READ)
						{
							rbo.onBytesCallback += new ReadBytesOperation.BytesCallback(readDial);
						}
						else
						{
							rbo.onWriteBytesCallback += new ReadBytesOperation.WriteBytesCallback(writeDial);
							// Only data[0] is kept and passed to writeDial as the nibble value.
							rbo.Data = data[0];
						}
						break;
					case 3:
						// string
						if (item.elements[elementNo - 1].size != 0)
						{
							target_size = item.elements[elementNo - 1].size;
							target_offset += (item.elements[elementNo - 1].size * (element - 1));
						}
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Bits are grouped in 16-bit words: bit_num/16 picks the word (2 bytes each) and bit_num/8
		/// % 2 picks the byte within it, and byte order decides which byte holds the low 8 bits.
		/// For bit 19 big-endian: 19/16*2 = 2, 19/8 % 2 = 0 so +1, giving offset+3 with mask
		/// 1&lt;&lt;3.
		/// </summary>
		private void getBitOffset(ref int offset, int bit_num)
		{
			offset += bit_num / 16 * 2;
			if (_streamer == FENROREX.Primitives.ByteArrays.BE)
			{
				offset += (bit_num / 8 % 2 == 0) ? 1 : 0;
			}
			else
			{
				offset += (bit_num / 8 % 2 == 0) ? 0 : 1;
			}
		}

		/// <summary>
		/// Returns a single byte, 0 or 1, whatever the bit's position in its byte.
		/// </summary>
		private byte[] readBit(int offset, int bit_num)
		{
			getBitOffset(ref offset, bit_num);
			int bit_val = _bytes[offset] & (1 << bit_num % 8);
			if (bit_val == 0)
			{
				return new byte[1] { 0 };
			}
			return new byte[1] { 1 };
		}

		private void setBit(int offset, int bit_num)
		{
			getBitOffset(ref offset, bit_num);
			_bytes[offset] |= Convert.ToByte(1 << bit_num % 8);
		}

		private void resetBit(int offset, int bit_num)
		{
			getBitOffset(ref offset, bit_num);
			// Clears only the target bit by masking with the complement; the result stays within
			// 0-255, so the conversion back to byte cannot overflow.
			int bit_val = _bytes[offset] & ~(1 << bit_num % 8);
			_bytes[offset] = Convert.ToByte(bit_val);
		}

		/// <summary>
		/// Reads the 16-bit word at offset in the record's byte order, shifts right by shiftCount
		/// and masks with andData. A mask above 8 returns two bytes in the same byte order,
		/// otherwise one byte. Word 0x0ABC with shift 4 and mask 0xFF gives 0xAB, returned as two
		/// bytes since 0xFF &gt; 8.
		/// </summary>
		private byte[] readCommon(int offset, int shiftCount, int andData)
		{
			int val = _streamer.GetInt16(_bytes, offset);
			val >>= shiftCount;
			val &= andData;
			if (andData > 8)
			{
				byte[] b = new byte[2];
				_streamer.SetInt16(b, 0, val);
				return b;
			}
			else
			{
				return new byte[1] { Convert.ToByte(val) };
			}
		}

		/// <summary>
		/// Read, modify, write of the same 16-bit word: bits under andData&lt;&lt;shiftCount are
		/// cleared, then the new value is masked, shifted and ORed in, leaving other bits intact.
		/// Word 0xFFFF, mask 0xF, shift 4, value 3 gives 0xFF0F then 0xFF3F. The input width
		/// follows size: above 8 reads 16 bits from value, otherwise value[0].
		/// </summary>
		private void writeCommon(int offset, int shiftCount, int andData, int size, byte[] value)
		{
			int val = 0;
			int org_val = _streamer.GetInt16(_bytes, offset);
			org_val &= (andData << shiftCount) ^ 0xffff;

			if (size > 8)
			{
				val = _streamer.GetInt16(value, 0);
			}
			else
			{
				val = Convert.ToInt16(value[0]);
			}
			org_val |= (val & andData) << shiftCount;
			_streamer.SetInt16(_bytes, offset, org_val);
		}

		/// <summary>
		/// Dials are 4-bit nibbles, four per 16-bit word. After count is made 0-based, count/4
		/// picks the word and (count/2)%2 the byte. readDial and writeDial then take the high
		/// nibble for even counts and the low nibble for odd ones. Dial 6 becomes count 5: +2 for
		/// the word, +0 for the byte, low nibble since 5 is odd.
		/// </summary>
		private void getDialOffset(ref int offset, ref int count)
		{
			count--;
			offset += (count / 4) * 2;
			offset += (count / 2) % 2;
		}

		private byte[] readDial(int offset, int count)
		{
			getDialOffset(ref offset, ref count);
			int nibble = (_bytes[offset] >> ((count % 2 == 0) ? 1 : 0) * 4) & 0xf;
			return new byte[1] { Convert.ToByte(nibble) };
		}

		private void writeDial(int offset, int count, byte value)
		{
			getDialOffset(ref offset, ref count);
			int n = (count % 2 == 0) ? 1 : 0;
			// Clears the target nibble before ORing in the new one, so the other nibble of the
			// byte is kept.
			int val = _bytes[offset] & ~(0xf << (n * 4));
			_bytes[offset] = Convert.ToByte(val);
			_bytes[offset] |= Convert.ToByte(value << n * 4);
		}

		#endregion


		#region Data

		/// <summary>
		/// One element level: size is the byte stride between entries, count is the highest allowed
		/// index, and type picks access in checkElement, with 0 stopping the descent.
		/// </summary>
		private class ElementMetadata
		{
			public readonly int size;
			public readonly int count;
			public readonly int type;
			public ElementMetadata(int s, int c, int t)
			{
				size = s; count = c; type = t;
			}
		}
		/// <summary>
		/// offset is the item's byte position in the record and size its width. type picks bit,
		/// common or string access in getElement, and structType picks how checkAllElements walks
		/// the elements. andData and shiftCount serve common fields; for bit items shiftCount is
		/// the bit number.
		/// </summary>
		private class ItemMetadata
		{
			public readonly ElementMetadata[] elements = new ElementMetadata[4];
			public readonly int offset;
			public readonly int size;
			public readonly int type;
			public readonly int structType;
			public readonly int andData;
			public readonly int shiftCount;
			private readonly FENROREX.Primitives.EndianAware _streamer;

			private ItemMetadata(FENROREX.Primitives.EndianAware streamer, int offset,
				int size, int type, int structType, int andData, int shiftCount)
			{
				_streamer = streamer;
				this.offset = offset; this.size = size; this.type = type; this.structType = structType;
				this.andData = andData; this.shiftCount = shiftCount;
			}

			/// <summary>
			/// Reads the 28-byte header at 12 + index*28. The item's position is the pointer-table
			/// entry at ECSITEMS (the Int32 at offset 8) chosen by the 1-based byte at +25, plus
			/// the Int16 at +0; pointer byte 2 reads the entry at ECSITEMS + 4. Size, mask and
			/// shift are the Int16s at +2, +20 and +22. The byte at +24 gives item.type from its
			/// low nibble and item.structType from its high nibble.
			/// </summary>
			public static ItemMetadata ParseOldItemHeader(int index, byte[] bytes, FENROREX.Primitives.EndianAware streamer)
			{
				int ECSITEMS = streamer.GetInt32(bytes, 8);//index 8
				int itemBase = 12 + index * 28;
				int itemOffset = streamer.GetInt16(bytes, itemBase);
				int itemOffset_offsetptr = bytes[itemBase + 25] - 1;

				int offset = ECSITEMS + itemOffset_offsetptr * 4;
				int size = streamer.GetInt32(bytes, offset) + itemOffset;
				int iSize = streamer.GetInt16(bytes, 2 + itemBase);
				int andData = streamer.GetInt16(bytes, itemBase + 20);
				int shiftCount = streamer.GetInt16(bytes, itemBase + 22);
				int structType = bytes[itemBase + 24];
				int elementNum = (structType & 0x0f);
				int type = ((structType & 0xf0) >> 4);
				ItemMetadata item = new ItemMetadata(streamer, size, iSize, elementNum, type, andData, shiftCount);

				// Element i takes its stride from +4+2i and its count from +12+2i. Its type is a
				// nibble of the byte at +26+i/2: the high nibble for even i, the low one for odd
				// i.
				for (int i = 0; i < item.elements.Length; i++)
				{
					int toffsetbase = itemBase + 4 + i * 2;
					int soffsetbase = itemBase + 12 + i * 2;
					int ttypebase = itemBase + 26 + (i / 2);
					int tsize = streamer.GetInt16(bytes, toffsetbase);
					int tcount = streamer.GetInt16(bytes, soffsetbase);
					int ttype = bytes[ttypebase];
					if ((i % 2) == 0) ttype = (ttype & 0xf0) >> 4;
					else ttype = (ttype & 0x0f);
					item.elements[i] = new ElementMetadata(tsize, tcount, ttype);
				}
				return item;
			}

			/// <summary>
			/// Reads the 40-byte header at 12 + index*40. The Int16 at +36 holds the 1-based
			/// pointer-table index in its low byte, item.type in bits 8-11 and item.structType in
			/// bits 12-15. The item's position is that table entry plus the Int32 at +0. Size is
			/// the Int32 at +4, mask and shift the Int16s at +32 and +34.
			/// </summary>
			public static ItemMetadata ParseEcsItemHeader(int index, byte[] bytes, FENROREX.Primitives.EndianAware streamer)
			{
				int ECSITEMS = streamer.GetInt32(bytes, 8);
				int itemBase = 12 + index * (4 * 10);
				int sizebattr = streamer.GetInt16(bytes, itemBase + (4 * 9));
				int cspatr = (sizebattr >> 8) & 0xf;
				int offsetAddrspace = (sizebattr >> 12) & 0xf;

				int itemOffsetOffPtrNum = ((sizebattr & 0xff) - 1);
				int itemOffset = streamer.GetInt32(bytes, itemBase);
				int offset = ECSITEMS + itemOffsetOffPtrNum * 4;
				int size = streamer.GetInt32(bytes, offset) + itemOffset;
				int iSize = streamer.GetInt32(bytes, 4 + itemBase);
				int andData = streamer.GetInt16(bytes, itemBase + 32);
				int shiftCount = streamer.GetInt16(bytes, itemBase + 34);
				ItemMetadata item = new ItemMetadata(streamer, size, iSize, cspatr, offsetAddrspace, andData, shiftCount);

				// Element i has an Int32 stride at +8+4i, an Int16 count at +24+2i, and a type
				// nibble from the Int16 at +38, with element 1 in the top nibble.
				for (int i = 0; i < item.elements.Length; i++)
				{
					int toffsetbase = itemBase + 2 * (4 + i * 2);
					int soffsetbase = itemBase + (4 * 6) + i * 2;
					int typebase = itemBase + (4 * 9) + 2;
					int tsize = streamer.GetInt32(bytes, toffsetbase);
					int tcount = streamer.GetInt16(bytes, soffsetbase);
					int ttype = streamer.GetInt16(bytes, typebase);
					ttype = (ttype >> ((3 - i) * 4)) & 0xf;
					item.elements[i] = new ElementMetadata(tsize, tcount, ttype);
				}
				return item;
			}

		}
		/// <summary>
		/// Element numbers are 1-based, so every array lookup with them subtracts 1.
		/// </summary>
		private enum Index
		{
			ELEMENT1 = 1,
			ELEMENT2 = 2,
			ELEMENT3 = 3,
			ELEMENT4 = 4,
		}
		private enum Mode
		{
			READ,
			WRITE,
		}

		private readonly FENROREX.Primitives.EndianAware _streamer;
		private readonly int _id;
		private readonly byte[] _bytes;
		private readonly ItemMetadata[] _metadata;

		private static readonly object[] NoParameters = new object[0];
		/// <summary>
		/// Getters of Key for E1 to E4 in order, so entry n-1 reads En; this lets setElementSize
		/// and checkElement pick an element by number.
		/// </summary>
		private static readonly MethodInfo[] getElementMethods = new MethodInfo[] {
			typeof(Key).GetMethod("get_E1"),
			typeof(Key).GetMethod("get_E2"),
			typeof(Key).GetMethod("get_E3"),
			typeof(Key).GetMethod("get_E4"),
		};

		/// <summary>
		/// A deferred access built by checkElement. It holds the offset, the count, the data byte
		/// for dial writes, and the callback to run. callReadCallback returns null when no read
		/// callback is set, and callWriteCallback prefers the set/reset callback over the dial
		/// write callback.
		/// </summary>
		private class ReadBytesOperation
		{
			public delegate byte[] BytesCallback(int offset, int count);
			private BytesCallback Callback;
			public event BytesCallback onBytesCallback
			{
				add
				{
					// Compare-and-swap loop: it retries until the field still holds the delegate
					// it combined with, so concurrent subscriptions are not lost; removal below
					// works the same way.
					BytesCallback newCallback;
					BytesCallback temp = Callback;
					do
					{
						newCallback = temp;
						temp = Interlocked.CompareExchange<BytesCallback>(
							ref Callback,
							(BytesCallback)Delegate.Combine(newCallback, value),
							newCallback);
					}
					while (temp != newCallback);
				}
				remove
				{
					BytesCallback newCallback;
					BytesCallback temp = Callback;
					do
					{
						newCallback = temp;
						temp = Interlocked.CompareExchange<BytesCallback>(
							ref Callback,
							(BytesCallback)Delegate.Remove(newCallback, value),
							newCallback);
					}
					while (temp != newCallback);
				}
			}
			public int Offset
			{
				get { return _offset; }
				set { _offset = value; }
			}
			private int _offset;
			public int Count
			{
				get { return _count; }
				set { _count = value; }
			}
			private int _count;
			public byte[] callReadCallback()
			{
				if (Callback != null)
				{
					return Callback(_offset, _count);
				}
				return null;
			}

			public delegate void SetBytesCallback(int offset, int count);
			private SetBytesCallback SetCallback;
			public event SetBytesCallback onSetBytesCallback
			{
				add
				{
					SetBytesCallback newCallback;
					SetBytesCallback temp = SetCallback;
					do
					{
						newCallback = temp;
						temp = Interlocked.CompareExchange<SetBytesCallback>(
							ref SetCallback,
							(SetBytesCallback)Delegate.Combine(newCallback, value),
							newCallback);
					}
					while (temp != newCallback);
				}
				remove
				{
					SetBytesCallback newCallback;
					SetBytesCallback temp = SetCallback;
					do
					{
						newCallback = temp;
						temp = Interlocked.CompareExchange<SetBytesCallback>(
							ref SetCallback,
							(SetBytesCallback)Delegate.Remove(newCallback, value),
							newCallback);
					}
					while (temp != newCallback);
				}
			}

			public delegate void WriteBytesCallback(int offset, int count, byte data);
			private WriteBytesCallback WriteCallback;
			public event WriteBytesCallback onWriteBytesCallback
			{
				add
				{
					WriteBytesCallback newCallback;
					WriteBytesCallback temp = WriteCallback;
					do
					{
						newCallback = temp;
						temp = Interlocked.CompareExchange<WriteBytesCallback>(
							ref WriteCallback,
							(WriteBytesCallback)Delegate.Combine(newCallback, value),
							newCallback);
					}
					while (temp != newCallback);
				}
				remove
				{
					WriteBytesCallback newCallback;
					WriteBytesCallback temp = WriteCallback;
					do
					{
						newCallback = temp;
						temp = Interlocked.CompareExchange<WriteBytesCallback>(
							ref WriteCallback,
							(WriteBytesCallback)Delegate.Remove(newCallback, value),
							newCallback);
					}
					while (temp != newCallback);
				}
			}
			public byte Data
			{
				get { return _data; }
				set { _data = value; }
			}
			private byte _data;
			public void callWriteCallback()
			{
				if (SetCallback != null)
					SetCallback(_offset, _count);
				else if (WriteCallback != null)
					WriteCallback(_offset, _count, _data);
			}
		}
		#endregion

		#endregion
	}
}
