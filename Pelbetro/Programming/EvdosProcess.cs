/*
 * Names an Evdos process by number and type and encodes it as a six-byte read demand.
 */
using FENROREX.Primitives;
namespace Pelbetro.Programming {
  /// <summary>
  /// Identifies of a specific Evdos process.
  /// </summary>
  public sealed class EvdosProcess
    : EvdosMemoryType {

    private readonly int _number;
    private readonly ProcessType _type;

    public EvdosProcess(int number, ProcessType pt) {
      _number = number;
      _type = pt;
    }

    byte[] EvdosMemoryType.ToDemand(EndianAware streamer) {
      byte[] result = new byte[6];
      result[0] = 27;
      // Byte 0 is always 27 and byte 1 picks the target kind: 1 address, 2 process, 3 register.
      // Number and type follow as 16-bit fields.
      result[1] = 2;
      streamer.SetInt16(result, 2, _number);
      streamer.SetInt16(result, 4, (int)_type);
      return result;
    }
  }
}
