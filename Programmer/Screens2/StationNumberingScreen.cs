/*
 * Reuses the station grid under its own caption.
 */
using System.Windows.Forms;

using Pelbetro.Metadata;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for StationNumberingScreen.
	/// </summary>
	public class StationNumberingScreen:StationAbstractScreen
	{
        public StationNumberingScreen()            
        {
            this.CaptionText = "Station Access Number";
            // The base constructor has already added its binders, so Count - 1 is the Abbreviation
            // binder. Clearing its flag lets that column take part in row paste. Adding a binder
            // after Abbreviation in the base would move this index.
            this.Binders [Binders.Count - 1].IgnoreOnRowPaste = false;
        }
    }
}
