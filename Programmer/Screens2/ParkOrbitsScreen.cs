/*
 * Grid screen for park orbit numbering. Two column binders map item numbers to row properties, a
 * read-only header column shows each row's ID, and GetDataSource builds the rows from the
 * database.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class ParkOrbitsScreen : AbstractGridScreen
	{
		public ParkOrbitsScreen()
		{
			CaptionText = "Park Orbits Numbering";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7, 1), "AccessNumber").SetAutoIncrementOnPaste());
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 24), "Usage").SetWidth(100));

			// The row header column reads the ID property and is read-only, so users cannot edit
			// row identifiers.
			var style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}

		protected override IList GetDataSource(Database database)
		{
			return new ParkOrbitList(database);
		}
	}
}
