/*
 * Pairs an element key with its raw value bytes as a Buffered, keeping the given array itself
 * rather than a copy.
 */
using Pelbetro.Data;

namespace Pelbetro.Programming
{
	public class ElementBuffer : Buffered
	{
		private readonly Key _key;
		private readonly byte[] _bytes;

		public ElementBuffer(Key k, byte[] value)
		{
			_key = k;
			_bytes = value;
		}

		public byte[] Binary
		{
			get
			{
				return _bytes;
			}
		}

		public Key Key
		{
			get
			{
				return _key;
			}
		}
	}
}
