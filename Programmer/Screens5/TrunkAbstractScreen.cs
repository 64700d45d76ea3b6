using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
namespace Programmer.Screens5
{
	/// <summary>
	/// Grid of trunk records; the row header shows each trunk's TrunkID, and only item 2 of class
	/// 11 is editable, with paste auto-incrementing it down the rows.
	/// </summary>
	public class TrunkAbstractScreen : AbstractGridScreen
	{
		public TrunkAbstractScreen()
		{
			// Define the screen caption
			CaptionText = "Trunks";

			// ********************************************
			// Define column bindings
			// ********************************************
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 2), "Item2").SetAutoIncrementOnPaste().SetWidth(85));
 
			// ********************************************
			// Define the non-mapped column styles and add 
			// to the style list.  These columns will not
			// be bound to an ArrayBinder.
			// ********************************************
			DataGridColumnStyle headerColumn = new DataGridTextBoxColumn();
			headerColumn.HeaderText = "Log #";
			// MappingName must match a property on the objects returned by GetJaltetraTrunks, or
			// the header column shows nothing.
			headerColumn.MappingName = "TrunkID";
			headerColumn.ReadOnly = true;
			headerColumn.Width = 34;
			RowHeaderStyle = headerColumn;
		}

		protected override IList GetDataSource(Database database)
		{
			SettingsFactory factory = new SettingsFactory(database);
			return factory.GetJaltetraTrunks();
		}
	}
}
