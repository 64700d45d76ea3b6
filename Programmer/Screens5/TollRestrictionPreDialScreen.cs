/*
 * Shows the pre-dial entries of class 6 item 7 for one table at a time. A pool builds one table
 * per index of the item's first dimension, and each table builds one PreDial06_07 row per index of
 * the second. Each row reads and writes the database directly through a key made from its table ID
 * and row number, with Digits in value index 0 and GroupNo in index 1. TableIndex switches the
 * shown table and the caption, and KeyForCell adds the current table's ID to each cell key.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Data;

namespace Programmer.Screens5
{
    public class TollRestrictionPreDialScreen : AbstractGridScreen
    {

        public TollRestrictionPreDialScreen()
        {
            RowHeaderStyle = new DataGridTextBoxColumn { HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 45 };
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 7), "Digits").SetWidth(200));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 7), "GroupNo").SetFieldNumber(1).SetWidth(210));
        }
        
        /// <summary>
        /// Builds a new pool on each call and returns the table at the stored index, so a
        /// TableIndex set earlier carries over when the grid is rebound.
        /// </summary>
        protected override System.Collections.IList GetDataSource(Database database)
        {
            _pool = new TollRestrictionPreDial06_07Pool(database);
            return _pool.Tables[_index].PreDials;
        }

        private int _index;
        private TollRestrictionPreDial06_07Pool _pool;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TableIndex
        {
            get { return _index; }
            set
            {
                // Before the first GetDataSource there is no pool, so the value is ignored and
                // _index stays as it was. Negative values clamp to 0, while a value past the last
                // table is not clamped and the array lookup throws.
                if (_pool == null)
                    return;

                if (value < 0)
                    value = 0;

                // The rows are wrapped in a DataGridBindingList keyed by "ID". The caption shows
                // the table's 1-based ID, for example a value of 2 gives "E1 = 3".
                DataSource = new DataGridBindingList(_pool.Tables[value].PreDials, "ID");
                CaptionText = string.Format("E1 = {0}", _pool.Tables[value].ID);
                _index = value;
            }
        }

        public override Key[] GetElementKeys()
        {
            return new Key[] { new Key(6,7) };
        }

        /// <summary>
        /// Puts the current table's ID ahead of the base key's E1 and E3, so each cell key names
        /// its table as well as its row.
        /// </summary>
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            var key = base.KeyForCell(row, col, style);
            return new Key(key.Class, key.Item, _pool.Tables[TableIndex].ID, key.E1, key.E3);
        }
    }

    internal class TollRestrictionPreDial06_07Pool
    {
        private readonly TollRestrictionPreDial06_07[] _tables;

        public TollRestrictionPreDial06_07Pool(Database db)
        {
            // Table IDs run from 1 to the first dimension of class 6 item 7.
            int count = db.Metadata.Classes[6].Items[7].Dimensions[0];
            _tables = new TollRestrictionPreDial06_07[count];
            for (int i = 0; i < count; i++)
                _tables[i] = new TollRestrictionPreDial06_07(i + 1, db);
        }

        public TollRestrictionPreDial06_07[] Tables
        {
            get { return _tables; }
        }
    }

    internal class TollRestrictionPreDial06_07
    {
        private readonly int _id;
        private readonly PreDial06_07[] _preDials;

        public TollRestrictionPreDial06_07(int id, Database db)
        {
            _id = id;
            int count = db.Metadata.Classes[6].Items[7].Dimensions[1];
            _preDials = new PreDial06_07[count];
            for (int i = 0; i < count; i++)
                _preDials[i] = new PreDial06_07(this, i + 1, db);
        }

        public int ID
        {
            get { return _id; }
        }

        public PreDial06_07[] PreDials
        {
            get { return _preDials; }
        }
    }

    internal class PreDial06_07 : IObjectID
    {
        private readonly Database _db;
        private readonly TollRestrictionPreDial06_07 _table;
        private readonly int _grpNo;
        private readonly Key _dial;

        public PreDial06_07(TollRestrictionPreDial06_07 table, int grpNo, Database db)
        {
            _db = db;
            _table = table;
            _grpNo = grpNo;
            // The key is (6, 7, table ID, 1-based row number), for example row 3 of table 2 gives
            // (6, 7, 2, 3).
            _dial = new Key(6, 7, table.ID, grpNo);
        }

        public int ID
        {
            get { return _grpNo; }
        }

        public TollRestrictionPreDial06_07 Table
        {
            get { return _table; }
        }

        public int StationID
        {
            get { return _table.ID; }
        }

        public string Digits
        {
            get { return _db[_dial][0]; }
            set { _db[_dial][0] = value; }
        }

        public string GroupNo
        {
            get { return _db[_dial][1]; }
            set { _db[_dial][1] = value; }
        }
    }
}
