using System;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// The values used to indicate the encoding type to be used when writing
	/// to a FlashRom Area.
	/// </summary>
	public enum FlashRomEncoding : int
	{
		Hexadecimal = 1,
		Decimal = 2,
	}
}
