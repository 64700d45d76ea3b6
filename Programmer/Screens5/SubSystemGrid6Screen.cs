/*
 * Shows items 59 and 60 of class 28 as a grid with one row per index of item 59's first dimension.
 * GetDataSource reads that dimension from the metadata and fills an array of row objects, each
 * holding one precomputed key per column. The grid gets and sets cells through the row properties,
 * and each of those goes straight to the database indexer.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5 {
	/// <summary>
	/// Summary description for SubSystemGrid6Screen.
	/// </summary>
	public class SubSystemGrid6Screen : AbstractGridScreen {
		public SubSystemGrid6Screen() {
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 59), "Item59"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 60), "Item60"));
			RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn {
				ReadOnly = true,
				MappingName = "ID",
				HeaderText = "#",
				Width = 40
			};
		}

		protected override IList GetDataSource(Database database) {
            // The row count comes from item 59's first dimension alone. If that dimension is 0,
            // the grid is empty.
            int count = database.Metadata.Classes[28].Items[59].Dimensions[0];
			MyRowData[] arr = new MyRowData[count];
			for (int e1 = 0; e1 < count; e1++) {
				// Rows are numbered from 1. With a count of 4, array slots 0 to 3 hold IDs 1 to 4,
				// and each ID is also the key's third part.
				arr[e1] = new MyRowData(1 + e1, database);
			}
			return arr;
		}

		sealed private class MyRowData : IObjectID {
			private readonly Database _db;
			private readonly int _e1;
			private readonly Key  _item59;
			private readonly Key  _item60;

			public MyRowData(int e1, Database db) {
				_db = db;
				_e1 = e1;
                _item59 = new Key(28, 59, e1);
                _item60 = new Key(28, 60, e1);
			}

			public int ID { get { return _e1; } }
            /// <summary>
            /// Both properties read or write field 0 of the value stored under their key.
            /// </summary>
            public string Item59 { get { return _db[_item59][0]; } set { _db[_item59][0] = value; } }
            public string Item60 { get { return _db[_item60][0]; } set { _db[_item60][0] = value; } }
		}
	}

}
