/*
 * Splits a download reply into 32-byte entries and sets the ACD flag when any entry begins with
 * the 16-bit value 22, read in the supplied streamer's byte order. ToString reports that flag.
 */
using System;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
  public class ManagementDownload : DownloadTransaction
  {
    public ManagementDownload()
        : base(Command.PC_PIST, Command.PC_PIDM, Command.PC_PIEX, DeviceClass.MaintenanceTerminal)
    {
    }

    /// <summary>
    /// Returns true if the response transaction contains an ACD sequence; else returns false.
    /// </summary>
    public bool ACD
    {
        get
        {
            return _acd;
        }
    }

    public override string ToString()
    {
      return string.Format("ManagementDownload[ ACD:{0} ]", ACD);
    }

    internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
    {
      // The first two bytes are skipped, and integer division drops a partial tail. A 70-byte
      // record gives (70-2)/32 = 2 entries, and its last 4 bytes are ignored.
      int count = (m.Record.Length - 2) / 32;
      _data = new byte[count][];
      for (int i = 0; i < count; i++)
      {
        _data[i] = new byte[32];
        Array.Copy(m.Record, 2 + i * 32, _data[i], 0, 32);
        if (22 == streamer.GetInt16(_data[i], 0))
        {
          // Once set, the flag stays true for later entries and later calls on this instance.
          _acd = true;
        }
      }
      return TransactionStatus.Complete;
    }

    private byte[][] _data;
    private bool _acd = false;
  }
}
