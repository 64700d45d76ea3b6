/*
 * Shows item 77 of class 2 as a grid with one row per element. Each row is a Class277 whose Day
 * property reads and writes field 0 of that element's key. GetDataSource sets the caption from the
 * item's first field name and returns a JaltetraGrid277 list, whose base builds rows through
 * createObject and identifies them through getId.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class JaltetraGrid277Screen : AbstractGridScreen
    {
        public JaltetraGrid277Screen()
        {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 77), "Day").SetWidth(200));
            var rowHeaderStyle = new DataGridTextBoxColumn();
            rowHeaderStyle.HeaderText = "#";
            rowHeaderStyle.MappingName = "ID";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 30;

            RowHeaderStyle = rowHeaderStyle;
        }

        protected override IList GetDataSource(Database database)
        {
            base.CaptionText = database[new Key(2, 77)].Metadata.FirstField.Name;
            return new JaltetraGrid277(database);
        }

        public class JaltetraGrid277 : Models.List
        {
            private readonly Database _database;

            /// <summary>
            /// The row count is the item's first dimension in the metadata.
            /// </summary>
            public JaltetraGrid277(Database database) : base(typeof(Class277), database.Metadata.Classes[2].Items[77].Dimensions[0], 1)
            {
                _database = database;
            }

            /// <summary>
            /// IDs are 1-based: ID 1 reads list position 0.
            /// </summary>
            public Class277 this[int ID]
            {
                get { return (Class277)((IList)this)[ID - 1]; }
            }

            protected override object createObject(int ID)
            {
                return new Class277(ID, _database);
            }

            protected override int getId(object value)
            {
                return ((Class277)value).ID;
            }
        }

        /// <summary>
        /// Holds no value itself. Day goes to the database on every get and set, so editing row 3
        /// writes field 0 of Key(2, 77, 3) at once.
        /// </summary>
        public class Class277 : IObjectID
        {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _day;

            public Class277(int id, Database db)
            {
                _db = db;
                _id = id;
                _day = new Key(2, 77, id);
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
