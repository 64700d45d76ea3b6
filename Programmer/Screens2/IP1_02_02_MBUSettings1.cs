/*
 * Sets up the MBU Ethernet settings screen by passing the numbers 1, 6, 8 and 7 to the shared MBU
 * settings base screen.
 */
using Programmer.Branding;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Models;
using Programmer.Controls;
using System.Windows.Forms;

namespace Programmer.Screens2
{
    public class IP1_02_02_MBUSettings1 : IP1_02_02_MBUAbstractSettings
    {
        
		    public IP1_02_02_MBUSettings1() : base( new int[]{1,6,8,7})
		    {
		      CaptionText = "MBU Ethernet Settings";
		    }

    }
}
