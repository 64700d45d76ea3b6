/*
 * Logical port screen that passes 11 to its base and sets the caption.
 */
using System.Windows.Forms;
using Pelbetro.Data;

namespace Programmer.Screens2
{

	public class Port11Screen : PortLogicalScreen
	{
		public Port11Screen()
			: base(11)
		{
			CaptionText = "Trunk Port Definitions";
		}
	}
}
