/*
 * Grid screen for class 28 items that take a single first index: one row per index value, with six
 * bound columns. GetDataSource sizes the row array from item 28.6 and numbers the rows from 1.
 * Each row object builds one key per item and reads or writes field 0 of that element on every
 * property access, so edits go straight to the database.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
namespace Programmer.Screens5
{
    public class SubSystemGrid1Screen : AbstractGridScreen
    {
        public SubSystemGrid1Screen()
        {
            // Each binder names the MyRowData property that its column reads and writes.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 6), "Item6"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 7), "Item7"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 9), "Item9"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 13), "Item13"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 14), "Item14"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 51), "Item51"));
            // The row header shows the one-based row ID, read-only.
            RowHeaderStyle = new DataGridTextBoxColumn
            {
                HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 40
            };
        }

        protected override IList GetDataSource(Database database)
        {
            // Only item 28.6's first dimension sets the row count, and the other items are read
            // with the same index values; a count of 0 gives an empty grid.
            int count = database.Metadata.Classes[28].Items[6].Dimensions[0];
            var rows = new MyRowData[count];
            for (int i = 0; i < count; i++)
            {
                rows[i] = new MyRowData(i + 1, database);
            }
            return rows;
        }

        /// <summary>
        /// Exposes ID for the row header and one string property per item.
        /// </summary>
        private sealed class MyRowData : IObjectID
        {
            private readonly Database _db;
            private readonly int _e1;
            private readonly Key _item6;
            private readonly Key _item7;
            private readonly Key _item9;
            private readonly Key _item13;
            private readonly Key _item14;
            private readonly Key _item35;
            private readonly Key _item51;

            public MyRowData(int e1, Database db)
            {
                _db = db;
                _e1 = e1;
                // Keys are built once per row, so row e1 = 3 addresses (28, 6, 3), (28, 7, 3) and
                // so on.
                _item6 = new Key(28, 6, e1);
                _item7 = new Key(28, 7, e1);
                _item9 = new Key(28, 9, e1);
                _item13 = new Key(28, 13, e1);
                _item14 = new Key(28, 14, e1);
                _item35 = new Key(28, 35, e1);
                _item51 = new Key(28, 51, e1);
            }

            public int ID
            {
                get { return _e1; }
            }

            public string Item6
            {
                // Each get reads field 0 of the element, and each set writes it back at once.
                get { return _db[_item6][0]; }
                set { _db[_item6][0] = value; }
            }

            public string Item7
            {
                get { return _db[_item7][0]; }
                set { _db[_item7][0] = value; }
            }

            public string Item9
            {
                get { return _db[_item9][0]; }
                set { _db[_item9][0] = value; }
            }

            public string Item13
            {
                get { return _db[_item13][0]; }
                set { _db[_item13][0] = value; }
            }

            public string Item14
            {
                get { return _db[_item14][0]; }
                set { _db[_item14][0] = value; }
            }

            public string Item35
            {
                get { return _db[_item35][0]; }
                set { _db[_item35][0] = value; }
            }

            public string Item51
            {
                get { return _db[_item51][0]; }
                set { _db[_item51][0] = value; }
            }
        }
    }
}
