/*
 * Base for downloads of one numbered package-info item via the PC_PRST/PC_PRDM/PC_PREX exchange
 * with the programming terminal. Subclasses decode the final record in processResult, and that
 * step always reports completion.
 */
using FENROREX.Primitives;
using FENROREX.Win32;

namespace Pelbetro.Programming {
	abstract public class PackageInfoDownload : DownloadTransaction {
		private readonly int _dataNumber;

		internal PackageInfoDownload(int dataNumber) : 
			base(Command.PC_PRST, Command.PC_PRDM, 
			Command.PC_PREX, Packets.DeviceClass.ProgrammingTerminal) {
			_dataNumber = dataNumber;
		}

		internal override TransactionStatus onExecuted(Packets.Message m, EndianAware streamer) {
			processResult(m.Record, streamer);
			return TransactionStatus.Complete;
		}

		internal override byte[] newDemand(EndianAware streamer) {
			// The demand record is 11 bytes: 0x62, then the data number as Int16 at offset 1, with
			// the remaining bytes left zero.
			byte[] ret = new byte[11];
			ret[0] = 0x62;
			streamer.SetInt16(ret, 1, _dataNumber);
			return ret;
		}

		abstract internal void processResult(byte[] result, EndianAware streamer);
	}
}
