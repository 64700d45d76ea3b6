using Pelbetro.Data;

namespace Pelbetro.Programming
{
	/// <summary>
	/// These are the devices local to an IP block that may be reserved
	/// and/or unlocked.
	/// </summary>
	public enum IpBlockDeviceType : int
	{
		MBU,
		WGU,
	}
}
