using Pelbetro.Data;

namespace Pelbetro.Programming
{
	/// <summary>
	/// These are the devices the provide licensing information by
	/// examining their "Software ID and Options" element in SC DBs
	/// </summary>
	public enum LicenseDevice : int
	{
		MAT1			= 1,
		LicenseCard		= 2,
		MBU				= 3,
		WGU				= 4,
		CCSU			= 9,
	}
}
