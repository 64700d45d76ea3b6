/*
 * Sets up a fixed-size form screen titled "Network IP Campus", whose base class receives four keys
 * that all start with item 31.
 */
using System.Drawing;

using Pelbetro.Data;

using Programmer.Controls;

namespace Programmer.Screens2
{
    public class NetworkIPCampusScreen : AbstractFormScreen
	{
        public NetworkIPCampusScreen()
            : base(new Key(31, 3),
                   new Key(31, 10),
                   new Key(31, 12),
                   new Key(31, 13))
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
            CaptionText = "Network IP Campus";
			Name = "NetworkIPCampusScreen";
            Size = new Size(296, 192); 
        }
    }
}
