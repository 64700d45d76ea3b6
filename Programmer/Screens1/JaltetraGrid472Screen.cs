/*
 * Single-column grid editing item 4.72, with one row per entry of the item's first metadata
 * dimension. JaltetraGrid472 sizes itself from that dimension and builds a Class472 for each ID.
 * Each Class472 holds the key (4, 72, ID) and passes its Day value straight to and from field 0 of
 * that database entry.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1 {
    public class JaltetraGrid472Screen : AbstractGridScreen {
        public JaltetraGrid472Screen() {
            CaptionText = "4.72";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 72), "Day").SetWidth(75)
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
            return new JaltetraGrid472(database);
        }

        public class JaltetraGrid472 : List {
            private readonly Database _database;
            public JaltetraGrid472(Database database)
                : base(typeof(Class472), database.Metadata.Classes[4].Items[72].Dimensions[0], 1) {
                _database = database;
            }
            /// <summary>
            /// IDs are 1-based: ID 1 reads list position 0, and ID 7 reads position 6.
            /// </summary>
            public Class472 this[int ID] {
                get { return (Class472)((IList)this)[ID - 1]; }
            }
            /// <summary>
            /// Builds the row for an ID. getId below reads the same ID back from a row.
            /// </summary>
            protected override object createObject(int ID) {
                return new Class472(ID, _database);
            }
            protected override int getId(object value) {
                return ((Class472)value).ID;
            }
        }

        public class Class472 : IObjectID {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _day;
            public Class472(int id, Database db) {
                _db = db;
                _id = id;
                _day = new Key(4, 72, id);
            }
            public int ID {
                get { return _id; }
            }
            /// <summary>
            /// No local copy is kept, so every read and write goes to field 0 of key (4, 72, ID).
            /// </summary>
            public string Day {
                get { return this._db[this._day][0]; }
                set { this._db[this._day][0] = value; }
            }

        }
    }
}
