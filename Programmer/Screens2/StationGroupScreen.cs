/*
 * Adds four group-assignment columns to the station grid inherited from StationAbstractScreen. The
 * item 10-22 column is also marked with SetIgnoreOnRowPaste.
 */
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class StationGroupScreen : StationAbstractScreen
	{
		public StationGroupScreen()
		{
			CaptionText = "Station Group";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 51), "CallPickUpGrp"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 50), "ICMGrp"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 49), "MeetMeAnswerGrp"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 22), "IncomingCOAccessGrp").SetIgnoreOnRowPaste());
		}
	}
}
