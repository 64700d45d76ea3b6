using System;
using System.Globalization;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// A field holding an unsigned number from Min to Max, shown in decimal.
	/// </summary>
	public class IntegerMetadata : FieldMetadata, Numeric
	{
		public IntegerMetadata(string name, int startBit, int bitCount, int min, int max, int defaultValue)
			: this(name, startBit, bitCount, min, max, defaultValue, null)
		{
		}

		public IntegerMetadata(string name, int startBit, int bitCount, int min, int max, int defaultValue, FieldMetadata next)
			: base(name, startBit, bitCount, next)
		{
			_min = min;
			_max = max;
			_default = defaultValue;
		}

		readonly int	_min;
		readonly int	_max;
		readonly int	_default;

		public int Min { get { return _min; } }

		public int Max { get { return _max; } }

		public override string ExtractText(byte[] elements, int offset)
		{
			return ExtractInteger(elements, offset).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Text that is not a number throws FormatException and a number outside Min to Max throws
		/// ArgumentOutOfRangeException; either leaves the bytes as they were.
		/// </summary>
		public override void InjectText(byte[] elements, int offset, string value)
		{
			InjectInteger(elements, offset, parse(value));
		}

		protected int parse(string value)
		{
			int n = int.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
			if (n < _min || n > _max)
				throw new ArgumentOutOfRangeException("value", n, Name + " takes " + _min + " to " + _max);
			return n;
		}

		public override string GetDefaultText()
		{
			return _default.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// The kind of port a port number field points at; the value is the port type code stored
	/// beside the number.
	/// </summary>
	public enum PortType
	{
		Station = 0, STATION = Station,
		Miscellaneous = 2, MISC = Miscellaneous
	}

	/// <summary>
	/// A number of a station or miscellaneous port, stored with the port type code in front: the
	/// type in typeBitCount bits at typeStartBit, the number in bitCount bits at startBit. Number 0
	/// (no port) clears both.
	/// </summary>
	public class PortIntegerMetadata : IntegerMetadata
	{
		public PortIntegerMetadata(string name, PortType portType, int typeStartBit, int typeBitCount, int startBit, int bitCount, int min, int max, int defaultValue)
			: this(name, portType, typeStartBit, typeBitCount, startBit, bitCount, min, max, defaultValue, null)
		{
		}

		public PortIntegerMetadata(string name, PortType portType, int typeStartBit, int typeBitCount, int startBit, int bitCount, int min, int max, int defaultValue, IntegerMetadata next)
			: base(name, startBit, bitCount, min, max, defaultValue, next)
		{
			_portType = portType;
			_typeStartBit = typeStartBit;
			_typeBitCount = typeBitCount;
		}

		readonly PortType	_portType;
		readonly int		_typeStartBit;
		readonly int		_typeBitCount;

		public override void InjectText(byte[] elements, int offset, string value)
		{
			int n = parse(value);
			setBits(elements, offset, _typeStartBit, _typeBitCount, n == 0 ? 0 : (int)_portType);
			InjectInteger(elements, offset, n);
		}
	}

	/// <summary>
	/// Bits that always hold the same value: a parameter slot a choice leaves unused.
	/// </summary>
	public class ConstantMetadata : FieldMetadata
	{
		public ConstantMetadata(int startBit, int bitCount)
			: this(startBit, bitCount, 0)
		{
		}

		public ConstantMetadata(int startBit, int bitCount, int value)
			: this(startBit, bitCount, value, null)
		{
		}

		public ConstantMetadata(int startBit, int bitCount, int value, FieldMetadata next)
			: base(string.Empty, startBit, bitCount, next)
		{
			_value = value;
		}

		readonly int	_value;

		public override string ExtractText(byte[] elements, int offset)
		{
			return ExtractInteger(elements, offset).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Whatever the text, the constant is written.
		/// </summary>
		public override void InjectText(byte[] elements, int offset, string value)
		{
			InjectInteger(elements, offset, _value);
		}

		public override string GetDefaultText()
		{
			return _value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
