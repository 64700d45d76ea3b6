/*
 * Shows class 4 item 12 as three columns over one list of ElementWrapper rows, with one row per
 * Dimensions[0] entry. The list creates each row for key (4, 12, ID). The second and third binders
 * select field numbers 1 and 2 of the same entry, and the first uses the descriptor's default
 * field.
 */
using System.Collections;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;

namespace Programmer.Screens1
{
	public class JaltetraGrid412Screen : AbstractGridScreen
	{
		#region class JaltetraGrid412
		private sealed class JaltetraGrid412 : Models.List
		{
			private readonly Database _database;
			public JaltetraGrid412(Database database) : base(typeof(ElementWrapper), database.Metadata.Classes[4].Items[12].Dimensions[0], 1)
			{
				_database=database;
			}

			protected override object createObject(int ID)
			{
				// One wrapper per row: ID 3 wraps Key(4, 12, 3).
				return new ElementWrapper(_database, new Key(4, 12, ID));
			}

			protected override int getId(object value)
			{
				return ((ElementWrapper) value).ID;
			}
		}
		#endregion

		public JaltetraGrid412Screen() : base()
		{
			base.CaptionText = "4.12"; 
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 12), "FirstField").SetWidth(175));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 12), "SecondField").SetFieldNumber(1).SetWidth(210));
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 12), "ThirdField").SetFieldNumber(2).SetWidth(185));

			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			// The row header maps to E1, not ID.
			rowHeaderStyle.MappingName = "E1";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 30;
			base.RowHeaderStyle = (DataGridColumnStyle) rowHeaderStyle;			
		}

		protected override IList GetDataSource(Database database)
		{
			return new JaltetraGrid412(database);
		}

	}
}
