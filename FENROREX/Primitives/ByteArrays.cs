using System;
using System.Text;

namespace FENROREX.Primitives
{
	/// <summary>
	/// Reads and writes numbers and strings in byte arrays: the big-endian and little-endian
	/// streamers, hex strings, one-byte-per-char (Latin-1) strings and strings of nybbles.
	/// </summary>
	public static class ByteArrays
	{
		/// <summary>Big-endian streamer: most significant byte first; bit 0 is the top bit of byte 0</summary>
		public static readonly EndianAware BE = new BigEndian();

		/// <summary>Little-endian streamer: least significant byte first; bit 0 is the low bit of byte 0</summary>
		public static readonly EndianAware LE = new LittleEndian();

		const string HexDigits = "0123456789ABCDEF";

		/// <summary>
		/// Returns count bytes from start as hex text, two upper-case digits a byte
		/// </summary>
		public static string ToHexString(byte[] bytes, int start, int count)
		{
			StringBuilder builder = new StringBuilder(count * 2);
			for (int i = start; i < start + count; i++)
			{
				builder.Append(HexDigits[bytes[i] >> 4]).Append(HexDigits[bytes[i] & 0x0F]);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Stores count bytes, read as two hex digits each from the start of hex, at start
		/// </summary>
		public static void ParseHexString(byte[] bytes, int start, int count, string hex)
		{
			for (int i = 0; i < count; i++)
			{
				bytes[start + i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
		}

		/// <summary>
		/// Returns the string held in count bytes from start, one char a byte, up to the first NUL
		/// </summary>
		public static string GetAsciiString(byte[] bytes, int start, int count)
		{
			StringBuilder builder = new StringBuilder(count);
			for (int i = start; i < start + count && bytes[i] != 0; i++)
			{
				builder.Append((char)bytes[i]);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Stores s in count bytes from start, one byte a char; the bytes past its end are zeroed
		/// </summary>
		public static void SetAsciiString(byte[] bytes, int start, int count, string s)
		{
			for (int i = 0; i < count; i++)
			{
				bytes[start + i] = (i < s.Length) ? (byte)s[i] : (byte)0;
			}
		}

		/// <summary>
		/// Returns count nybbles from byte start (high nybble first) mapped through digits, which
		/// holds one char for each value 0 to 15. The string ends before the first pad char ('\0'
		/// when pad is null).
		/// </summary>
		public static string GetNybbleString(byte[] bytes, int start, int count, string digits, string pad)
		{
			char end = string.IsNullOrEmpty(pad) ? '\0' : pad[0];
			StringBuilder builder = new StringBuilder(count);
			for (int i = 0; i < count; i++)
			{
				char c = digits[getNybble(bytes, start, i)];
				if (c == end)
					break;
				builder.Append(c);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Stores s as count nybbles from byte start (high nybble first), each char's index in
		/// digits; the positions past its end get the pad char ('\0' when pad is null).
		/// </summary>
		public static void SetNybbleString(byte[] bytes, int start, int count, string digits, string pad, string s)
		{
			char fill = string.IsNullOrEmpty(pad) ? '\0' : pad[0];
			for (int i = 0; i < count; i++)
			{
				char c = (s != null && i < s.Length) ? s[i] : fill;
				int n = digits.IndexOf(c);
				if (n < 0)
					throw new ArgumentException("'" + c + "' is not one of the digits", "s");
				int b = start + i / 2;
				bytes[b] = (i % 2 == 0) ? (byte)((bytes[b] & 0x0F) | (n << 4)) : (byte)((bytes[b] & 0xF0) | n);
			}
		}

		static int getNybble(byte[] bytes, int start, int index)
		{
			int b = bytes[start + index / 2];
			return (index % 2 == 0) ? b >> 4 : b & 0x0F;
		}

		class BigEndian : EndianAware
		{
			public long GetInt64(byte[] stream, int start)
			{
				return ((long)(uint)GetInt32(stream, start) << 32) | (uint)GetInt32(stream, start + 4);
			}

			public int GetInt32(byte[] stream, int start)
			{
				return (stream[start] << 24) | (stream[start + 1] << 16) | (stream[start + 2] << 8) | stream[start + 3];
			}

			public int GetInt16(byte[] stream, int start)
			{
				return (stream[start] << 8) | stream[start + 1];
			}

			public void SetInt64(byte[] stream, int start, long value)
			{
				SetInt32(stream, start, (int)(value >> 32));
				SetInt32(stream, start + 4, (int)value);
			}

			public void SetInt32(byte[] stream, int start, int value)
			{
				SetInt16(stream, start, value >> 16);
				SetInt16(stream, start + 2, value);
			}

			public void SetInt16(byte[] stream, int start, int value)
			{
				stream[start] = (byte)(value >> 8);
				stream[start + 1] = (byte)value;
			}

			public int GetIntBits(byte[] buffer, int startBit, int bitCount)
			{
				int value = 0;
				for (int bit = startBit; bit < startBit + bitCount; bit++)
				{
					value = (value << 1) | ((buffer[bit >> 3] >> (7 - (bit & 7))) & 1);
				}
				return value;
			}

			public void SetIntBits(byte[] buffer, int startBit, int bitCount, int value)
			{
				for (int i = 0; i < bitCount; i++)
				{
					int bit = startBit + bitCount - 1 - i;
					int mask = 1 << (7 - (bit & 7));
					buffer[bit >> 3] = (byte)(((value >> i) & 1) != 0 ? buffer[bit >> 3] | mask : buffer[bit >> 3] & ~mask);
				}
			}
		}

		class LittleEndian : EndianAware
		{
			public long GetInt64(byte[] stream, int start)
			{
				return ((long)(uint)GetInt32(stream, start + 4) << 32) | (uint)GetInt32(stream, start);
			}

			public int GetInt32(byte[] stream, int start)
			{
				return stream[start] | (stream[start + 1] << 8) | (stream[start + 2] << 16) | (stream[start + 3] << 24);
			}

			public int GetInt16(byte[] stream, int start)
			{
				return stream[start] | (stream[start + 1] << 8);
			}

			public void SetInt64(byte[] stream, int start, long value)
			{
				SetInt32(stream, start, (int)value);
				SetInt32(stream, start + 4, (int)(value >> 32));
			}

			public void SetInt32(byte[] stream, int start, int value)
			{
				SetInt16(stream, start, value);
				SetInt16(stream, start + 2, value >> 16);
			}

			public void SetInt16(byte[] stream, int start, int value)
			{
				stream[start] = (byte)value;
				stream[start + 1] = (byte)(value >> 8);
			}

			public int GetIntBits(byte[] buffer, int startBit, int bitCount)
			{
				int value = 0;
				for (int i = 0; i < bitCount; i++)
				{
					int bit = startBit + i;
					value |= ((buffer[bit >> 3] >> (bit & 7)) & 1) << i;
				}
				return value;
			}

			public void SetIntBits(byte[] buffer, int startBit, int bitCount, int value)
			{
				for (int i = 0; i < bitCount; i++)
				{
					int bit = startBit + i;
					int mask = 1 << (bit & 7);
					buffer[bit >> 3] = (byte)(((value >> i) & 1) != 0 ? buffer[bit >> 3] | mask : buffer[bit >> 3] & ~mask);
				}
			}
		}
	}
}
