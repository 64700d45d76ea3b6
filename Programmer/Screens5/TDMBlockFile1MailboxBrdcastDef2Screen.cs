/*
 * Shows seven mailbox fields as a grid of eight rows. The fields are key parts 8 to 14 under one
 * ClassID built from block value 6. GetDataSource checks the metadata for row 1's first key and
 * returns either eight Network rows or an empty array. Each Network builds one key per column from
 * its row ID and reads or writes field 0 of the stored value through a property whose name matches
 * a column binding. Sorting is turned off, and the row header shows the ID under Box #.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5 {
    /// <summary>
    /// TDM Block File 1 Mailbox Broadcast Definition Screen
    /// </summary>
    public class TDMBlockFile1MailboxBrdcastDef2Screen : AbstractGridScreen {

        public TDMBlockFile1MailboxBrdcastDef2Screen() {

            CaptionText = "Mailbox Individual Definition Screen";
            AllowSorting = false;
            RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn{
                 ReadOnly = true
                ,MappingName = "ID"
                ,HeaderText = "Box #"
                ,Width = 45
            };

            // These binding keys have 1 in the third part, whereas each row builds the same keys
            // with its own ID there. The last part runs 8 to 14 while the property names run
            // BoxNo6 to BoxNo12.
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 8), "BoxNo6"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 9), "BoxNo7"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 10), "BoxNo8"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 11), "BoxNo9"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 12), "BoxNo10"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 13), "BoxNo11"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 14), "BoxNo12"));
        }

    protected override IList GetDataSource(Database database) {
    // Only row 1's BoxNo6 key is checked. If the metadata returns null, the grid gets no rows;
    // otherwise all eight rows are built without checking the other keys.
    if (database.Metadata[new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, 1, 8)] != null) {
    // The row count is fixed here rather than read from a metadata dimension.
    int count = 8;
    Network[] arr = new Network[count];
    for (int e1 = 0; e1 < count; e1++) {
    // IDs run 1 to 8 and fill the key's third part. For example, row 3's BoxNo9 key ends in 3, 3,
    // 11.
    arr[e1] = new Network(e1 + 1, database);
    }
    return arr;
    } else {
        return new Network[0];
        }
    }

    private class Network : IObjectID {
        private readonly int _id;
        private readonly Database _db;
        
        #region Keys
        private readonly Key _boxNo6;
        private readonly Key _boxNo7;
        private readonly Key _boxNo8;
        private readonly Key _boxNo9;
        private readonly Key _boxNo10;
        private readonly Key _boxNo11;
        private readonly Key _boxNo12;
        #endregion
        
        public Network(int id, Database db) {
            _id = id;
            _db = db;
            // Keys are built once per row, so each property access only indexes the database.
            _boxNo6 = new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, id, 8);
            _boxNo7 = new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, id, 9);
            _boxNo8 = new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, id, 10);
            _boxNo9 = new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, id, 11);
            _boxNo10 = new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, id, 12);
            _boxNo11 = new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, id, 13);
            _boxNo12 = new Key(new ClassID((PelbetroBlock) 6, 2, 2), 3, id, 14);
        }

        public int ID {
            get { return _id; }
        }

        /// <summary>
        /// Each property's name matches the name given to its column binding in the screen's
        /// constructor, and it uses the key built for that column.
        /// </summary>
        public string BoxNo6 {
            get { return _db[_boxNo6][0]; }
            set { _db[_boxNo6][0] = value; }
        }
        public string BoxNo7 {
            get { return _db[_boxNo7][0]; }
            set { _db[_boxNo7][0] = value; }
        }
        public string BoxNo8 {
            get { return _db[_boxNo8][0]; }
            set { _db[_boxNo8][0] = value; }
        }
        public string BoxNo9 {
            get { return _db[_boxNo9][0]; }
            set { _db[_boxNo9][0] = value; }
        }
        public string BoxNo10 {
            get { return _db[_boxNo10][0]; }
            set { _db[_boxNo10][0] = value; }
        }
        public string BoxNo11 {
            get { return _db[_boxNo11][0]; }
            set { _db[_boxNo11][0] = value; }
        }
        public string BoxNo12 {
            get { return _db[_boxNo12][0]; }
            set { _db[_boxNo12][0] = value; }
        }
    }
}
}
