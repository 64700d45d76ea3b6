using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// One row per element of item 4.81, keyed by a one-based index.
	/// </summary>
	public class JaltetraGrid481Screen : AbstractGridScreen
	{
		public JaltetraGrid481Screen()
		{
			CaptionText = "4.81";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 81), "FirstField").SetWidth(125));

			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 30;
			RowHeaderStyle = rowHeaderStyle;
		}

		protected override IList GetDataSource(Database database)
		{
			int dimension = database.Metadata.Classes[4].Items[81].Dimensions[0];
			ElementWrapper[] elements = new ElementWrapper[dimension];
			for (int i = 0; i < dimension; i++)
				elements[i] = new ElementWrapper(database, new Key(4, 81, 1+i));
			return elements;
		}
	}
}
