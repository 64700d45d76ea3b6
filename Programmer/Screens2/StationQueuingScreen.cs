/*
 * Station screen that adds two columns, bound to item numbers (10, 19) and (10, 20), to the rows
 * its base class supplies.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
	
	public class StationQueuingScreen : StationAbstractScreen
	{
		public StationQueuingScreen()
		{
			CaptionText = "Station Queuing";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 19), "QueuingClass"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 20), "OffHookTrunkQueuing"));
		}
	}
}
