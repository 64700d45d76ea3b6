/*
 * Holds a start address and a copy of its bytes, either parsed from a reply record or copied from
 * caller data.
 */
using System;
using FENROREX.Primitives;
namespace Pelbetro.Programming {
  public class EvdosMemory {
    public readonly int Address;
    public readonly byte[] Bytes;
    internal EvdosMemory(byte[] mrex, EndianAware streamer) {
      // Record layout: 32-bit address at offset 2, 16-bit length at offset 6, data from offset 8.
      Address = streamer.GetInt32(mrex, 2);
      int length = streamer.GetInt16(mrex, 6);
      Bytes = new byte[length];
      Array.Copy(mrex, 8, Bytes, 0, length);
    }

    public EvdosMemory(int address, byte[] value) {
      Address = address;
      Bytes = (byte[])value.Clone();
    }
  }
}
