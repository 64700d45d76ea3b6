/*
 * Grid for class 27 items with one row per misc port. GetDataSource sizes an array from the
 * capacity metadata's MaxMiscPorts and fills it with JaltetraClass27 rows numbered from 1. Each
 * row builds one Key per item once and then reads or writes through the shared Database on every
 * property access, so grid edits go straight into the database. The mapping names given to the
 * binders must match the row's property names.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens1 {
    public class JaltetraClass27ItemsScreen : AbstractGridScreen {
        public JaltetraClass27ItemsScreen() {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 1), "Item1").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 2), "Item2").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 3), "Item3").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 4), "Item4").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 6), "Item6").SetWidth(180));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 7), "Item7").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 9), "Item9").SetWidth(100));
            // Item 27.11 appears as two columns: the default field as Item11_1, and field 1 as
            // Item11_2 through SetFieldNumber(1).
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 11), "Item11_1").SetWidth(50));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 11), "Item11_2").SetFieldNumber(1).SetWidth(70));

            // The row header shows each row's 1-based ID and cannot be edited.
            RowHeaderStyle = new DataGridTextBoxColumn {
                                                           HeaderText = "#",
                                                           MappingName = "ID",
                                                           ReadOnly = true,
                                                           Width = 50
                                                       };
        }

        /// <summary>
        /// With MaxMiscPorts of 3, the array holds rows with IDs 1, 2 and 3. A capacity of 0 yields
        /// an empty grid.
        /// </summary>
        protected override IList GetDataSource(Database database) {
            int max = database.Metadata.Capacity.MaxMiscPorts;
            var list = new JaltetraClass27[max];
            for (int i = 0; i < max; i++)
                list[i] = new JaltetraClass27(1 + i, database);
            return list;
        }

        /// <summary>
        /// Row object for one port. Values are never cached, so each get and set goes to the
        /// database through the keys built in the constructor.
        /// </summary>
        private sealed class JaltetraClass27 : IObjectID {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _item1, _item2, _item3, _item4, _item6, _item7, _item9, _item10, _item11;

            /// <summary>
            /// The row ID becomes the third key component. For ID 5 the item 6 key is (27, 6, 5).
            /// </summary>
            public JaltetraClass27(int id, Database db) {
                _db = db;
                _id = id;
                _item1 = new Key(27, 1, id);
                _item2 = new Key(27, 2, id);
                _item3 = new Key(27, 3, id);
                _item4 = new Key(27, 4, id);
                _item6 = new Key(27, 6, id);
                _item7 = new Key(27, 7, id);
                _item9 = new Key(27, 9, id);
                _item10 = new Key(27, 10, id);
                _item11 = new Key(27, 11, id);
            }

            public int ID {
                get { return _id; }
            }

            /// <summary>
            /// Each ItemN property reads and writes field 0 of its item's value for this row.
            /// </summary>
            public string Item1 {
                get { return this._db[this._item1][0]; }
                set { this._db[this._item1][0] = value; }
            }

            public string Item2 {
                get { return this._db[this._item2][0]; }
                set { this._db[this._item2][0] = value; }
            }

            public string Item3 {
                get { return this._db[this._item3][0]; }
                set { this._db[this._item3][0] = value; }
            }

            public string Item4 {
                get { return this._db[this._item4][0]; }
                set { this._db[this._item4][0] = value; }
            }

            public string Item6 {
                get { return this._db[this._item6][0]; }
                set { this._db[this._item6][0] = value; }
            }

            public string Item7 {
                get { return this._db[this._item7][0]; }
                set { this._db[this._item7][0] = value; }
            }

            public string Item9 {
                get { return this._db[this._item9][0]; }
                set { this._db[this._item9][0] = value; }
            }

            public string Item10 {
                get { return this._db[this._item10][0]; }
                set { this._db[this._item10][0] = value; }
            }

            public string Item11_1 {
                get { return this._db[this._item11][0]; }
                set { this._db[this._item11][0] = value; }
            }

            /// <summary>
            /// Uses field 1 of item 27.11, matching the column bound with SetFieldNumber(1).
            /// </summary>
            public string Item11_2 {
                get { return this._db[this._item11][1]; }
                set { this._db[this._item11][1] = value; }
            }
        }
    }
}
