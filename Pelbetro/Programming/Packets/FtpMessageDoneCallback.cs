/*
 * Reports the end of an FTP exchange, giving the sent command, the response and any error.
 */
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.Packets
{
	public delegate void FtpMessageDoneCallback(object sender, FtpMessage command, FtpMessage response, MessageException error);
}
