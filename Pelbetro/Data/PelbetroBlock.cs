namespace Pelbetro.Data
{
	/// <summary>
	/// This enum describes the different memory regions that we must be able to key into in an integrated
	/// system.
	/// </summary>
	public enum PelbetroBlock
	{
		/// <summary>
		/// Values are listed out of order, but each is set explicitly; CB is 1 and IP is 2.
		/// </summary>
		EVDOS = 0, IP = 2, CB = 1, Register = 3, VM = 4, OPT=5, TDM = 6, ECSInfo = 7,
		// Other names the callers use for the same regions.
		Evdos = 0, None = 0, System = 0, SystemBlock = 0, PBX = 0, Pelbetro = 0, ClassBase1 = 0, Header = 0,
		Sys = 1, C = 1, CBBlockFile1 = 1, CBUnit = 1, Unknown = 1, DefinitionBlock = 1, KSU = 1, Configuration = 1,
		CPU = 1, File1 = 1, Location = 1, Production = 1, Hardware = 1, Common = 1, Info = 1,
		Ip = 2, GEN = 2, MODERN = 2, IPFile = 2, B1 = 2, LocalConectivity = 2, PG1S = 2, X = 2, Block2 = 2,
		Advanced = 2, IPBlock = 2, Network = 2, FILE1 = 2, CfgPQ = 2, BL = 2, IPTRKBlock = 2, IPMBU = 2,
		Family = 2, Neighborhood1 = 2,
		Registry = 3, Voice = 4, VoiceMail = 4, Program = 4, OptRtPreferences = 5,
		TDMBlockFile1 = 6, TDMB = 6, ILA = 6, ECS = 7, SOFTWARE_BUILD = 7,
		// Regions that the program leaves out of its trees and transfers.
		LAN = 8, LAN2 = 9, PelbetroCmd = 10, Profile = 11, Boss = 12, Pims = 13, Debug = 14, Other = 15, ECRF = 16
	}
}
