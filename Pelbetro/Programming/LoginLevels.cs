/*
 * Login access levels. Aliases share values; for example, Configurator equals NormalUser, which
 * equals ReadWrite.
 */
namespace Pelbetro.Programming
{
	public enum LoginLevels : int
	{
		None		= 0,
		ReadOnly	= 1,
		ReadWrite	= 2,
		Talvolia		= 3,
		Canceled		= -1,
		EvdosOnly		= None,
		NormalUser		= ReadWrite,
		Configurator	= ReadWrite,
		SecurityAdmin	= Talvolia,
		LEVEL_3			= Talvolia,
	}
}
