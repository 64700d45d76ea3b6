namespace FENROREX.Primitives
{
	/// <summary>
	/// An interface that allow objects to read and write data in apporopriate byte ordering
	/// </summary>
	public interface EndianAware
	{
		/// <summary>
		/// Returns a 64-bit integer from the stream at the indicated starting point
		/// </summary>
		/// <param name="stream">Given byte-stream</param>
		/// <param name="start">Starting point within the stream</param>
		/// <returns>Converted 64-bit integer</returns>
		long GetInt64(byte[] stream, int start);

		/// <summary>
		/// Returns a 32-bit integer from the stream at the indicated starting point
		/// </summary>
		/// <param name="stream">Given byte-stream</param>
		/// <param name="start">Starting point within the stream</param>
		/// <returns>Converted 32-bit integer</returns>
		int GetInt32(byte[] stream, int start);

		/// <summary>
		/// Returns a 16-bit integer from the stream at the indicated starting point
		/// </summary>
		/// <param name="stream">Given byte-stream</param>
		/// <param name="start">Starting point within the stream</param>
		/// <returns>Converted 16-bit integer</returns>
		int GetInt16(byte[] stream, int start);

		/// <summary>
		/// Stores the given 64-bit integer into the stream at the indicated starting point
		/// </summary>
		/// <param name="stream">Given byte-stream</param>
		/// <param name="start">Starting point within the stream</param>
		/// <param name="value">Value to be stored</param>
		void SetInt64(byte[] stream, int start, long value);

		/// <summary>
		/// Stores the given 32-bit integer into the stream at the indicated starting point
		/// </summary>
		/// <param name="stream">Given byte-stream</param>
		/// <param name="start">Starting point within the stream</param>
		/// <param name="value">Value to be stored</param>
		void SetInt32(byte[] stream, int start, int value);

		/// <summary>
		/// Stores the given 16-bit integer into the stream at the indicated starting point
		/// </summary>
		/// <param name="stream">Given byte-stream</param>
		/// <param name="start">Starting point within the stream</param>
		/// <param name="value">Value to be stored</param>
		void SetInt16(byte[] stream, int start, int value);

		/// <summary>
		/// Returns an integer represented by the given number of bits at the specified bit location,
		/// taking into account the stream's endian characteristics.
		/// </summary>
		/// <param name="buffer">Buffer containing the bits</param>
		/// <param name="startBit">Starting bit location</param>
		/// <param name="bitCount">Number of bits for the integer</param>
		/// <returns>Resulting integer</returns>
		int GetIntBits(byte[] buffer, int startBit, int bitCount);

		/// <summary>
		/// Sets an integer represented by the given number of bits at the specified bit location,
		/// taking into account the stream's endian characteristics.
		/// </summary>
		/// <param name="buffer">Buffer containing the bits</param>
		/// <param name="startBit">Starting bit location</param>
		/// <param name="bitCount">Number of bits for the integer</param>
		/// <param name="value">Value to set</param>
		void SetIntBits(byte[] buffer, int startBit, int bitCount, int value);
	}
}
