/*
 * Shows relay settings as a grid. The constructor declares the column binders and a row-header
 * column, and GetDataSource builds a SystemRelays list over the given database. SystemRelays
 * creates one Class407_09 row per ID, and the row count comes from metadata. Each row holds keys
 * for SystemInformation items 7, 8 and 9, indexed by its ID, and reads or writes the Database
 * entry on every property access instead of keeping its own copy.
 */
using System;
using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using System.Windows.Forms;
using System.Collections;
using Programmer.Models.Enum;

namespace Programmer.Screens5
{
    /// <summary>
    /// 5. System/Features/14.Relays
    /// </summary>
    public class SystemRelaysScreen : AbstractGridScreen
    {
        public SystemRelaysScreen()
        {
            CaptionText = "4.08";

            // The binder strings match Class407_09 property names. Both Item8 columns use item 8,
            // and SetFieldNumber(1) on the second matches Item8Field2, which reads field index 1.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(ClassTypeId.SystemInformation, 7), "Item7"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(ClassTypeId.SystemInformation, 8), "Item8Field1").SetWidth(175));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(ClassTypeId.SystemInformation, 8), "Item8Field2").SetFieldNumber(1).SetWidth(150));
            
            // The row header is a read-only text column mapped to the ID property, so the 1-based
            // row number is shown but cannot be edited.
            var tableStyle = new DataGridTextBoxColumn();
            tableStyle.HeaderText = "#";
            tableStyle.MappingName = "ID";
            tableStyle.ReadOnly = true;
            tableStyle.Width = 30;
            RowHeaderStyle = tableStyle; 
        }

        protected override IList GetDataSource(Database database)
        {
            return new SystemRelays(database);
        }

        public class SystemRelays : List
        {
            private readonly Database _database;

            /// <summary>
            /// The row count is taken from Dimensions[0] of item 8 in the SystemInformation
            /// metadata, so the grid length follows the metadata rather than a constant.
            /// </summary>
            public SystemRelays(Database database) : base(typeof(Class407_09), database.Metadata.Classes[ClassTypeId.SystemInformation].Items[8].Dimensions[0], 1)
            {
                _database = database;
            }

            public Class407_09 this[int ID]
            {
                // IDs are 1-based: ID 1 reads list position 0, and ID 5 reads position 4.
                get { return (Class407_09) ((IList) this)[ID - 1]; }
            }

            protected override Object createObject(Int32 ID)
            {
                // Each row is built for the given ID against this list's database. getId below
                // returns that same ID, so the two methods are inverses.
                return new Class407_09(ID, _database);
            }

            protected override Int32 getId(Object value)
            {
                return ((Class407_09) value).ID;
            }
        }

        public class Class407_09 : IObjectID
        {
            readonly Database _db;
            readonly int _id;

            readonly Key _item7;
            readonly Key _item8;
            readonly Key _item9;

            public Class407_09(int id, Database db)
            {
                _db = db;
                _id = id;

                // Every row addresses the same three items, using its own ID as the subindex. For
                // example, row 3 uses items 7, 8 and 9 at subindex 3.
                _item7 = new Key(ClassTypeId.SystemInformation, 7, id );
                _item8 = new Key(ClassTypeId.SystemInformation, 8, id);
                _item9 = new Key(ClassTypeId.SystemInformation, 9, id);
            }

            public Int32 ID
            {
                get { return _id; }
            }

            public String Item7
            {
                get { return _db[_item7][0]; }
                set { _db[_item7][0] = value; }
            }
            /// <summary>
            /// Item8Field1 and Item8Field2 share the item 8 key and differ only in field index, 0
            /// versus 1.
            /// </summary>
            public String Item8Field1
            {
                get { return _db[_item8][0]; }
                set { _db[_item8][0] = value; }
            }

            public String Item8Field2
            {
                get { return _db[_item8][1]; }
                set { _db[_item8][1] = value; }
            }
            public String Item9
            {
                get { return _db[_item9][0]; }
                set { _db[_item9][0] = value; }
            }
        }
    }
}
