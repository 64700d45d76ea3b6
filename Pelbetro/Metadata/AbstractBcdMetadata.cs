using System;
using System.Text;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// A dial string stored one digit a nybble from the field's first bit on. Each BCD type has
	/// its own digit table: nybble n stands for digits[n]; nybble 0 ends the string, 0xA is '0'.
	/// </summary>
	public abstract class AbstractBcdMetadata : FieldMetadata, Stringable, Typeable
	{
		protected AbstractBcdMetadata(string name, int startBit, int bitCount, string defaultValue, FieldMetadata next, string digits)
			: base(name, startBit, bitCount, next)
		{
			_default = defaultValue;
			_digits = digits;
		}

		readonly string	_default;
		readonly string	_digits;

		public string CharSet { get { return _digits.Replace("\0", ""); } }

		public int MaxChars { get { return BitCount / 4; } }

		public override string ExtractText(byte[] elements, int offset)
		{
			StringBuilder text = new StringBuilder(MaxChars);
			for (int i = 0; i < MaxChars; i++)
			{
				char c = _digits[(int)getBits(elements, offset, StartBit + 4 * i, 4)];
				if (c == '\0')
					break;
				text.Append(c);
			}
			return text.ToString();
		}

		/// <summary>
		/// A character outside the table, or more digits than the field holds, throws
		/// ArgumentException and leaves the bytes as they were.
		/// </summary>
		public override void InjectText(byte[] elements, int offset, string value)
		{
			value = (value ?? string.Empty).ToUpperInvariant();
			if (value.Length > MaxChars)
				throw new ArgumentException(Name + " holds " + MaxChars + " digits", "value");
			int[] nybbles = new int[MaxChars];
			for (int i = 0; i < value.Length; i++)
			{
				nybbles[i] = value[i] == '\0' ? -1 : _digits.IndexOf(value[i]);
				if (nybbles[i] <= 0)
					throw new ArgumentException("'" + value[i] + "' is not a digit of " + Name, "value");
			}
			for (int i = 0; i < MaxChars; i++)
				setBits(elements, offset, StartBit + 4 * i, 4, nybbles[i]);
		}

		public override string GetDefaultText()
		{
			return _default;
		}
	}

	/// <summary>
	/// Digits only: numbering, passwords, mailbox numbers.
	/// </summary>
	public class BCD1Metadata : AbstractBcdMetadata
	{
		public BCD1Metadata(string name, int startBit, int bitCount, string defaultValue)
			: this(name, startBit, bitCount, defaultValue, null)
		{
		}

		public BCD1Metadata(string name, int startBit, int bitCount, string defaultValue, FieldMetadata next)
			: base(name, startBit, bitCount, defaultValue, next, "\01234567890\0\0\0\0\0")
		{
		}
	}

	/// <summary>
	/// Digits, '*' and '#': access and feature codes.
	/// </summary>
	public class BCD2Metadata : AbstractBcdMetadata
	{
		public BCD2Metadata(string name, int startBit, int bitCount, string defaultValue)
			: this(name, startBit, bitCount, defaultValue, null)
		{
		}

		public BCD2Metadata(string name, int startBit, int bitCount, string defaultValue, FieldMetadata next)
			: base(name, startBit, bitCount, defaultValue, next, "\01234567890*#\0\0\0")
		{
		}
	}

	/// <summary>
	/// Numbers to dial: digits, '*', '#', 'P' (pause) and 'F' (flash).
	/// </summary>
	public partial class BCD3Metadata
	{
		public BCD3Metadata(string name, int startBit, int bitCount, string defaultValue, FieldMetadata next)
			: base(name, startBit, bitCount, defaultValue, next, "\01234567890*#PF\0")
		{
		}
	}

	/// <summary>
	/// Dial patterns to match: digits, '*', '#' and 'X' (any digit).
	/// </summary>
	public class BCD7Metadata : AbstractBcdMetadata
	{
		public BCD7Metadata(string name, int startBit, int bitCount, string defaultValue)
			: this(name, startBit, bitCount, defaultValue, null)
		{
		}

		public BCD7Metadata(string name, int startBit, int bitCount, string defaultValue, FieldMetadata next)
			: base(name, startBit, bitCount, defaultValue, next, "\01234567890*#X\0\0")
		{
		}
	}
}
