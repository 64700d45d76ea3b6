/*
 * Stores the raw bytes of one item as an array of up to four dimensions, and reads or writes
 * single elements, rows or the whole buffer through a Key. The constructor works from the
 * innermost dimension outward to find how many bits each index step spans, and sizes the buffer
 * from that. The indexer checks class and item, then takes one of three paths: whole-byte elements
 * are copied by byte offset and length, one-bit elements are read with their bit position
 * mirrored, and other widths are read as big-endian bit fields. Every path reads or changes the
 * one shared byte array in place.
 */
namespace Pelbetro.Data
{
	using System;
	using System.Diagnostics;
    using FENROREX.Primitives;

    /// <summary>
    /// Holds the raw bytes of an item with up to four dimensions.  The dimensions are
    /// given as e1, e2, e3 and e4 counts; the first count of zero or less ends them.
    /// 
    /// A key whose first index is zero refers to the whole object.
    /// </summary>
    public class EvdosItem
	{
		#region Data members
		/// <summary>
		/// At verbose level, a trace line is written on each overwrite.
		/// </summary>
		private static readonly TraceSwitch _tracing = new TraceSwitch(typeof(EvdosItem).FullName, "");
		private readonly int _class;
		private readonly int _item;
		/// <summary>
		/// Product of the leading positive dimension counts, set by the constructor.
		/// </summary>
		private readonly int _count;
		private readonly int _e1count;
		private readonly int _e2count;
		private readonly int _e3count;
        private readonly int _e4count;
        private readonly byte[] _bytes;
        // This is how big the element types we are indexing are
        private readonly int _elementBitCount;
        // If we want to get the last dimension and last indication then we consult this
        // member.
        private readonly int _lastDimensionCount;
        /// <summary>
        /// Key built from the dimension counts; it appears in the message when an index exceeds its
        /// dimension.
        /// </summary>
        private readonly Key _max;
        /// <summary>
        /// Bit distance between consecutive indices of each dimension: _e4bits is one element, and
        /// each outer stride covers the next inner dimension, rounded by align.
        /// </summary>
        private readonly int _e1bits;
        private readonly int _e2bits;
        private readonly int _e3bits;
        private readonly int _e4bits;
        /// <summary>
        /// True when the streamer is the little-endian instance; it picks an 8-bit rather than a
        /// 16-bit window for mirroring single-bit positions.
        /// </summary>
        private readonly bool _ecs;
		#endregion

		#region Constructors
        public EvdosItem(int classNumber, int itemRealNumber, int elementBitCount, EndianAware streamer, 
            params int[] dimensions)
        {
            // Exactly four counts are required; unused dimensions are passed as zero.
            if (dimensions.Length != 4)
            {
                throw new ArgumentException("Must have 4 dimensions", "dimension");
            }
            _class = classNumber;
            _item = itemRealNumber;
            _elementBitCount = elementBitCount;
            _e1count = dimensions[0];
            _e2count = dimensions[1];
            _e3count = dimensions[2];
            _e4count = dimensions[3];
            _max = new Key(_class, _item, _e1count, _e2count, _e3count, _e4count);
            _count = 1;
            _lastDimensionCount = 1;
            // Multiplies counts until the first non-positive one, so {3, 4, 0, 0} gives 12
            // elements and a last dimension count of 4; counts after a zero are ignored.
            foreach (int i in dimensions)
            {
                if (i <= 0)
                {
                    break;
                }
                _lastDimensionCount = i;
                _count *= i;
            }
            // Strides are built innermost first because each depends on the next one in. With
            // 8-bit elements and {3, 4, 0, 0}, the e4, e3 and e2 strides are 8 bits, the e1 stride
            // is 4 * 8 = 32 bits, and the buffer is 3 * 32 / 8 = 12 bytes.
            _e4bits = _elementBitCount;
            _e3bits = (_e4count > 0 ? align(_e4count * _e4bits, elementBitCount) : elementBitCount);
            _e2bits = (_e3count > 0 ? align(_e3count * _e3bits, elementBitCount) : elementBitCount);
            _e1bits = (_e2count > 0 ? align(_e2count * _e2bits, elementBitCount) : elementBitCount);
            // Math.Max keeps at least one row when the first count is zero, so a scalar item still
            // gets one element of storage.
            _bytes = new byte[align(Math.Max(_e1count, 1) * _e1bits, elementBitCount) / 8];
            _ecs = (ByteArrays.LE == streamer);
        }
        #endregion

        #region Accessors

        public int ClassNumber { get { return _class; } }
        public int ItemNumber { get { return _item; } }
        public int ElementCount { get { return _count; } }
        public int ElementBitCount { get { return _elementBitCount; } }
        public int E1Count { get { return _e1count; } }
        public int E2Count { get { return _e2count; } }
        public int E3Count { get { return _e3count; } }
        public int E4Count { get { return _e4count; } }
        public int LastDimensionCount { get { return _lastDimensionCount; } }
        public byte[] Data { get { return _bytes; } }

        #endregion

        #region Members

        public byte[] this[Key k]
        {
            get
            {
                return getBytes(k);
            }
            set
            {
                setBytes(k, value);
            }
        }

        #endregion

        #region Helper functions
        /// <summary>
        /// Rounds a bit count up: to a multiple of 8 for 8-bit elements, to a multiple of 16 for
        /// elements under 8 bits, and for wider elements to 8 below 16 bits and to 16 above,
        /// leaving exactly 16 unchanged. For 1-bit elements a count of 5 becomes 16.
        /// </summary>
        private static int align(int x, int elementBitCount)
        {
            if (8 == elementBitCount)
            {
                adjustToBit(ref x, 8);
            }
            else if (8 > elementBitCount)
            {
                adjustToBit(ref x, 16);
            }
            else if (16 > x)
            {
                adjustToBit(ref x, 8);
            }
            else if (16 < x)
            {
                adjustToBit(ref x, 16);
            }
            return x;
        }

        /// <summary>
        /// Raises x to the next multiple of bitCount; a value already on a multiple is left as it
        /// is.
        /// </summary>
        private static void adjustToBit(ref int x, int bitCount)
        {
            int mod = x % bitCount;
            if (0 < mod)
            {
                x += (bitCount - mod);
            }
        }

        /// <summary>
        /// Checks only class number and item; indices are bounded later, and only on the whole-byte
        /// path.
        /// </summary>
        private void validateKey(Key k)
        {
            if (k.Class.ClassNo != _class)
            {
                throw new InvalidKeyException(k, "Expected class " + _class);
            }
            if (k.Item != _item)
            {
                throw new InvalidKeyException(k, "Expected item " + _item);
            }
        }

        private byte[] getBytes(Key k)
        {
            validateKey(k);
            // A zero first index means the whole item; returning a copy keeps callers from
            // changing the buffer through the array they get.
            if (0 == k.E1)
            {
                return copyBytes(0, _bytes.Length);
            }
            // offset and length of e1
            if (0 == _elementBitCount % 8)
            {
                int o, l;
                // Whole-byte elements are copied as a byte range, so a key that stops after its
                // first index returns that whole row.
                calculateByteFieldPosition(k, out o, out l);
                return copyBytes(o, l);
            }
            if (1 == _elementBitCount)
            {
                // A one-bit element comes back as a single byte holding the bit's value.
                byte[] retVal1 = new byte[1];
                retVal1[0] = (byte)ByteArrays.BE.GetIntBits(_bytes,
                    calculateSingleBitFieldPosition(k), _elementBitCount);
                return retVal1;
            }
            // Other widths return the value in (width + 7) / 8 bytes, most significant first: a
            // 12-bit value 0xABC becomes {0x0A, 0xBC}.
            int n = (_elementBitCount + 7) / 8;
            byte[] retVal = new byte[n];
            long v = ByteArrays.BE.GetIntBits(_bytes,
                calculateMultiBitFieldPosition(k), _elementBitCount);
            for (int i = 0; i < n; i++)
            {
                retVal[n - 1 - i] = (byte)(v >> (8 * i));
            }
            return retVal;
        }

        private void setBytes(Key k, byte[] value)
        {
            if (null == value)
            {
                throw new ArgumentNullException("value");
            }
            validateKey(k);
            // Replacing the whole item needs a value exactly as long as the buffer; overwriteBytes
            // enforces this.
            if (0 == k.E1)
            {
                overwriteBytes(0, _bytes.Length, value);
                return;
            }
            if (0 == _elementBitCount % 8)
            {
                // offset and length of e1
                int o, l;
                calculateByteFieldPosition(k, out o, out l);
                overwriteBytes(o, l, value);
                return;
            }
            if (1 == _elementBitCount)
            {
                // A one-bit element must be written as exactly one byte.
                if (value.Length != 1)
                {
                    throw new InvalidValueLengthException(1, value.Length, _class, _item, null);
                }
                ByteArrays.BE.SetIntBits(_bytes, calculateSingleBitFieldPosition(k), _elementBitCount,
                    (int)value[0]);
                return;
            }
            int n = (_elementBitCount + 7) / 8;
            if (value.Length != n)
            {
                throw new InvalidValueLengthException(n, value.Length, _class, _item, null);
            }
            // Folds the bytes most significant first, the reverse of getBytes: {0x0A, 0xBC}
            // becomes 0xABC.
            int v = 0;
            foreach (byte b in value)
            {
                v = (v << 8) | b;
            }
            ByteArrays.BE.SetIntBits(_bytes, calculateMultiBitFieldPosition(k), _elementBitCount,
                v);
        }

        /// <summary>
        /// Mirrors the bit's place inside its byte when _ecs is set, and inside its 16-bit word
        /// otherwise: position 3 becomes 4 in the first case and 12 in the second.
        /// </summary>
        private int calculateSingleBitFieldPosition(Key k)
        {
            int bp = calculateMultiBitFieldPosition(k);
            if (_ecs)
            {
                bp += 7 - (2 * (bp % 8));
            }
            else
            {
                bp += 15 - (2 * (bp % 16));
            }
            return bp;
        }

        /// <summary>
        /// Sums stride times (index - 1) for each positive index, with no bounds check. With 4-bit
        /// elements and {2, 5, 0, 0}, the e1 stride is align(20) = 32, so indices 2.3 start at bit
        /// 32 + 8 = 40.
        /// </summary>
        private int calculateMultiBitFieldPosition(Key k)
        {
            // offset of the element in bits
            int bp = _e1bits * (k.E1 - 1);
            if (0 < k.E2)
            {
                bp += _e2bits * (k.E2 - 1);
            }
            if (0 < k.E3)
            {
                bp += _e3bits * (k.E3 - 1);
            }
            if (0 < k.E4)
            {
                bp += _e4bits * (k.E4 - 1);
            }
            return bp;
        }

        /// <summary>
        /// Starts from the whole buffer and narrows it once per positive index, stopping at the
        /// first zero. With 8-bit elements and {3, 4, 0, 0}, index 2 gives offset 4 and length 4,
        /// and a second index of 3 then gives offset 6 and length 1.
        /// </summary>
        private void calculateByteFieldPosition(Key k, out int offset, out int length)
        {
            // offset and length of the element in bytes
            offset = 0;
            length = _bytes.Length;
            if (0 < k.E1)
            {
                incrementOffsetAndLength(k, k.E1, _e1count, _e1bits, ref offset, ref length);
                if (0 < k.E2)
                {
                    incrementOffsetAndLength(k, k.E2, _e2count, _e2bits, ref offset, ref length);
                    if (0 < k.E3)
                    {
                        incrementOffsetAndLength(k, k.E3, _e3count, _e3bits, ref offset, ref length);
                        if (0 < k.E4)
                        {
                            incrementOffsetAndLength(k, k.E4, _e4count, _e4bits, ref offset, ref length);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Throws when a 1-based index exceeds its dimension count, so any positive index into a
        /// dimension of count zero throws; the length is divided evenly by the count.
        /// </summary>
        private void incrementOffsetAndLength(Key k, int element, int max, int bitCount,
            ref int offset, ref int length)
        {
            if (max < element)
            {
                throw new InvalidKeyException(k, _max);
            }
            offset += (bitCount * (element - 1) / 8);
            length /= max;
        }

        private byte[] copyBytes(int offset, int length)
        {
            byte[] retVal = new byte[length];
            Array.Copy(_bytes, offset, retVal, 0, length);
            return retVal;
        }

        /// <summary>
        /// The value must match the target range exactly; a shorter or longer value throws before
        /// anything is copied.
        /// </summary>
        private void overwriteBytes(int offset, int length, byte[] value)
        {
            if (_tracing.TraceVerbose)
            {
                Trace.WriteLine("Overwriting item " + _class + "." + _item);
            }
            if (length != value.Length)
            {
                throw new InvalidValueLengthException(length, value.Length, _class, _item, null);
            }

            Array.Copy(value, 0, _bytes, offset, length);
        }

        #endregion
    }
}
