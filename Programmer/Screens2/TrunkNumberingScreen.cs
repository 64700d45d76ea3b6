using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for TrunkNumberingScreen.
	/// </summary>
	public class TrunkNumberingScreen : TrunkAbstractScreen
	{
		public TrunkNumberingScreen()
		{
			CaptionText = "Trunk Access Number";

			// #651326: tweak Access No. so that it is not ignored on row paste
			Binders[Binders.Count - 1].IgnoreOnRowPaste = false;
		}

	} // TrunkNumberingScreen
}
