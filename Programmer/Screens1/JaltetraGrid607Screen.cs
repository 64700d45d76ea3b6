/*
 * Shows class 6 item 7 as a two-column grid, with one row per index of dimension 0 and a fixed
 * caption. Rows are ElementWrapper objects built from key (6, 7, id), not a row class of this
 * screen. The two columns bind to FirstField and SecondField of those wrappers, and the second
 * column uses field number 1.
 */
using System.Collections;
using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens1
{
	public class JaltetraGrid607Screen : AbstractGridScreen {
		public JaltetraGrid607Screen() {
			CaptionText = "6.07";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 7), "FirstField").SetWidth(200));
			// SetFieldNumber(1) points this column at the element's second field.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 7), "SecondField").SetFieldNumber(1).SetWidth(210));
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}
		
		protected override IList GetDataSource(Database database) {
			return new JaltetraGrid607(database);
		}

		/// <summary>
		/// Unlike the sibling grids, this list has no ID indexer and is private, so only this
		/// screen creates it.
		/// </summary>
		private sealed class JaltetraGrid607 : List {
			private readonly Database _database;

			public JaltetraGrid607(Database database)
			: base(typeof(ElementWrapper), database.Metadata.Classes[6].Items[7].Dimensions[0], 1) {
				_database = database;
			}

			protected override object createObject(int ID) {
				// Each 1-based ID becomes one wrapper around key (6, 7, ID).
				return new ElementWrapper(_database, new Key(6, 7, ID));
			}
			
			protected override int getId(object value) {
				// The base list uses this to recover a row's ID from its wrapper.
				return ((ElementWrapper) value).ID;
			}
		}
	}
}
