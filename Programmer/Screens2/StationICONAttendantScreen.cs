/*
 * Adds an LCD backlight column, bound to key (10, 70, 0, 13), to the base station grid, and fills
 * its rows with the settings factory's ICON attendant stations.
 */
using System.Collections;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{

	public class StationICONAttendantScreen : StationAbstractScreen
	{
		public StationICONAttendantScreen() : base()
		{
			//Class 10
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 13)
				, "LCDBacklight"));
		}

		protected override IList GetDataSource(Database database)
      {
		return new SettingsFactory(database).GetICONAttendantStations();
      }
	}
}
