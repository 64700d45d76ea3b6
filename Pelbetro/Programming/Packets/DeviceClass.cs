/*
 * Device class codes; Message.ToString reads one big-endian from a record's first two bytes.
 */
namespace Pelbetro.Programming.Packets
{
	public enum DeviceClass
	{
		Server					= 0x0010,
		ECS						= 0x0020,
		ProgrammingTerminal		= 0x0021,
		MaintenanceTerminal		= 0x0022,
		TrafficPCs				= 0x0030,
		FlashExpress_Disk		= 0x0040,
		Terminal_TrafficCopter	= 0x0050,
		FCS						= 0x0061
	}
}
