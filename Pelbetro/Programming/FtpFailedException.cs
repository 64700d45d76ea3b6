using System;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
/**
 * The connection to an ECS was to receive or send FTP data, but for
 * some reason the data transfer failed.
 */
public class FtpFailedException : ConnectionException
{
	internal FtpFailedException(Exception inner)
		: base(inner)
	{
	}
}
}
