/*
 * Uploads a code string as package info. createCommand builds the record from 8 and 0x2102, then
 * the code is written as a nybble string at offset 11 using an alphabet of digits only.
 */
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	public class VeldenexUtamCodeUpload : PackageInfoUpload
	{
		private readonly string _utamCode;

		public VeldenexUtamCodeUpload(string utamCode)
		{
			_utamCode = utamCode;
		}

		internal override byte[] newExecute(EndianAware streamer)
		{
			byte[] command = createCommand(8, 0x2102, streamer);

			FENROREX.Primitives.ByteArrays.SetNybbleString(command, 11, 16, "0123456789\0\0\0\0\0\0", null, _utamCode);

			return command;
		}
	}
}
