/*
 * Downloads traffic information and keeps the bytes of the final record after its first byte, the
 * command code.
 */
using Pelbetro.Programming.Packets;

using FENROREX.Primitives;

using System;

namespace Pelbetro.Programming {
	public class TrafficInfoDownload : DownloadTransaction {

		public TrafficInfoDownload() : base(Command.PC_TIST, Command.PC_TIDM, 
			Command.PC_TIEX, DeviceClass.MaintenanceTerminal) {
		}

		private byte[] _data;

		override internal TransactionStatus onExecuted(Message m, EndianAware streamer) {
			// A 10-byte record yields 9 data bytes; a 1-byte record yields an empty array.
			_data = new byte[m.Record.Length - 1];
			Array.Copy(m.Record, 1, _data, 0, _data.Length);
			return TransactionStatus.Complete;
		}
	}
}
