using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// Text stored one character a byte from the field's first bit on; unused bytes are zero.
	/// </summary>
	public class AsciiMetadata : FieldMetadata, Stringable, Typeable
	{
		public AsciiMetadata(string name, int startBit, int bitCount, string defaultValue)
			: base(name, startBit, bitCount, null)
		{
			_default = defaultValue;
		}

		readonly string	_default;

		public virtual string CharSet { get { return null; } }

		public virtual int MaxChars { get { return BitCount / 8; } }

		public override string ExtractText(byte[] elements, int offset)
		{
			StringBuilder text = new StringBuilder(BitCount / 8);
			for (int i = 0; i < BitCount / 8; i++)
			{
				char c = (char)getBits(elements, offset, StartBit + 8 * i, 8);
				if (c == '\0')
					break;
				text.Append(c);
			}
			return text.ToString();
		}

		/// <summary>
		/// Text longer than the field is cut to fit.
		/// </summary>
		public override void InjectText(byte[] elements, int offset, string value)
		{
			value = value ?? string.Empty;
			for (int i = 0; i < BitCount / 8; i++)
				setBits(elements, offset, StartBit + 8 * i, 8, i < value.Length ? (byte)value[i] : 0);
		}

		public override string GetDefaultText()
		{
			return _default;
		}
	}

	/// <summary>
	/// A URL scheme:code@host kept as text; the host is typed out of CharSet.
	/// </summary>
	public class IPNetURLMetadata : AsciiMetadata, IPNetURLable
	{
		public IPNetURLMetadata(string name, int startBit, int bitCount, string defaultValue)
			: base(name, startBit, bitCount, defaultValue)
		{
		}

		/// <summary>
		/// Length of the scheme and code in front of the host, as in "sip:vm@".
		/// </summary>
		const int PrefixLength = 7;

		public override string CharSet { get { return "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789.-_"; } }

		public override int MaxChars { get { return BitCount / 8 - PrefixLength; } }
	}

	/// <summary>
	/// Two-digit numbers kept one packed-decimal byte each (12 is 0x12) and shown in the order
	/// stored, separated by the mask character.
	/// </summary>
	public abstract class MaskedBcdMetadata : FieldMetadata, Maskable
	{
		protected MaskedBcdMetadata(string name, int startBit, int bitCount, string defaultValue, char mask, string regex)
			: base(name, startBit, bitCount, null)
		{
			_default = defaultValue;
			_mask = mask;
			_regex = new Regex(regex);
		}

		readonly string	_default;
		readonly char	_mask;
		readonly Regex	_regex;

		public char Mask { get { return _mask; } }

		public Regex Regex { get { return _regex; } }

		public int MaxRegexFieldLength { get { return 2; } }

		public int MaxRegexFieldNumber { get { return BitCount / 8; } }

		public override string ExtractText(byte[] elements, int offset)
		{
			string[] parts = new string[MaxRegexFieldNumber];
			for (int i = 0; i < parts.Length; i++)
				parts[i] = getBits(elements, offset, StartBit + 8 * i, 8).ToString("X2");
			return string.Join(_mask.ToString(), parts);
		}

		/// <summary>
		/// Blank parts store 0. Text that does not match Regex throws FormatException and leaves
		/// the bytes as they were.
		/// </summary>
		public override void InjectText(byte[] elements, int offset, string value)
		{
			string[] parts = (value ?? string.Empty).Split(_mask);
			bool blank = true;
			foreach (string part in parts)
				blank &= part.Trim().Length == 0;
			if (parts.Length != MaxRegexFieldNumber || (!blank && !_regex.IsMatch(value.Trim())))
				throw new FormatException("'" + value + "' does not fit " + Name);
			for (int i = 0; i < parts.Length; i++)
			{
				string part = parts[i].Trim();
				setBits(elements, offset, StartBit + 8 * i, 8, part.Length == 0 ? 0 : int.Parse(part, NumberStyles.HexNumber));
			}
		}

		public override string GetDefaultText()
		{
			return _default ?? string.Join(_mask.ToString(), Enumerable.Repeat("00", MaxRegexFieldNumber));
		}
	}

	/// <summary>
	/// A time of day HH:mm.
	/// </summary>
	public class TimeMetadata : MaskedBcdMetadata
	{
		public TimeMetadata(string name, int startBit, int bitCount)
			: this(name, startBit, bitCount, null)
		{
		}

		public TimeMetadata(string name, int startBit, int bitCount, string defaultValue)
			: base(name, startBit, bitCount, defaultValue, ':', @"^([01]\d|2[0-3]):[0-5]\d$")
		{
		}
	}

	/// <summary>
	/// A day of the year, month and day as typed (MM/dd).
	/// </summary>
	public class DayMetadata : MaskedBcdMetadata
	{
		public DayMetadata(string name, int startBit, int bitCount, string defaultValue)
			: base(name, startBit, bitCount, defaultValue, '/', @"^\d{2}/\d{2}$")
		{
		}
	}

	/// <summary>
	/// A date of three two-digit parts in the order typed (MM/dd/yy).
	/// </summary>
	public class DateMetadata : MaskedBcdMetadata
	{
		public DateMetadata(string name, int startBit, int bitCount, string defaultValue)
			: base(name, startBit, bitCount, defaultValue, '/', @"^\d{2}/\d{2}/\d{2}$")
		{
		}
	}
}
