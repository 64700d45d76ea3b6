using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1 {
    /// <summary>
    /// Single-column grid editing item 7.05, with one row per entry of the item's first metadata
    /// dimension. The list builds a Class502 row for each ID, and each row holds key (7, 5, ID) and
    /// reads or writes field 0 of that entry directly in the database. The column is marked
    /// SetAutoIncrementOnPaste.
    /// </summary>
    public class JaltetraGrid705Screen : AbstractGridScreen {
        public JaltetraGrid705Screen() {
            CaptionText = "7.05";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7, 5), "Day").SetWidth(200).SetAutoIncrementOnPaste());

            RowHeaderStyle = new DataGridTextBoxColumn
                                 {
                                     HeaderText = "#",
                                     MappingName = "ID",
                                     ReadOnly = true,
                                     Width = 30
                                 };
        }

        protected override IList GetDataSource(Database database) {
            return new JaltetraGrid705(database);
        }

        public class JaltetraGrid705 : List {
            private readonly Database _database;
            public JaltetraGrid705(Database database)
                : base(typeof(Class502), database.Metadata.Classes[7].Items[5].Dimensions[0], 1) {
                _database = database;
            }
            /// <summary>
            /// IDs are 1-based: ID 1 reads position 0, and ID 10 reads position 9.
            /// </summary>
            public Class502 this[int ID] {
                get { return (Class502)((IList)this)[ID - 1]; }
            }
            protected override object createObject(int ID) {
                return new Class502(ID, _database);
            }
            protected override int getId(object value) {
                return ((Class502)value).ID;
            }
        }

        /// <summary>
        /// Despite its name, this row is keyed on class 7 item 5, not 5.02.
        /// </summary>
        public class Class502 : IObjectID {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _day;
            public Class502(int id, Database db) {
                _db = db;
                _id = id;
                _day = new Key(7, 5, id);
            }
            public int ID {
                get { return _id; }
            }
            /// <summary>
            /// Each get and set goes to the database. Nothing is stored on the row.
            /// </summary>
            public string Day {
                get { return this._db[this._day][0]; }
                set { this._db[this._day][0] = value; }
            }

        }
    }
}
