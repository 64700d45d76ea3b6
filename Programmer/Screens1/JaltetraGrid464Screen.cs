/*
 * Shows class 4 item 64 as a single column, with one ElementWrapper per Dimensions[0] entry built
 * directly into an array.
 */
using System.Collections;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;
using Pelbetro.Metadata;


namespace Programmer.Screens1
{
	public class JaltetraGrid464Screen : AbstractGridScreen
	{
		public JaltetraGrid464Screen() : base()
		{
			base.CaptionText = "4.64"; 
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 64), "FirstField").SetWidth(125));

			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 30;
			base.RowHeaderStyle = (DataGridColumnStyle) rowHeaderStyle;			
		}
		protected override IList GetDataSource(Database database)
		{
			int dimension = database.Metadata.Classes[4].Items[64].Dimensions[0];
			ElementWrapper[] elements = new ElementWrapper[dimension];
			for (int i = 0; i < dimension; i++)
			{
				// Key IDs start at 1, so position 0 wraps Key(4, 64, 1).
				elements[i] = new ElementWrapper(database, new Key(4, 64, 1+i));
			}
			return elements;
		}
	}
}
