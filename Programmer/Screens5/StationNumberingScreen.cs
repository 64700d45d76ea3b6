/*
 * Station screen captioned "Station Access Number"; its last binder takes part in row paste.
 */
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens5
{
	public class StationNumberingScreen : StationAbstractScreen
	{
		public StationNumberingScreen()
		{
			base.CaptionText = "Station Access Number";
			// The base constructor has already filled Binders; an empty list would throw here.
			Binders[Binders.Count-1].IgnoreOnRowPaste = false;
		}
	}
}
