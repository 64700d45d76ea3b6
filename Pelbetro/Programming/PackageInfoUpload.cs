/*
 * Base for package-info uploads started with PC_PWST.
 */
using FENROREX.Primitives;
using FENROREX.Win32;


namespace Pelbetro.Programming {
	abstract public class PackageInfoUpload : UploadTransaction {
		public PackageInfoUpload() : base(Command.PC_PWST, Packets.DeviceClass.ProgrammingTerminal) {
		}
	
		/// <summary>
		/// Returns cbData + 11 bytes: 0x65, then the data number as Int16 at 1, with zeros up to
		/// 10. Callers write their data from offset 11.
		/// </summary>
		internal static byte[] createCommand(int cbData, int dataNumber, EndianAware streamer) {
			byte[] data = new byte[cbData + 11];
			data[0] = 0x65;
			streamer.SetInt16(data, 1, dataNumber);
			return data;
		}
	}
}
