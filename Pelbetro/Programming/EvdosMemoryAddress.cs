using FENROREX.Primitives;
using System.Globalization;
namespace Pelbetro.Programming {
  /// <summary>
  /// Identifies an address in Evdos's memory.
  /// </summary>
  public sealed class EvdosMemoryAddress
    : EvdosMemoryType {

    private readonly int _address;

    /// <summary>
    /// Construct an address from a hexidecimal string.
    /// </summary>
    /// <param name="hexAddress">Hex address to parse.</param>
    /// <exception cref="System.Exception">hexAddress cannot be parsed
    /// as a hexidecimal number</exception>
    public EvdosMemoryAddress(string hexAddress)
      : this(int.Parse(hexAddress, NumberStyles.HexNumber)) {
    }

    /// <summary>
    /// Construct an address from a natural number.
    /// </summary>
    /// <param name="address">Address to contain.</param>
    public EvdosMemoryAddress(int address) {
      _address = address;
    }

    public int Address {
      get { return _address; }
    }

    /// <summary>
    /// The 6-byte demand starts with 27, as in every request type. Byte 1 set to 1 marks the
    /// address form, unlike 2 for a process and 3 for registers. Bytes 2 to 5 hold the address in
    /// the streamer's byte order.
    /// </summary>
    byte[] EvdosMemoryType.ToDemand(EndianAware streamer) {
      byte[] result = new byte[6];
      result[0] = 27;
      result[1] = 1;
      streamer.SetInt32(result, 2, _address);
      return result;
    }
  }
}
