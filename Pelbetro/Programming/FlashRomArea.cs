using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	/// <summary>
	/// Each value holds the area number as the terminal expects it.
	/// </summary>
	public enum FlashRomArea : int	// area names as used on the terminal
	{
		Lan1Mac			= 0x0101,
		Lan2Mac			= 0x0102,
		CcsuSystemId	= 0x0103,
		BootProgram		= 0x0104,
		BootIpAddress	= 0x0106,
		CcuSerialNumber	= 0x0203,
	}
}
