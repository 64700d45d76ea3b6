/*
 * Reads the database version from a package-info result. A 32-bit value at offset 11 gives Major
 * from its top 16 bits and Minor from bits 4–15.
 */
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	public class DbVersionDownload : PackageInfoDownload
	{
		/// <summary>
		/// Both stay -1 until processResult runs.
		/// </summary>
		private int _major = -1;
		private int _minor = -1;

		public DbVersionDownload() : base(0x1107) {}

		public int Major
		{
			get
			{
				return _major;
			}
		}

		public int Minor
		{
			get
			{
				return _minor;
			}
		}

		public override string ToString()
		{
			return string.Format("DbVersionDownload[ {0:x4}.{1:x4} ]", Major, Minor);
		}

		internal override void processResult(byte[] result, EndianAware streamer)
		{
			int firstHalf = streamer.GetInt32(result, 11);

			_major = firstHalf >> 16;
			// Example: 0x00031230 gives Major 3 and Minor 0x123.
			_minor = (firstHalf & 0xffff) >> 4;
		}
	}
}
