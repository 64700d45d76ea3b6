/*
 * One row per true attendant position. The count comes from dimension 0 of item (4, 55). Each row
 * is an ElementWrapper over key (4, 55, n), and the header shows its E1. The single column edits
 * the first field in extension mode.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;

namespace Programmer.Screens2
{

	public class SystemTrueAttendantPositionScreen : AbstractGridScreen 
	{
		public SystemTrueAttendantPositionScreen() : base()
		{
			this.CaptionText = "System True Attendant Positions";

			//Left column
			DataGridTextBoxColumn clsRowHeader;
			clsRowHeader = new DataGridTextBoxColumn();
			clsRowHeader.HeaderText = "Position #";
			clsRowHeader.MappingName = "E1";
			clsRowHeader.ReadOnly = true;
			clsRowHeader.Width = 60;
			RowHeaderStyle = clsRowHeader;

			//First field
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(
				4, 55), "FirstField").SetExtensionMode());

		}

		protected override IList GetDataSource(Database database)
		{
			// For example, a dimension of 8 gives rows for keys (4, 55, 1) through (4, 55, 8).
			int nPositions = database.Metadata.Classes[4].Items[55].Dimensions[0];
			ElementWrapper[] positions = new ElementWrapper[nPositions];

			for (int i=0 ; i < nPositions ; i++ )
				positions[i] = new ElementWrapper(database, new Key(4, 55, i+1));

			return positions;
		}
	}
}
