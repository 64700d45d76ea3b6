using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// The system's voice mail / auto attendant port parameters (class 4 item 71): DTMF speed,
	/// packet pause times, disconnect signal, trunk ID packet, loop open duration and mailbox length.
	/// </summary>
	public class SystemVMAAIntegrationParamScreen : AbstractFormScreen
	{
		public SystemVMAAIntegrationParamScreen()
			: base(
			new Key(4, 71, 10),
			new Key(4, 71, 11),
			new Key(4, 71, 12),
			new Key(4, 71, 13),
			new Key(4, 71, 14),
			new Key(4, 71, 15),
			new Key(4, 71, 16)
			) { }
	}
}
