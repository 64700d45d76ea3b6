using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// The station port definitions (item 1.9) of the Begin EU branch of the Jaltetra item map.
	/// </summary>
	public class Port09BeginEUScreen : PortLogicalScreen
	{
		public Port09BeginEUScreen() : base(9)
		{
			CaptionText = "Station Port Definitions";
		}
	}
}
