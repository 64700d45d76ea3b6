using System;
using System.Text.RegularExpressions;
using FENROREX.Primitives;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// Describes one field of an element: where its bits lie and how they read and write as text.
	/// Bits are counted through the Streamer: big-endian (the default) counts bit 0 as the top bit
	/// of the byte at the given offset, little-endian as its low bit.
	/// </summary>
	public abstract class FieldMetadata : ICloneable
	{
		protected FieldMetadata(string name, int startBit, int bitCount, FieldMetadata next)
		{
			_name = name;
			_startBit = startBit;
			_bitCount = bitCount;
			_next = next;
		}

		string			_name;
		string			_abbreviation;
		string			_description;
		readonly int	_startBit;
		readonly int	_bitCount;
		FieldMetadata	_next;
		EndianAware		_streamer = ByteArrays.BE;

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Short label; the name until one is set.
		/// </summary>
		public string Abbreviation
		{
			get { return _abbreviation ?? _name; }
			set { _abbreviation = value; }
		}

		/// <summary>
		/// Tooltip text; the name until one is set.
		/// </summary>
		public string Description
		{
			get { return _description ?? _name; }
			set { _description = value; }
		}

		public int StartBit { get { return _startBit; } }

		public int BitCount { get { return _bitCount; } }

		/// <summary>
		/// The field that always follows this one in the element, or null.
		/// </summary>
		public FieldMetadata Next
		{
			get { return _next; }
			set { _next = value; }
		}

		public EndianAware Streamer
		{
			get { return _streamer; }
			set { _streamer = value; }
		}

		/// <summary>
		/// Makes next follow this field and returns this field, so chains can be written inline.
		/// </summary>
		public FieldMetadata setNext(FieldMetadata next)
		{
			_next = next;
			return this;
		}

		/// <summary>
		/// Reads the field's bits (at most 32) from the element at the given byte offset, unsigned.
		/// </summary>
		public long ExtractInteger(byte[] elements, int offset)
		{
			return getBits(elements, offset, _startBit, _bitCount);
		}

		protected void InjectInteger(byte[] elements, int offset, long value)
		{
			setBits(elements, offset, _startBit, _bitCount, value);
		}

		protected long getBits(byte[] elements, int offset, int startBit, int bitCount)
		{
			return _streamer.GetIntBits(elements, offset * 8 + startBit, bitCount) & (long)(0xFFFFFFFFUL >> (32 - bitCount));
		}

		protected void setBits(byte[] elements, int offset, int startBit, int bitCount, long value)
		{
			_streamer.SetIntBits(elements, offset * 8 + startBit, bitCount, (int)value);
		}

		public abstract string ExtractText(byte[] elements, int offset);

		public abstract void InjectText(byte[] elements, int offset, string value);

		public abstract string GetDefaultText();

		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		public override string ToString()
		{
			return _name;
		}
	}

	/// <summary>
	/// A field whose value is one of a list of named codes.
	/// </summary>
	public interface Selectable
	{
		EnumItemList EnumItems { get; }
		EnumItem ExtractSelection(byte[] elements, int offset);
		void InjectSelection(byte[] elements, int offset, EnumItem selection);
	}

	/// <summary>
	/// A field edited as free text.
	/// </summary>
	public interface Stringable
	{
	}

	/// <summary>
	/// A field typed into a fixed layout: Regex fields of MaxRegexFieldLength characters,
	/// MaxRegexFieldNumber of them, separated by Mask.
	/// </summary>
	public interface Maskable
	{
		char Mask { get; }
		Regex Regex { get; }
		int MaxRegexFieldLength { get; }
		int MaxRegexFieldNumber { get; }
	}

	/// <summary>
	/// A text field limited to MaxChars characters out of CharSet (upper case; null allows all).
	/// </summary>
	public interface Typeable
	{
		string CharSet { get; }
		int MaxChars { get; }
	}

	/// <summary>
	/// A field holding a URL of the form scheme:code@host.
	/// </summary>
	public interface IPNetURLable
	{
	}

	/// <summary>
	/// A field holding a number from Min to Max.
	/// </summary>
	public interface Numeric
	{
		int Min { get; }
		int Max { get; }
	}
}
