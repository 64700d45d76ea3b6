/*
 * Extends the station grid with door-phone columns: a read-only "1.9 Device" column and editable
 * items 10.26 and 10.28. Its rows come from the door-phone station list.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
	public class StationDoorPhoneScreen : StationAbstractScreen
	{
		public StationDoorPhoneScreen()
		{
			Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "DeviceDefinition")
				.SetReadOnly()
				.SetHeaderText("1.9 Device"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 26), "Item26"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 28), "Item28"));
		}

		protected override IList GetDataSource(Database database)
		{
			SettingsFactory factory = new SettingsFactory(database);
			return factory.GetJaltetraDoorPhoneStations();
		}

		/// <summary>
		/// Matches the editable columns: 10.2 from the base constructor plus 10.26 and 10.28. The
		/// read-only 1.9 column is not listed.
		/// </summary>
		public override Pelbetro.Data.Key[] GetElementKeys()
		{
			return new Pelbetro.Data.Key[]
				{
					new Pelbetro.Data.Key(10, 2),
					new Pelbetro.Data.Key(10, 26),
					new Pelbetro.Data.Key(10, 28)
				};
		}
	}
}
