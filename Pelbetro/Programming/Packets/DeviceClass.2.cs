namespace Pelbetro.Programming.Packets
{
	/// <summary>
	/// Devices that can accept and respond to PPU requests.  Not every device will handle
	/// every type of PPU request, however, since protocol obviously varies from device to
	/// device.
	/// </summary>
	public enum DeviceClass : int
	{
		ProgrammingTerminal		= 0x21,
		MaintenanceTerminal		= 0x22,
		Debugger				= 0x40,
		TrafficManager			= 0x80,
		MailCenter				= 0x81,
	}
}
