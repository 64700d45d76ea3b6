using System;
using System.Linq;
using System.Diagnostics;

namespace Pelbetro.Programming.Packets
{
	/// <summary>Manager class for compressed data blocks.</summary>
	public class MpuBuffer
	{
    /// <summary>Return an MPU block containing the compressed bytes passed.</summary>
    /// <param name="source">Container of the bytes to be compressed.</param>
    /// <param name="streamer">Encodes endian-aware primitive types into byte vectors.</param>
    /// <returns>An MPU buffer containing the compressed data.</returns>
    /// <exception cref="ArgumentNullException">If either parameter is not defined.</exception>
    /// <exception cref="ArgumentOutOfRangeException">If 'source' is empty.</exception>
    public static MpuBuffer CompressBytes(byte[] source, FENROREX.Primitives.EndianAware streamer)
    {
      return CompressBytes(source, 0, source.Length, streamer);
    }

    /// <summary>Return an MPU block containing the compressed bytes passed.</summary>
    /// <param name="source">Container of the bytes to be compressed.</param>
    /// <param name="sindex">Zero-based starting index at which to start compression.</param>
    /// <param name="ssize">The number of bytes to be compressed.</param>
    /// <param name="streamer">Encodes endian-aware primitive types into byte vectors.</param>
    /// <returns>An MPU buffer containing the compressed data.</returns>
    /// <exception cref="ArgumentNullException">If either parameter is not defined.</exception>
    /// <exception cref="ArgumentOutOfRangeException">If the 'sindex' or 'ssize' do not specify
    /// a valid slice within the buffer.</exception>
    public static MpuBuffer CompressBytes(byte[] source, int sindex, int ssize, FENROREX.Primitives.EndianAware streamer)
    {
      // The index and size checks below run before any read, so a bad slice fails here rather than
      // inside compress.
      if (source == null)
      {
        throw new ArgumentNullException("Parameter 'source' is required.");
      }
      if (sindex < 0)
      {
        throw new ArgumentOutOfRangeException("Parameter 'sindex' is invalid.");
      }
      if (ssize < 1)
      {
        throw new ArgumentOutOfRangeException("Parameter 'ssize' is invalid.");
      }
      // The sum can overflow int for very large arguments; within normal array sizes it rejects
      // any slice ending past the array.
      if (source.Length < sindex + ssize)
      {
        throw new ArgumentOutOfRangeException("Parameters 'sindex' and 'ssize' are invalid.");
      }
      if (streamer == null)
      {
        throw new ArgumentNullException("streamer");
      }
      // The buffer is built in place; the header is written last, once the final compressed length
      // is known.
      MpuBuffer buffer = new MpuBuffer(streamer);
      buffer.compress(source, sindex, ssize);
      return buffer;
    }

		/// <summary>Recover the bytes from an MPU block.</summary>
		/// <param name="data">Compressed data in an MPU block.</param>
		/// <param name="streamer">Encodes endian-aware primitive types into byte vectors.</param>
		/// <returns>An array containing the decompressed data.</returns>
		/// <exception cref="ArgumentNullException">If 'data' is not defined.</exception>
		/// <exception cref="ArgumentOutOfRangeException">If the 'data' array does not contain an
		/// MPU block.</exception>
    public static byte[] DecompressBytes(byte[] data, FENROREX.Primitives.EndianAware streamer)
		{
			return DecompressBytes(data, 0, data.Length, streamer);
		}

		/// <summary>Recover the bytes from an MPU block.</summary>
		/// <param name="data">Compressed data in an MPU block.</param>
    /// <param name="start">Zero-based index of the first byte of the compressed data.</param>
    /// <param name="size">The count of compressed bytes in the source array.</param>
    /// <param name="streamer">Encodes endian-aware primitive types into byte vectors.</param>
    /// <returns>An array containing the decompressed data.</returns>
    /// <exception cref="ArgumentNullException">If 'data' is not defined.</exception>
		/// <exception cref="ArgumentException">If the 'data' array does not contain an
		/// MPU block.</exception>
		/// <exception cref="ArgumentOutOfRangeException">If the 'data' array does not contain an
		/// MPU block.</exception>
    public static byte[] DecompressBytes(byte[] data, int start, int size, FENROREX.Primitives.EndianAware streamer)
		{
			if (data == null)
			{
				throw new ArgumentNullException("Parameter 'data' is required.");
			}
			else if (data.Length < (start + size))
			{
				throw new ArgumentOutOfRangeException ("size", size, "Expected " + data.Length + " bytes.");
			}
			else if (size < (1 + HeaderLength))
			{
				// Nine bytes is the eight-byte header plus at least one content byte.
				throw new ArgumentException("An MPU buffer is at least 9 bytes long.", "size");
			}
			else
			{
				// The second header word is the compressed length, so header plus that word must
				// equal the slice size exactly.
				int contentLength = streamer.GetInt32(data, 4 + start) + HeaderLength;
				if (size != contentLength)
				{
					throw new ArgumentException
            (string.Format("The buffer length ({0}) does not match the expected compressed length ({1}).",
            size, contentLength), "data");
				}
				int compressedLength = contentLength - HeaderLength;
				int uncompressedLength = streamer.GetInt32(data, start);
				// Each two-byte run packet expands to at most 255 bytes, so more than (n + 1) / 2
				// * 255 output bytes cannot come from n input bytes. For example, 10 compressed
				// bytes allow at most 5 * 255 = 1275. Equal lengths mark a stored, uncompressed
				// block and skip this limit.
				if (uncompressedLength < 0 ||
				    (uncompressedLength != compressedLength &&
				     uncompressedLength > ((long)compressedLength + 1) / 2 * 255))
				{
					throw new ArgumentException
            (string.Format("The uncompressed length ({0}) is not possible for the compressed length ({1}).",
            uncompressedLength, compressedLength), "data");
				}
				MpuBuffer buffer = new MpuBuffer(streamer);
				buffer._data = new byte[size];
				buffer._size = size;
        // The block is copied out, so later changes to the caller's array do not affect the
        // returned data.
        Array.Copy(data, start, buffer._data, 0, size);
				return buffer.decompress();
			}
		}

		//////////////////////////////////////////////////////////////////////

    private MpuBuffer(FENROREX.Primitives.EndianAware streamer)
		{
      _streamer = streamer;
		}

		/// <summary>Access to the compressed block of memory.</summary>
		public byte[] Data
		{
			get
			{
				return _data;
			}
		}

    /// <summary>The count of compressed bytes in this object.</summary>
    public int Length
    {
      get
      {
        return _size;
      }
    }

    /// <summary>Return the byte at the given index.</summary>
    public byte this[int index]
    {
      get
      {
        return _data[index];
      }
    }

		/// <summary>Decompress the contents of this buffer.</summary>
		public byte[] UncompressedData
		{
			get
			{
				return decompress();
			}
		}

		/// <summary>Return the length of the MPU header.</summary>
		public static int HeaderLength
		{
			get
			{
				// Two 32-bit words: the uncompressed length at offset 0 and the compressed length
				// at offset 4.
				return 2 * sizeof(int);
			}
		}

		/// <summary>The length of the decompressed data in bytes.</summary>
		public int UncompressedDataLength
		{
			get
			{
				return _streamer.GetInt32(_data, 0);
			}
    }

    /// <summary>The length of the compressed data in bytes.</summary>
    public int CompressedDataLength
    {
      get
      {
        return _streamer.GetInt32(_data, 4);
      }
    }

    /// <summary>Data handling utility used to convert EndianAware
    /// primitives to and from byte[] representation.</summary>
    public FENROREX.Primitives.EndianAware Streamer
		{
			get
			{
				return _streamer;
			}
		}

		//////////////////////////////////////////////////////////////////////

		private void compress(byte[] source, int sindex, int ssize)
		{
			// pcount counts bytes in the current packet, scount counts source bytes consumed, and
			// tcount counts output bytes written after the header.
			int pcount = 0;
			int scount = 0;
			int tcount = 0;
			int sstart = sindex;

      int targetIndex = HeaderLength;
      // packetLengthIndex points at the count slot of the open literal packet, which is filled in
      // once its length is known.
      int packetLengthIndex = targetIndex;
			
      // The output never exceeds the input size plus the header. Compression stops early when
      // tcount reaches ssize and falls back to stored data.
      _data = new byte[ssize + HeaderLength];

			// Output packets are a run (count 5 to 255, then the byte) or a literal (0, then the
			// count, then the bytes).
			while (scount < ssize && tcount < ssize) {
				byte bval = source[sindex];
				// A run needs at least five equal bytes; shorter repeats cost no more as literals.
				if ((scount + 4) < ssize &&
            bval == source[sindex + 1] && bval == source[sindex + 2] && bval == source[sindex + 3] && bval == source[sindex + 4])
						{
							// Before a run starts, the pending literal packet is closed by writing
							// its final count.
							if (0 < pcount)
							{
                _data[packetLengthIndex] = (byte)pcount;
							}
							pcount = 5;
							sindex += 5;
							scount += 5;
							while (scount < ssize && pcount < 255 && bval == source[sindex])
							{
								++pcount;
								++sindex;
								++scount;
							}
							tcount += 2;
              // A run packet that would reach the input size cannot win, so the loop stops.
              if (ssize <= tcount)
              {
                break;
              }
              _data[targetIndex++] = (byte)pcount;
              _data[targetIndex++] = bval;
              packetLengthIndex = targetIndex;
							pcount = 0;
						}
						else
						{
							if (0 == pcount)
							{
                // This writes the literal marker 0. packetLengthIndex then points at the count
                // byte that follows it.
                _data[packetLengthIndex++] = 0;  // can't be sure until we see what's next
								tcount += 2;
                // Two bytes of packet header would reach the input size, so compression cannot win
                // and the loop stops.
                if (ssize <= tcount)
                {
                  break;
                }
                targetIndex += 2;   // skip the marker and count bytes
							}
							++pcount;
              _data[targetIndex++] = source[sindex++];
							++scount;
							++tcount;
							// A count byte holds at most 255, so a full literal packet is closed
							// and the next byte starts a new one.
							if (255 == pcount)
							{
                _data[packetLengthIndex] = (byte)pcount;
								pcount = 0;
                packetLengthIndex = targetIndex;
							}
						}
			}

      // catch end-of-sequence state

			if (0 < pcount)
			{
        _data[packetLengthIndex] = (byte)pcount;
			}

			// bail if compression is negative or too large to index

			if (tcount >= ssize || (ssize > 32767 && tcount > (1 << 14)))
			{
        targetIndex = HeaderLength;
				sindex = sstart;
				for (pcount = 0; pcount < ssize; pcount++)
				{
          _data[targetIndex++] = source[sindex++];
				}
				tcount = ssize;
			}

      // encode bounds so we can extract the data
      _streamer.SetInt32(_data, 0, ssize);
      _streamer.SetInt32(_data, 4, tcount);
      // _size covers the header plus the used content, which can be less than _data.Length.
      _size = tcount + HeaderLength;
    }

    private byte[] decompress()
    {
			if (null == _data)
			{
				return null;
			}
	
			if (0 == _size)
			{
				return null;
			}
			
      int uncompressedLength = UncompressedDataLength;
      byte[] uncompressedData = new byte[uncompressedLength];
      int compressedLength = CompressedDataLength;
      // Equal lengths mean the block was stored without compression.
      if (compressedLength == uncompressedLength)
      {
        Array.Copy(_data, HeaderLength, uncompressedData, 0, uncompressedLength);
      }
      else
      {
        int index  = 0;
        int source = HeaderLength;

        // Both bounds stop the loop on truncated or malformed input instead of reading past the
        // end.
        while (index < uncompressedLength && source < _data.Length)
        {
          int packetLength = _data[source++];
          // A packet needs at least one more byte after its first byte; a lone trailing byte ends
          // decoding.
          if (source >= _data.Length)
          {
            break;
          }
          // Marker 0 opens a literal packet whose count follows; any other value is a run length
          // for the next byte.
          if (packetLength == 0)
          {
            packetLength = _data[source++];
            for (int i = 0; i < packetLength && index < uncompressedLength && source < _data.Length; ++i)
            {
              uncompressedData[index++] = _data[source++];
            }
          }
          else
          {
            byte sample = _data[source++];
            for (int i = 0; i < packetLength && index < uncompressedLength; ++i)
            {
              uncompressedData[index++] = sample;
            }
          }
        }
        if (tracing.TraceWarning)
        {
          // A short result is only traced. The rest of the returned array stays zero.
          Trace.WriteLineIf(index != uncompressedLength,
            "Expected " + uncompressedLength +
            " uncompressed bytes - but got only " + index);
        }
      }
      return uncompressedData;
    }

    private static readonly TraceSwitch tracing = new TraceSwitch(typeof(MpuBuffer).FullName, "");

    private byte[] _data;
    private int _size;
    private readonly FENROREX.Primitives.EndianAware _streamer;
  }
}
