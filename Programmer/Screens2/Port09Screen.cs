/*
 * Sets up the inherited logical port screen with the number 9 and gives it a caption.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Screens2;

namespace Programmer.Screens2
{
	public class Port09Screen : PortLogicalScreen
	{
		public Port09Screen() : base(9)
		{
			CaptionText = "Station Port Definitions";
		}
	}
}
