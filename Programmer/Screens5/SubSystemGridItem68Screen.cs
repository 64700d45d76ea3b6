/*
 * Shows item 68 of class 28 as a single-column grid. GetDataSource reads the item's first
 * dimension from the metadata and builds one row per index. Each row builds its key once from its
 * 1-based index. The Item68 property then reads and writes the database through that key, so the
 * grid holds no copy of the value.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5 {

    /// <summary>
    /// Summary description for SubSystemGridItem68Screen.
    /// </summary>
    public class SubSystemGridItem68Screen : AbstractGridScreen {
        public SubSystemGridItem68Screen() {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 68), "Item68"));
            RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn {
                ReadOnly = true,
                MappingName = "ID",
                HeaderText = "#",
                Width = 40
            };
        }

        protected override IList GetDataSource(Database database) {
            // The metadata dimension sets the row count. A dimension of 0 yields an empty array
            // and no rows.
            int count = database.Metadata.Classes[28].Items[68].Dimensions[0];
            MyRowData[] arr = new MyRowData[count];
            for (int e1 = 0; e1 < count; e1++) {
                // The loop index is zero-based, but row IDs start at 1. With a count of 3, the
                // rows get IDs 1, 2 and 3.
                arr[e1] = new MyRowData(1 + e1, database);
            }
            return arr;
        }

        sealed private class MyRowData : IObjectID {
            private readonly Database _db;
            private readonly int _e1;
            private readonly Key _item68;

            public MyRowData(int e1, Database db) {
                _db = db;
                _e1 = e1;
                // The row number goes into the key's third part, so row 2 addresses key 28-68-2.
                _item68 = new Key(28, 68, e1);
            }

            public int ID {
                get { return _e1; }
            }

            public string Item68 {
                // Only field 0 of the stored value is shown and edited.
                get { return _db[_item68][0]; }
                set { _db[_item68][0] = value; }
            }
        }
    }

}
