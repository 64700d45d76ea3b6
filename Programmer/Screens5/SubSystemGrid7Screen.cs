/*
 * Lists one row for each first-index position of item 61 in class 28. Each row reads and writes
 * the first field of items 61 and 62 at that position, so item 62 is taken to have the same number
 * of positions. Rows are numbered from 1, and the number appears in the "#" row header through ID.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class SubSystemGrid7Screen : AbstractGridScreen {

		public SubSystemGrid7Screen() {
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 61), "Item61"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 62), "Item62"));

			RowHeaderStyle = new DataGridTextBoxColumn() { 
				HeaderText = "#", 
				MappingName = "ID", 
				ReadOnly = true, 
				Width = 40 };
		}

		/// <summary>
		/// Creation of the DataSource object
		/// </summary>
		/// <param name="database">Pelbetro Database representing the Keys in the dataset.</param>
		/// <returns>A collection treated as a DataSource for the grid.</returns>
		protected override IList GetDataSource(Database database) {
			int n1 = database.Metadata.Classes[28].Items[61].Dimensions[0];

			MyRowData[] rowData = new MyRowData[n1];

			for (int i1 = 0; i1 < n1; i1++) {
				// Row IDs are one-based: array slot 0 holds element 1.
				rowData[i1] = new MyRowData(1 + i1, database);
			}

			return rowData;
		}

		private sealed class MyRowData : IObjectID {
			private readonly Database _db;

			private readonly int _e1;

			private readonly Key _item61;
			private readonly Key _item62;

			public MyRowData(int e1, Database db) {
				_db = db;
				_e1 = e1;

				// The keys are built once per row. The properties read and write the database on
				// every access, so the grid always shows the stored values.
				_item61 = new Key(28, 61, e1);
				_item62 = new Key(28, 62, e1);
			}

			#region IObjectID Members

			public int ID {
				get { return _e1; }
			}

			#endregion

			#region Data Read Members

			public string Item61 {
				get { return _db[_item61][0]; }
				set { _db[_item61][0] = value; }
			}

			public string Item62 {
				get { return _db[_item62][0]; }
				set { _db[_item62][0] = value; }
			}

			#endregion
		}
	}
}
