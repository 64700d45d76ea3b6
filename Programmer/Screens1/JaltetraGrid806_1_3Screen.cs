/*
 * Grid editing sub-elements 1 and 3 of item 8.06, with one row per entry of the item's first
 * metadata dimension. The column binders describe the keys with 0 in the ID slot. Each Class806
 * row holds the concrete keys (8, 6, ID, 1) and (8, 6, ID, 3) and maps Item1 and Item3 to field 0
 * of those entries. The Item3 column is also put in extension mode.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1 {
    public class JaltetraGrid806_1_3Screen : AbstractGridScreen {
        public JaltetraGrid806_1_3Screen() {
            // The 0 ID appears only in the column description. Values are read and written through
            // the row's own Item1 key.
            Binders.Add(new ColumnBindingDescriptor(new Key(8, 6, 0, 1), "Item1").SetWidth(200)
            );
            
            Binders.Add(new ColumnBindingDescriptor(new Key(8, 6, 0, 3), "Item3").SetWidth(200).SetExtensionMode()
            );

            RowHeaderStyle = new DataGridTextBoxColumn
                                 {
                                     HeaderText = "#",
                                     MappingName = "ID",
                                     ReadOnly = true,
                                     Width = 30
                                 };
        }

        protected override IList GetDataSource(Database database) {
            return new JaltetraGrid806(database);
        }

        public class JaltetraGrid806 : List {
            private readonly Database _database;
            
            public JaltetraGrid806(Database database)
                : base(typeof(Class806), database.Metadata.Classes[8].Items[6].Dimensions[0], 1) {
                _database = database;
            }

            /// <summary>
            /// IDs are 1-based: ID 2 reads position 1.
            /// </summary>
            public Class806 this[int ID] {
                get { return (Class806)((IList)this)[ID - 1]; }
            }

            protected override object createObject(int ID) {
                return new Class806(ID, _database);
            }

            protected override int getId(object value) {
                return ((Class806)value).ID;
            }
        }

        public class Class806 : IObjectID {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _item1, _item3;
            /// <summary>
            /// For ID 4 the keys are (8, 6, 4, 1) and (8, 6, 4, 3).
            /// </summary>
            public Class806(int id, Database db) {
                _db = db;
                _id = id;
                _item1 = new Key(8, 6, id, 1);
                _item3 = new Key(8, 6, id, 3);
 
            }
            public int ID {
                get { return _id; }
            }
            public string Item1 {
                get { return this._db[this._item1][0]; }
                set { this._db[this._item1][0] = value; }
            }
            public string Item3 {
                get { return this._db[this._item3][0]; }
                set { this._db[this._item3][0] = value; }
            }

        }
    }
}
