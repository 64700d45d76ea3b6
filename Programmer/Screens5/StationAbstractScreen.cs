using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
	/// <summary>
	/// Grid of station records; the row header shows StationID and item 2 of class 10 is editable,
	/// auto-incrementing on paste.
	/// </summary>
	public class StationAbstractScreen : AbstractGridScreen
	{
		public StationAbstractScreen()
		{
			// Define the screen caption
			CaptionText = "Stations";

			// ********************************************
			// Define column bindings
			// ********************************************
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,2), "Item2").SetAutoIncrementOnPaste().SetWidth(85));
 
			// ********************************************
			// Define the non-mapped column styles and add 
			// to the style list.  These columns will not
			// be bound to an ArrayBinder.
			// ********************************************
			DataGridColumnStyle headerColumn = new DataGridTextBoxColumn();
			headerColumn.HeaderText = "Log #";
			// Must match a property on the objects from GetJaltetraStations.
			headerColumn.MappingName = "StationID";
			headerColumn.ReadOnly = true;
			headerColumn.Width = 34;
			RowHeaderStyle = headerColumn;
		}

		protected override IList GetDataSource(Database database)
		{
			SettingsFactory factory = new SettingsFactory(database);
			return factory.GetJaltetraStations();
		}

	}
}
