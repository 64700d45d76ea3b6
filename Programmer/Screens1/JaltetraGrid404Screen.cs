/*
 * Shows item 4 of class 4 as a grid under the fixed caption "4.04", with one row per element. Each
 * row is a Class404 whose Day property reads and writes field 0 of Key(4, 4, ID). The
 * JaltetraGrid404 list takes its length from the metadata and lets its base build rows through
 * createObject and identify them through getId.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class JaltetraGrid404Screen : AbstractGridScreen
    {
        public JaltetraGrid404Screen()
        {
            base.CaptionText = "4.04";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 4), "Day").SetWidth(200));
            var rowHeaderStyle = new DataGridTextBoxColumn();
            rowHeaderStyle.HeaderText = "#";
            rowHeaderStyle.MappingName = "ID";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 30;

            RowHeaderStyle = rowHeaderStyle;
        }

        protected override IList GetDataSource(Database database)
        {
            return new JaltetraGrid404(database);
        }

        public class JaltetraGrid404 : Models.List
        {
            private readonly Database _database;

            /// <summary>
            /// The row count is the first dimension of item 4 in class 4's metadata.
            /// </summary>
            public JaltetraGrid404(Database database) : base(typeof (Class404), database.Metadata.Classes[4].Items[4].Dimensions[0], 1)
            {
                _database = database;
            }

            /// <summary>
            /// IDs are 1-based, so ID 1 reads list position 0.
            /// </summary>
            public Class404 this[int ID]
            {
                get { return (Class404)((IList)this)[ID - 1]; }
            }

            protected override object createObject(int ID)
            {
                return new Class404(ID, _database);
            }

            protected override int getId(object value)
            {
                return ((Class404)value).ID;
            }
        }

        public class Class404 : IObjectID
        {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _day;

            /// <summary>
            /// No value is cached; each Day access goes to the database, so a grid edit on row 2
            /// writes field 0 of Key(4, 4, 2) directly.
            /// </summary>
            public Class404(int id, Database db)
            {
                _db = db;
                _id = id;
                _day = new Key(4, 4, id);
            }

            public int ID
            {
                get { return _id; }
            }

            public string Day
            {
                get { return _db[_day][0]; }
                set { _db[_day][0] = value; }
            }
        }
    }
}
