/*
 * Shows the clocking priority table as a grid with two editable columns, CardNo and CircuitNo, and
 * a read-only ID row header. GetDataSource wraps the database in a JaltetraGrid4_90 list. That
 * list is sized by the first dimension of item 90 in class 4 and produces a Class4_90 row for each
 * ID. Each row reads and writes fields 0 and 1 of the entry Key(4, 90, id).
 */
namespace Programmer.Screens5
{
    using System.Collections;
    using System.Windows.Forms;

    using Pelbetro.Data;
    using Pelbetro.DB;
    using Pelbetro.Metadata;

    using Programmer.Controls;
    using Programmer.Models;

    public class SystemClockingPri04_90Screen : AbstractGridScreen
    {
        public SystemClockingPri04_90Screen()
        {
            CaptionText = "Clocking Priority";
            // This binder sets no field number, while the next one selects field 1, matching the
            // indexes used by the CardNo and CircuitNo properties.
            Binders.Add(new ColumnBindingDescriptor(
                new ItemNumber(4, 90), "CardNo").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 90), "CircuitNo").SetFieldNumber(1).SetWidth(100));

            var rc = new DataGridTextBoxColumn();
            rc.HeaderText = "#";
            rc.MappingName = "ID";
            rc.ReadOnly = true;
            rc.Width = 30;
            RowHeaderStyle = rc;
        }

        protected override IList GetDataSource(Database database)
        {
            return new JaltetraGrid4_90(database);
        }

        public class JaltetraGrid4_90 : List
        {
            private readonly Database _database;

            public JaltetraGrid4_90(Database database)
                : base(typeof(Class4_90), database.Metadata.Classes[4].Items[90].Dimensions[0], 1)
            {
                _database = database;
            }

            /// <summary>
            /// The lookup is by one-based ID, so ID 1 returns list element 0 and ID 5 returns
            /// element 4.
            /// </summary>
            public Class4_90 this[int ID]
            {
                get { return (Class4_90)((IList)this)[ID - 1]; }
            }

            /// <summary>
            /// Builds the row object for an ID, and every row shares this list's database.
            /// </summary>
            protected override object createObject(int ID)
            {
                return new Class4_90(ID, _database);
            }

            /// <summary>
            /// Returns the ID stored in the row, which is the same ID passed to createObject.
            /// </summary>
            protected override int getId(object value)
            {
                return ((Class4_90)value).ID;
            }
        }

        /// <summary>
        /// Stores no values of its own; each property goes to the database entry keyed by class 4,
        /// item 90 and this row's ID.
        /// </summary>
        public class Class4_90 : IObjectID
        {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _90;

            public Class4_90(int id, Database db)
            {
                _db = db;
                _id = id;
                _90 = new Key(4, 90, id);
            }

            public int ID
            {
                get { return _id; }
            }

            public string CardNo
            {
                get { return _db[_90][0]; }
                set { _db[_90][0] = value; }
            }

            public string CircuitNo
            {
                get { return _db[_90][1]; }
                set { _db[_90][1] = value; }
            }
        }
    }
}
