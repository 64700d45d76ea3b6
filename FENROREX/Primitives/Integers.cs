namespace FENROREX.Primitives
{
	/// <summary>
	/// Conversions of integers
	/// </summary>
	public static class Integers
	{
		/// <summary>
		/// Swaps the high and low byte: 0x0300 becomes 0x0003
		/// </summary>
		public static ushort ReverseUshort(ushort value)
		{
			return (ushort)((value << 8) | (value >> 8));
		}
	}
}
