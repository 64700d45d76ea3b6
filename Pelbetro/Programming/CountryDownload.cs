/*
 * Downloads package information through the base class and turns the result bytes into a country
 * code, available from Country once processResult has run.
 */
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Summary description for CountryDownload.
	/// </summary>
	public class CountryDownload : PackageInfoDownload
	{
        CountryCode _country;

        public CountryDownload()
            : base(0x1101)
		{
		}

		public CountryCode Country
        {
            get
            {
                return _country; 
            }
        }

        public override string ToString()
        {
            return "CountryDownload: " + Country;
        }

        internal override void processResult(byte[] result, EndianAware streamer)
        {
			// Reads a 32-bit value at byte offset 11 in the streamer's byte order and adds one
			// before the cast, so a stored 0 becomes CountryCode 1.
			_country= (CountryCode) (streamer.GetInt32(result, 11) + 1);
        }
	}
}
