using System;
using System.Diagnostics;

namespace Pelbetro.Programming.Packets
{
	/// <summary>
	/// Frames one packet as ASCII hex text: every byte becomes two uppercase hex characters, so
	/// header, payload and checksum each take twice their byte count.
	/// </summary>
	public class PpuBuffer
	{
		/// <summary>
		/// Counted in characters: five header bytes (length, resend count, device class, record
		/// high, record low) at two characters each.
		/// </summary>
		private const int HeaderLength = 10;	// leading + resend counts + type (2 bytes) + record (2 bytes)
		private const int CrcLength = 2;		// stuff at the end that is "real"
		/// <summary>
		/// Not referenced by any code in this class.
		/// </summary>
		private const int SillyLength = 2;

		// Most packets contain 256 bytes, but that includes 2 extra bytes
		// intended to help with framing.  We store the actual data buffer
		// here and don't distinguish between these two types in the first place.
		private byte[] _data = new byte[256];

		private int _length;
		private bool _full = true;
		private byte _resendCount;
		private int _fillOffset = 0;

		/// <summary>
		/// Builds an outgoing frame. The length byte is slength + 2, so a 3-byte payload gives 5,
		/// and the payload limit follows from the 256-character buffer: 10 + 2*n + 2 &lt;= 256, so
		/// n &lt;= 122.
		/// </summary>
		internal PpuBuffer(byte[] source, int soffset, int slength, DeviceClass dc, int record)
		{
			// leading bytes
			byte temp = (byte)(slength + 2);
			// Both out arguments index with _length++, evaluated left to right, so the high nibble
			// lands first and _length advances by 2.
			byteToChars(temp, out _data[_length++], out _data[_length++]);
			// Always zero here; incrementResendCount rewrites characters 2 and 3 in place when the
			// frame is resent.
			temp = _resendCount;
			byteToChars(temp, out _data[_length++], out _data[_length++]);

			// tx type
			temp = (byte)(int)dc;
			byteToChars(temp, out _data[_length++], out _data[_length++]);

			// record
			temp = (byte)(record / 256);
			byteToChars(temp, out _data[_length++], out _data[_length++]);
			temp = (byte)(record % 256);
			byteToChars(temp, out _data[_length++], out _data[_length++]);

			// data
			for (int i = 0; i < slength; i++)
			{
				byte temp2 = source[soffset + i];
				byteToChars(temp2, out _data[_length++], out _data[_length++]);
			}

			// crc
			temp = crc(_data, _length);
			byteToChars(temp, out _data[_length++], out _data[_length++]);
		}

		/// <summary>
		/// Empty receive buffer; fill is called with successive chunks until Full becomes true.
		/// </summary>
		internal PpuBuffer()
		{
			_full = false;
		}

		/// <summary>
		/// Returns how many bytes of source were consumed, which may be fewer than slength when a
		/// chunk reaches past this packet. It returns 0 once the packet is full or the chunk is
		/// empty.
		/// </summary>
		internal int fill(byte[] source, int soffset, int slength)
		{
			if (_full || slength == 0)
			{
				return 0;
			}

			// The length byte is two characters long and may be split across calls; each branch
			// decodes it from wherever its two characters are.
			int dataLen;
			if (2 <= _fillOffset)
			{
				dataLen = charsToByte(_data[0], _data[1]) - 2;	// take out crc at the end
			}
			else if (_fillOffset == 1)
			{
				dataLen = charsToByte(_data[0], source[soffset]) - 2;
			}
			else if (2 <= slength)
			{
				dataLen = charsToByte(source[soffset], source[soffset + 1]) - 2;
			}
			else
			{
				_data[_fillOffset++] = source[soffset];
				return 1;
			}
			// A declared length below 2 cannot even cover the checksum allowance.
			if (dataLen < 0)
			{
				throw new PpuLengthException(0, dataLen);
			}
			// Converts the byte count into a character count.
			dataLen *= 2;

			int totalLength = HeaderLength + dataLen + CrcLength;
			if (_data.Length < totalLength)
			{
				throw new PpuLengthException(totalLength, _data.Length);
			}

			// Each pass starts at the current fill offset, so bytes from earlier calls are kept.
			int oldOffset = _fillOffset;
			for (int i = 0; i < slength; ++i)
			{
				if (totalLength <= _fillOffset)
				{
					break;
				}
				_data[_fillOffset++] = source[i + soffset];
			}

			// The checksum is verified only when the exact frame length is reached; a mismatch
			// throws and the buffer stays not full.
			if (_fillOffset == totalLength)
			{
				if (tracing.TraceVerbose)
				{
					Trace.WriteLine("Pelbetro.Programming.PpuBuffer - packet is complete at " + totalLength + " bytes");
				}
				byte calcCrc = crc(_data, totalLength - 2);
				byte realCrc = charsToByte(_data[totalLength - 2], _data[totalLength - 1]);
				if (calcCrc != realCrc)
				{
					throw new PpuCrcException(calcCrc, realCrc);
				}
				_full = true;
				_length = _fillOffset;
			}

			return _fillOffset - oldOffset;
		}

		static readonly TraceSwitch tracing = new TraceSwitch(typeof(PpuBuffer).FullName, "");

		internal bool Full
		{
			get
			{
				return _full;
			}
		}

		public byte[] Data
		{
			get
			{
				return _data;
			}
		}

		public int Length
		{
			get
			{
				return _length;
			}
		}

		public byte this[int index]
		{
			get
			{
				return _data[index];
			}
		}

		public void incrementResendCount()
		{
			// Characters 2 and 3 are updated, then the trailing checksum is recomputed.
			byteToChars(++_resendCount, out _data[2], out _data[3]);
			byteToChars(crc(_data, _length - CrcLength), out _data[_length - 2], out _data[_length - 1]);
		}

		public int RecordNumber
		{
			get
			{
				// Characters 6-9 hold the record number, high byte first.
				return (charsToByte(_data[6], _data[7]) << 8) | charsToByte(_data[8], _data[9]);
			}
		}

		public DeviceClass TerminalType
		{
			get
			{
				return (DeviceClass) charsToByte(_data[4], _data[5]);
			}
		}

		public byte[] DecodedData
		{
			get
			{
				return decode();
			}
		}

		/// <summary>
		/// Writes the high nibble first. Example: 0x3C gives '3' then 'C'.
		/// </summary>
		private static void byteToChars(byte source, out byte dest1, out byte dest2)
		{
			dest1 = fixChar(source >> 4);
			dest2 = fixChar(source & 0xf);
		}

		private static byte fixChar(int c)
		{
			// HeaderLength equals 10 here, so 'A' - 10 maps nibble 10 to 'A'.
			return ((byte)(c > 9 ? c + ('A' - HeaderLength) : c + '0'));
		}

		private static byte charsToByte(byte src1, byte src2)
		{
			byte temp = (byte)(fixByte(src1) << 4);
			temp |= fixByte(src2);
			return temp;
		}

		private static byte fixByte(int i)
		{
			// Assumes uppercase hex; lowercase characters decode to wrong values.
			return ((byte) (i > '9' ? i - 'A' + HeaderLength : i - '0'));
		}

		/// <summary>
		/// Returns a checksum of the first <paramref name="count"/> bytes of the buffer.
		/// </summary>
		/// <param name="data">Buffer to calculate the checksum for.</param>
		/// <param name="count">Amount of bytes to use when calculating the checksum.</param>
		private static byte crc(byte[] data, int count)
		{
			byte calcCrc = 0;

			// Example: the byte at i=9 is rotated left by 1 within 8 bits, so 0x81 becomes 0x03.
			for (int lastOne = count, i = 0; i < lastOne; i++)
			{
				/*
				 * Rotate the accumulated value each time.  This is because the checksum
				 * depends not only on the data values but also the order in which they
				 * occur.  If you tried to somehow insert a byte earlier in the list they'd
				 * both arrive at the same checksum.
				 */
				int rotateValue = i % 8;
				int tempValue = data[i];
				tempValue <<= rotateValue;
				// Folds the bits shifted past bit 7 back into the low end, making a true 8-bit
				// rotate.
				tempValue |= tempValue >> 8;
				calcCrc ^= (byte) tempValue;

				/*
				 * Just using an arithmetic checksum is no good, since it doesn't
				 * account for the error condition where data is shifted value
				 * higher by N and data is shifted value lower by N.  Xor-ing it
				 * does all this twice right adjacent to each other, so you
				 * reduce the likelihood of a transient error hiding a "real"
				 * error (like digit shuffling).
				 */
			}

			return calcCrc;
		}

		private byte[] decode()
		{
			// Returns null for an incomplete or never-filled buffer.
			if ((_length == 0) || !_full)
			{
				return null;
			}

			// Example: a length of 20 characters gives (20-10-2)/2 = 4 payload bytes.
			int dataLength = (_length - HeaderLength - CrcLength) / 2;
			byte[] result = new byte[dataLength];
			for (int i = 0, j = HeaderLength; i < dataLength; ++i)
			{
				// The two j++ arguments are evaluated left to right, reading the high character
				// first.
				result[i] = charsToByte(_data[j++], _data[j++]);
			}

			return result;
		}

	}
}
