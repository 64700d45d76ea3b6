/*
 * Shows item 46 of class 11 for one trunk at a time. A pool holds one TrunkItem46 per trunk up to
 * db.TrunkCount, and each holds one Item46 row per index of the item's first dimension. Each row
 * reads and writes value index 0 of the key built from its trunk ID and bin number. GetDataSource
 * must run first, because it stores the database and pool that TableIndex, KeyForCell and
 * RowForKey use.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Data;

namespace Programmer.Screens5
{
    public class TrunkItem46Screen : AbstractGridScreen
    {

        public TrunkItem46Screen()
        {
            // Sorting is turned off, which keeps the grid rows in bin order.
            AllowSorting = false;
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 46), "I46"));
            this.RowHeaderStyle = new DataGridTextBoxColumn { HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 45 };
        }

        private Database _db;
        private int _index;
        private TrunkItem46Pool _pool;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TableIndex
        {
            get { return _index; }
            set
            {
                // Before the first GetDataSource there is no pool, so the value is ignored.
                // Negative values clamp to 0, while a value past the last trunk is not clamped and
                // the array lookup throws.
                if (_pool == null) 
                    return;

                if (value < 0)
                    value = 0;

                DataSource = _pool.Tables[value].Item46Tables;
                // The caption joins the class 11 metadata name with the trunk's 1-based ID.
                CaptionText = String.Format("{0} {1}", _db.Metadata.Classes[11].Name, _pool.Tables[value].ID);
                _index = value;
            }
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            _db = database;
            _pool = new TrunkItem46Pool(_db);
            CaptionText = String.Format("{0} 1", _db.Metadata.Classes[11].Name);
            // With no trunks, the grid gets an empty row array instead of indexing the pool.
            if (_pool.Tables.Length == 0)
                return new Item46[0];
            return _pool.Tables[_index].Item46Tables;
        }

        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            var key = base.KeyForCell(row, col, style);
            // Puts the shown trunk's ID ahead of the base key's E1, so each cell key names its
            // trunk.
            return new Key(key.Class, key.Item, _pool.Tables[_index].ID, key.E1);
        }

        protected override int RowForKey(Key k)
        {
            // Maps a key back to a zero-based row, and only keys for the shown trunk with a
            // positive E2 count. For example E1 = 2 and E2 = 5 on trunk 2 gives row 4, and
            // anything else gives row 0.
            if (k.E1 == _pool.Tables[TableIndex].ID && k.E2 > 0)
            {
                return k.E2 - 1;
            }
            return 0;
        }

        public class TrunkItem46Pool
        {
            private readonly TrunkItem46[] _tables;

            public TrunkItem46Pool(Database db)
            {
                // One table per trunk, with IDs 1 through TrunkCount; a TrunkCount of 0 leaves the
                // pool empty.
                int count = db.TrunkCount;
                _tables = new TrunkItem46[count];
                for (int i = 0; i < count; i++)
                {
                    _tables[i] = new TrunkItem46(i + 1, db);
                }
            }

            public TrunkItem46[] Tables
            {
                get { return _tables; }
            }
        }

        public class TrunkItem46
        {
            private readonly int _id;
            private readonly Item46[] _item46Tables;

            public TrunkItem46(int id, Database db)
            {
                _id = id;
                int count = db.Metadata.Classes[11].Items[46].Dimensions[0];
                _item46Tables = new Item46[count];
                for (int i = 0; i < count; i++)
                {
                    _item46Tables[i] = new Item46(this, i + 1, db);
                }
            }

            public int ID
            {
                get { return _id; }
            }

            public Item46[] Item46Tables
            {
                get { return _item46Tables; }
            }
        }

        public class Item46 : IObjectID
        {
            private readonly Database _db;
            private readonly TrunkItem46 _table;
            private readonly int _bin;
            private readonly Key _i46;

            public Item46(TrunkItem46 table, int bin, Database db)
            {
                _db = db;
                _table = table;
                _bin = bin;
                // The key is (11, 46, trunk ID, 1-based bin), for example bin 4 of trunk 2 gives
                // (11, 46, 2, 4).
                _i46 = new Key(11, 46, table.ID, bin);
            }

            public TrunkItem46 Table
            {
                get { return _table; }
            }

            public int TrunkID
            {
                get { return _table.ID; }
            }

            public int ID
            {
                get { return _bin; }
            }

            public string I46
            {
                get { return _db[_i46][0]; }
                set { _db[_i46][0] = value; }
            }
        }
    }
}
