using Pelbetro.Programming.Packets;
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
/**
 * The command to download the version number of the ECS software.
 */
public class SwVersionDownload : PackageInfoDownload
{
	public SwVersionDownload()
		: base(0x1103)
	{
	}

	/**
	 * A text string consisting of major and minor part of the version,
	 * separated by a dot
	 */
	public string Result
	{
		get
		{
			return _version;
		}
	}

	// Inherited from Object.
	public override string ToString()
	{
		return string.Format(@"SwVersionDownload[ {0} ]", this._version);
	}

	internal override void processResult(byte[] result, EndianAware streamer)
	{
		// The version is a 32-bit value at offset 11: the high 16 bits are the major part and the
		// low 16 bits the minor part, both shown in hex, so 0x00020010 gives "2.10".
		int isw = streamer.GetInt32(result, 11);
		int sw1 = isw >> 16;
		int sw2 = isw & 0xFFFF;
		this._version = string.Format(@"{0:x}.{1:x}", sw1, sw2);
	}

	private string _version;
}
}
