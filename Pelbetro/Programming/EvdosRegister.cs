using FENROREX.Primitives;
namespace Pelbetro.Programming {
  /// <summary>
  /// Identifies a register in Evdos. 
  /// This must be a contiguous range of registers.
  /// </summary>
  public sealed class EvdosRegister
    : EvdosMemoryType {

    private readonly int _number;
    private readonly int _e1;
    private readonly int _e2;

    public EvdosRegister(int number, int e1, int e2) {
      _number = number;
      _e1 = e1;
      _e2 = e2;
    }

    /// <summary>
    /// The 8-byte demand uses byte 1 set to 3 for the register form. The number, e1 and e2 each go
    /// in as 16 bits, at offsets 2, 4 and 6.
    /// </summary>
    byte[] EvdosMemoryType.ToDemand(EndianAware streamer) {
      byte[] result = new byte[8];
      result[0] = 27;
      result[1] = 3;
      streamer.SetInt16(result, 2, _number);
      streamer.SetInt16(result, 4, _e1);
      streamer.SetInt16(result, 6, _e2);
      return result;
    }
  }
}
