/*
 * Single-column grid editing item 4.83, with one row per entry of the item's first metadata
 * dimension. The list builds a Class483 for each ID, and each row's Day property reads and writes
 * field 0 of key (4, 83, ID) directly in the database.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1 {
    public class JaltetraGrid483Screen : AbstractGridScreen {
        public JaltetraGrid483Screen() {
            CaptionText = "4.83";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 83), "Day").SetWidth(175)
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
            return new JaltetraGrid483(database);
        }

        public class JaltetraGrid483 : List {
            private readonly Database _database;
            /// <summary>
            /// The size comes from Dimensions[0] of class 4 item 83 in the metadata.
            /// </summary>
            public JaltetraGrid483(Database database)
                : base(typeof(Class483), database.Metadata.Classes[4].Items[83].Dimensions[0], 1) {
                _database = database;
            }
            /// <summary>
            /// Converts a 1-based ID to a list position, so ID 3 reads position 2.
            /// </summary>
            public Class483 this[int ID] {
                get { return (Class483)((IList)this)[ID - 1]; }
            }
            /// <summary>
            /// Creates the row object for an ID. getId returns that ID from the row.
            /// </summary>
            protected override object createObject(int ID) {
                return new Class483(ID, _database);
            }
            protected override int getId(object value) {
                return ((Class483)value).ID;
            }
        }

        public class Class483 : IObjectID {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _day;
            public Class483(int id, Database db) {
                _db = db;
                _id = id;
                _day = new Key(4, 83, id);
            }
            public int ID {
                get { return _id; }
            }
            /// <summary>
            /// Reads and writes field 0 for this row's key with no caching.
            /// </summary>
            public string Day {
                get { return this._db[this._day][0]; }
                set { this._db[this._day][0] = value; }
            }

        }
    }
}
