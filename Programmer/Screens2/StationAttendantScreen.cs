/*
 * Adds to the attendant-station grid a read-only device definition from class 1 item 3 and four
 * settings from items 53 to 56 of class 10, with rows taken from
 * SettingsFactory.GetAttendantStations.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
using System.Collections;

namespace Programmer.Screens2
{
	public class StationAttendantScreen : StationAbstractScreen
	{
		public StationAttendantScreen()
		{
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 3), "DeviceDefinition").SetReadOnly());

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 53), "AutomaticHold"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 54), "CallProgressTone"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 55), "OverflowLevel"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 56), "OverflowDestination").SetExtensionMode());
		}

		protected override IList GetDataSource(Database database)
		{
            return new SettingsFactory(database).GetAttendantStations();
		}
	}
}
