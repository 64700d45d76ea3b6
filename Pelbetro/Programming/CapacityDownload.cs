/*
 * Keeps a download reply: onExecuted stores every record byte after the first and reports
 * completion, and ToString gives the stored length in hex, or "no data" before any reply.
 */
using System;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
  public class CapacityDownload : DownloadTransaction
  {
    public CapacityDownload()
        : base(Command.PC_SPST, Command.PC_SPDM, Command.PC_SPEX, DeviceClass.MaintenanceTerminal)
    {
    }
    public override string ToString()
    {
        if (_data != null)
        {
            return String.Format("CapacityDownload[ length:0x{0:x} ]", _data.Length);
        }
        else
        {
            return String.Format("CapacityDownload[ {0} ]", "no data");
        }
    }
    internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
    {
      // A 5-byte record stores 4 bytes. An empty record gives a size of -1, and the allocation
      // throws.
      _data = new byte[m.Record.Length - 1];
      Array.Copy(m.Record, 1, _data, 0, _data.Length);
      return TransactionStatus.Complete;
    }

    private byte[] _data;
  }
}
