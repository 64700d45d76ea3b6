/*
 * Issues an FTP STOR for one filename, optionally carrying a byte payload; the one-argument form
 * passes null bytes, and the reply is ignored.
 */
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming {
	public class FtpSTOR : FtpTransaction {
		private const string Command = "STOR";
		private readonly string filename;
		private readonly byte[] bytes;

		public FtpSTOR(string filename) : this(filename, null) {}

		public FtpSTOR(string filename, byte[] bytes) {
			this.filename = filename;
			this.bytes = bytes;
		}

		internal override Packets.FtpMessage getCommand() {
			return new FtpMessage(Command, filename, bytes);
		}

		internal override void setResponse(FtpMessage m) {
		}
	}
}
