/*
 * Shows a ten-row grid of network entries, one row per id from 4 to 13, with eight string columns
 * each. The constructor registers one column binder per Network property, matched by mapping name.
 * GetDataSource builds the row objects only when metadata exists for the first row's first column,
 * and RowForKey maps a database key back to a grid row. Each Network row stores no values of its
 * own: its properties read and write the database on every access, so grid edits go straight to
 * the database.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens5
{
    public class CBBlockGeneralSocketNetworkSettingScreen : AbstractGridScreen
    {
        private const int firstE1 = 4;
        private const int lastE1 = 13;
        /// <summary>
        /// Ten rows: 13 - 4 + 1.
        /// </summary>
        private const int count = lastE1 - firstE1 + 1;

        public CBBlockGeneralSocketNetworkSettingScreen()
        {
            CaptionText = "General Socket Network Settings";
            AllowSorting = false;

            DataGridTextBoxColumn textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.HeaderText = "#";
            textBoxColumn.MappingName = "ID";
            textBoxColumn.ReadOnly = true;
            textBoxColumn.Width = 45;
            // The row header shows each Network's read-only ID instead of a data column.
            RowHeaderStyle = textBoxColumn;
            // These keys use row id 4 as a template for every row. Each mapping name must match a
            // Network property name exactly as spelled, including "Forth" and "Eigth".
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 1), "First"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 2), "Second"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 3), "Third"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 4), "Forth"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 5), "Fifth"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 6), "Sixth"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 7), "Seventh"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 8), "Eigth"));
        }

        protected override IList GetDataSource(Database database)
        {
            // Only the first row's first column is checked. If its metadata is absent, an empty
            // array is returned and the grid has no rows.
            if (database.Metadata[new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, 4, 1)] != null)
            {
                Network[] result = new Network[count];
                for (int i = 0; i < count; i++)
                {
                    // Index 0 gets id 4 and index 9 gets id 13, so row ids run from 4 to 13.
                    result[i] = new Network(i + firstE1, database);
                }
                return result;
            }

            return new Network[0];
        }

        protected override int RowForKey(Key k)
        {
            // Inverse of the offset in GetDataSource: a key with E1 7 maps to row 3. E1 values
            // outside 4..13 give indexes outside 0..9.
            return k.E1 - firstE1;
        }

        /// <summary>
        /// One grid row. Its eight keys match the column binder keys, with the row id in place of
        /// the template's 4.
        /// </summary>
        private class Network : IObjectID
        {
            private readonly int _id;
            private readonly Database _db;

            private readonly Key _first;
            private readonly Key _second;
            private readonly Key _third;
            private readonly Key _forth;
            private readonly Key _fifth;
            private readonly Key _sixth;
            private readonly Key _seventh;
            private readonly Key _eigth;

            public Network(int id, Database db)
            {
                _id = id;
                _db = db;

                // Keys are built once per row. Values are never cached, so reads always reflect
                // the current database contents.
                _first = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 1);
                _second = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 2);
                _third = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 3);
                _forth = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 4);
                _fifth = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 5);
                _sixth = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 6);
                _seventh = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 7);
                _eigth = new Key(new ClassID(PelbetroBlock.C, 1, 2), 4, id, 8);
            }

            public int ID
            {
                get { return _id; }
            }

            public string First
            {
                // Each property reads and writes field 0 of its entry. The other seven properties
                // follow the same pattern.
                get { return _db[_first][0]; }
                set { _db[_first][0] = value; }
            }

            public string Second
            {
                get { return _db[_second][0]; }
                set { _db[_second][0] = value; }
            }

            public string Third
            {
                get { return _db[_third][0]; }
                set { _db[_third][0] = value; }
            }

            public string Forth
            {
                get { return _db[_forth][0]; }
                set { _db[_forth][0] = value; }
            }

            public string Fifth
            {
                get { return _db[_fifth][0]; }
                set { _db[_fifth][0] = value; }
            }

            public string Sixth
            {
                get { return _db[_sixth][0]; }
                set { _db[_sixth][0] = value; }
            }

            public string Seventh
            {
                get { return _db[_seventh][0]; }
                set { _db[_seventh][0] = value; }
            }

            public string Eigth
            {
                get { return _db[_eigth][0]; }
                set { _db[_eigth][0] = value; }
            }
        }
    }
}
