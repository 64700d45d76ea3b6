/*
 * Immutable FTP request holding the command, the parameter and an optional payload, plus the wire
 * line built once in the constructor.
 */
namespace Pelbetro.Programming.Packets {
	public class FtpMessage {
		private readonly string command;
		private readonly string parameter;
		private readonly string ftpCommand;
		private readonly byte[] bytes;
		public FtpMessage(string command, string parameter)
			: this(command, parameter, null) { }
		public FtpMessage(string command, string parameter, byte[] bytes) {
			this.command = command;
			this.parameter = parameter;
			this.bytes = bytes;
			// The line is the command, a space, the parameter and CRLF, e.g. "STOR a.bin\r\n"; a
			// null parameter yields "STOR \r\n".
			this.ftpCommand = command + " " + parameter + "\r\n";
		}
		public string Command {
			get { return command; }
		}
		public string Parameter {
			get { return parameter; }
		}
		public byte[] Bytes {
			get { return bytes; }
		}
		public string FTPCommand {
			get { return ftpCommand; }
		}
	}
}
