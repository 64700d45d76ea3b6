using System;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
  /// <summary>APT FTP retrieve tranasaction encapsulates the RETR command</summary>
  public class FtpRETR : FtpTransaction
  {

    private const String Command = "RETR";

    private readonly String filename;
    private byte[] bytes;

    public FtpRETR(String filename)
        : this(filename, null)
    {
    }

    /// <summary>
    /// With bytes set, the payload is passed through to the FtpMessage built by getCommand.
    /// </summary>
    public FtpRETR(String filename, byte[] bytes)
    {
        this.filename = filename;
        this.bytes = bytes;
    }

    /// <summary>Bytes transferred upon retrieving file.</summary>
    public byte[] Response { get { return bytes; } }

    /// <summary>Name of file to retrieve read-only.</summary>
    public String Filename { get { return filename; } }

    /// <summary>Returns the message instance of the current transaction</summary>
    /// <returns>FTPMessage command pertaining to the transaction instance</returns>
    internal override FtpMessage getCommand()
    {
      return new FtpMessage(FtpRETR.Command, filename, bytes);
    }

    /// <summary>Sets the response message upon success</summary>
    /// <param name="m">FTPMessage</param>
    internal override void setResponse(FtpMessage m)
    {
      // Replaces any bytes given at construction with the retrieved file contents.
      bytes = m.Bytes;
    }
  }
}
