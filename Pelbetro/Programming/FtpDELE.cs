using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
/**
 * Ask ECS to delete a file.
 */
public class FtpDELE : FtpTransaction
{
	private const string Command = "DELE";

	private readonly string filename;

	/**
	 * Create a FtpDELE with the argument.
	 * @param filename the file to delete
	 */
	public FtpDELE(string filename)
	{
		this.filename = filename;
	}

	internal override FtpMessage getCommand()
	{
		return new FtpMessage(Command, this.filename);
	}

	/// <summary>
	/// The reply carries nothing to store; reaching here means the delete succeeded.
	/// </summary>
	internal override void setResponse(FtpMessage m) { }
}
}
