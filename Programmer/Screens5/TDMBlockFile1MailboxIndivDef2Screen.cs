/*
 * Shows a grid of items 17 to 23 from the TDMB class (2, 2), with one row per index. GetDataSource
 * first checks whether the metadata defines item 18 at index 1. If it does not, the grid is empty;
 * if it does, one Network wrapper is built for each index from 1 to 120. Each wrapper holds keys
 * for the seven items at its own index and passes every property get and set straight to the
 * database. The column descriptors are built with index 1 and bind to the wrapper by property
 * name, so those names must match.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Databank = Pelbetro.DB.Database;
using Key = Pelbetro.Data.Key;

namespace Programmer.Screens5
{
    /// <summary>
    /// Экран поля "Mailbox Individual Definition" блока "Table No. 1: Network and Service Data"
    /// </summary>
    public class TDMBlockFile1MailboxIndivDef2Screen : AbstractGridScreen
    {
        public TDMBlockFile1MailboxIndivDef2Screen()
        {
            CaptionText = @"Mailbox Individual Definition Screen";
            RowHeaderStyle = new DataGridTextBoxColumn
                                 {
                                     HeaderText = @"#",
                                     MappingName = "ID",
                                     Width = 45,
                                     ReadOnly = true
                                 };
            // Only the first column gets an explicit width of 230; the other six keep the default
            // width.
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 17), "Item17").SetWidth(230));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 18), "Item18"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 19), "Item19"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 20), "Item20"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 21), "Item21"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 22), "Item22"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 23), "Item23"));
        }

        protected override IList GetDataSource(Databank database)
        {
            // Item 18 at index 1 is the only existence check for the whole table; the other six
            // items are not checked separately.
            if (database.Metadata[new Key(new ClassID(PelbetroBlock.TDMB, 2, 2), 2, 1, 18)]!=null)
            {
                // The row count is fixed rather than read from metadata, so indices 1 to 120 must
                // all be valid whenever the check passes.
                const int count = 120;
                var source = new Network[count];
                for (int index = 0; index < count; index++)
                {
                    source[index] = new Network(index + 1, database);
                }
                return source;
            }
            // An empty array rather than null gives the grid a source with zero rows.
            return new Network[0];
        }

        #region Nested type: Network

        /// <summary>
        /// Represents one grid row; ID fills the read-only "#" column, and each ItemNN property
        /// fills the column bound to that name.
        /// </summary>
        private class Network : IObjectID
        {
            private readonly int _id;
            private readonly Databank _db;
            private readonly Key _item17;
            private readonly Key _item18;
            private readonly Key _item19;
            private readonly Key _item20;
            private readonly Key _item21;
            private readonly Key _item22;
            private readonly Key _item23;

            public Network(int id, Databank db)
            {
                _id = id;
                _db = db;
                // Keys take the form (class, 2, id, item); for example, row 5's Item20 uses the
                // key (c1, 2, 5, 20).
                var c1 = new ClassID(PelbetroBlock.TDMB, 2, 2);
                _item17 = new Key(c1, 2, id, 17);
                _item18 = new Key(c1, 2, id, 18);
                _item19 = new Key(c1, 2, id, 19);
                _item20 = new Key(c1, 2, id, 20);
                _item21 = new Key(c1, 2, id, 21);
                _item22 = new Key(c1, 2, id, 22);
                _item23 = new Key(c1, 2, id, 23);
            }

            public int ID
            {
                get { return _id; }
            }

            public string Item17
            {
                // Each getter reads slot 0 of the values under its key, and the matching setter
                // writes the same slot.
                get { return _db[_item17][0]; }
                set { _db[_item17][0] = value; }
            }

            public string Item18
            {
                get { return _db[_item18][0]; }
                set { _db[_item18][0] = value; }
            }

            public string Item19
            {
                get { return _db[_item19][0]; }
                set { _db[_item19][0] = value; }
            }

            public string Item20
            {
                get { return _db[_item20][0]; }
                set { _db[_item20][0] = value; }
            }

            public string Item21
            {
                get { return _db[_item21][0]; }
                set { _db[_item21][0] = value; }
            }

            public string Item22
            {
                get { return _db[_item22][0]; }
                set { _db[_item22][0] = value; }
            }

            public string Item23
            {
                get { return _db[_item23][0]; }
                set { _db[_item23][0] = value; }
            }
        }

        #endregion
    }
}
