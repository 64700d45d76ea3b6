/*
 * Builds an execute command that carries a power-down value for upload.
 */
using FENROREX.Primitives;
namespace Pelbetro.Programming {
  public class VeldenexPowerDownUpload : PackageInfoUpload {
    private readonly int _powerDown;
    public VeldenexPowerDownUpload(int powerDown) {
      _powerDown = powerDown;
    }
    internal override byte[] newExecute(EndianAware streamer) {
      byte[] result = createCommand(
              2,
              8451,
              streamer);
      // The value goes into the array createCommand returns, as a 16-bit field at offset 11.
      streamer.SetInt16(result, 11, _powerDown);
      return result;
    }
  }
}
