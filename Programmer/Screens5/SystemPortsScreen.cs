using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
	/// <summary>
	/// System/Features/Ports: the numbers of station ports (1.06) and trunk ports (1.07).
	/// </summary>
	public class SystemPortsScreen : AbstractFormScreen
	{
		public SystemPortsScreen()
			: base(new Key(1, 6), new Key(1, 7))
		{
		}
	}
}
