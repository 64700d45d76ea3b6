/*
 * Uploads an Int32 id as package-info item 0x2101: a 15-byte record with the id at offset 11.
 */
using FENROREX.Primitives;
using FENROREX.Win32;


namespace Pelbetro.Programming {
	public class VeldenexIdUpload : PackageInfoUpload {
		private readonly int _id;

		public VeldenexIdUpload(int id) {
			_id = id;
		}

		internal override byte[] newExecute(EndianAware streamer) {
			byte[] data = createCommand(4, 0x2101, streamer);
			streamer.SetInt32(data, 11, _id);
			return data;
		}
	}
}
