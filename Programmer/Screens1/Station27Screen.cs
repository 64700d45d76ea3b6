/*
 * Shows item 10.27 as one repeated, centered column in extension mode. It replaces the inherited
 * rows with the list returned by SettingsFactory.GetJaltetraDoorPhoneStations for the same
 * database.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Station27Screen.
	/// </summary>
	public class Station27Screen : StationAbstractScreen
	{
		public Station27Screen()
		{
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 27), "RingingStations").SetRepeated(ColumnRepetition.ArrayOneD).SetExtensionMode().SetWidth(40).SetAlignment(HorizontalAlignment.Center));
		}

		protected override IList GetDataSource(Database database)
		{
			return new SettingsFactory(database).GetJaltetraDoorPhoneStations();
		}
	}
}
