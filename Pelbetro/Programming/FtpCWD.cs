/*
 * FTP transaction that changes directory: it sends CWD with the directory and ignores the
 * response.
 */
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	public class FtpCWD : FtpTransaction
	{
		private const string Command = "CWD";

		readonly private string directory;	

		public FtpCWD(string directory)
		{
			this.directory = directory;
		}

		internal override FtpMessage getCommand()
		{
			return new FtpMessage(Command, directory);
		}

		internal override void setResponse(FtpMessage m){}
	}
}
