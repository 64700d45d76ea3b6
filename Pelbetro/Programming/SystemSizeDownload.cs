/*
 * Downloads the system size with the PC_CIST/PC_CIDM/PC_COEX exchange and stores four counts in
 * the one SystemSize object that Size exposes.
 */
using Pelbetro.Data;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;


namespace Pelbetro.Programming {
	public class SystemSizeDownload : DownloadTransaction {
		public SystemSizeDownload() : base(Command.PC_CIST, Command.PC_CIDM, 
			Command.PC_COEX, DeviceClass.ProgrammingTerminal) {
		}

		private SystemSize systemSize = new SystemSize();

		public SystemSize Size { get { return systemSize; } }

		internal override TransactionStatus onExecuted(Message m, EndianAware streamer) {
			// After the code byte, four Int16 values sit at offsets 1, 3, 5 and 7, so the record
			// needs at least 9 bytes.
			systemSize.TotalPortCount = streamer.GetInt16(m.Record, 1);
			systemSize.SubSystemCount = streamer.GetInt16(m.Record, 3);
			systemSize.StationCount = streamer.GetInt16(m.Record, 5);
			systemSize.TrunkCount = streamer.GetInt16(m.Record, 7);
			return TransactionStatus.Complete;
		}
	}
}
