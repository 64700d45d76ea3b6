/*
 * Adds four columns for items 8 to 11 of class 29 to the trunk-group grid, the first three 120
 * wide and the last 100; with no GetDataSource override it keeps the data source its base classes
 * supply.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	public class TrunkGroup29FeaturesScreen : TrunkGroupAbstractScreen
	{
		public TrunkGroup29FeaturesScreen()
		{
			CaptionText = "Trunk Group Features";

			// Binders BCA, CP #, ED, IPDH -- from class 29, fields 8-11

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(29, 8), "BChannelAssignment").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(29, 9), "CallingPartyNumber").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(29, 10), "EmergencySendDial").SetWidth(120));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(29, 11), "IPDeviceHandler").SetWidth(100));
		}
	}
}
