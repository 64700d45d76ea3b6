/*
 * Shows a two-level block of database records (class 2, item 78) as a grid, one table at a time.
 * GetDataSource builds a JaltetraClass2Item78Pool. The pool has one JaltetraClass2Item78Table per
 * entry of the item's first dimension, and each table has one Class2Item78Table row per entry of
 * the second dimension. The grid starts on the first table's rows. TableIndex switches the grid to
 * another table and updates the caption, and GetSelectKeys adds the shown table's ID to each
 * selected key. The row objects hold only keys, so each cell read or write goes to the database.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Programmer.Models;
using Programmer;

using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens1
{
    public class JaltetraClass2Item78GridScreen : AbstractGridScreen
    {
        /// <summary>
        /// 0-based position of the shown table in _pool.Tables. It is changed only by GetDataSource
        /// and the TableIndex setter, and GetSelectKeys reads it.
        /// </summary>
        private int _index;
        private JaltetraClass2Item78Pool _pool;
        /// <summary>
        /// Kept so the TableIndex setter can rebuild the caption after GetDataSource has run.
        /// </summary>
        private Database _db;

        public JaltetraClass2Item78GridScreen() : base()
        {
            this.AllowSorting = false;

            // The three columns bind to Item2_78_1..3, which read fields 0, 1 and 2 of a record.
            // The first column keeps the default field number, and the other two set 1 and 2.
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 78), "Item2_78_1").SetWidth(130)   );
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 78), "Item2_78_2").SetFieldNumber(1).SetWidth(130));
            this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 78), "Item2_78_3").SetFieldNumber(2).SetWidth(130));

            DataGridColumnStyle rowHeader = new DataGridTextBoxColumn();
            rowHeader.HeaderText = "#";
            rowHeader.MappingName = "ID";
            rowHeader.ReadOnly = true;
            rowHeader.Width = 35;

            this.RowHeaderStyle = rowHeader;
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            this._db = database;

            // A new pool is built on every call and the index resets to 0, so a previously chosen
            // TableIndex is not kept.
            this._pool = new JaltetraClass2Item78Pool(database);
            this._index = 0;

            if (_pool == null)return null;

            // The item's first dimension must be at least 1, or Tables[0] throws. For the first
            // table, whose ID is 1, the caption reads "<first field name> E1 = 1".
            this.CaptionText = string.Format("{0} E1 = {1}", database[new Key(2, 78)].Metadata.FirstField.Name, _pool.Tables[0].ID);

            JaltetraClass2Item78Table table = _pool.Tables[0];

            return table.Class2Item78Tables;
        }

        /// <summary>
        /// Negative values are clamped to 0, and nothing else is clamped, so callers must keep the
        /// value below the pool's table count. Before GetDataSource has run, the setter does
        /// nothing. Example: value 2 shows the third table, whose ID is 3, and the caption ends "E1
        /// = 3".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TableIndex
        {
            get
            {
                return this._index;
            }
            set
            {
                if (this._pool == null) return;

                if (value < 0) value = 0;

                this.DataSource = this._pool.Tables[value].Class2Item78Tables;

                JaltetraClass2Item78Table table = this._pool.Tables[value];

                this.CaptionText = string.Format("{0} E1 = {1}",
                    this._db[new Key(2, 78)].Metadata.FirstField.Name,
                    table.ID);

                // Stored last, so the index changes only after the data source and caption have
                // switched.
                this._index = value;
            }
        }

        /// <summary>
        /// Rebuilds each selected key in the (2, 78, table ID, row) shape that the row objects use.
        /// Class and Item come from the base key, the shown table's ID goes third, and the base
        /// key's E1 moves to fourth. Null entries are skipped and the rest are compacted, so the
        /// array keeps its length with trailing nulls: [A, null, B] becomes [A', B', null].
        /// </summary>
        public override Key[] GetSelectKeys()
        {
            Key[] keys = base.GetSelectKeys();
            Key[] newKeys = new Key[keys.Length];

            int cnt = 0;
            foreach (Key key in keys)
            {
                if (key != null)
                    newKeys[cnt++] = new Key(key.Class, key.Item, this._pool.Tables[this._index].ID, key.E1);
            }

            return newKeys;
        }
    }

    #region Table classes
    /// <summary>
    /// Builds every table up front. Table IDs run from 1 to the item's first dimension, so
    /// Tables[i] has ID i + 1.
    /// </summary>
    public class JaltetraClass2Item78Pool
    {
        readonly JaltetraClass2Item78Table[] _tables;

        public JaltetraClass2Item78Pool( Database db )
        {
            int count = db.Metadata.Classes[ 2 ].Items[ 78 ].Dimensions[ 0 ];
            _tables = new JaltetraClass2Item78Table[ count ];

            for ( int i = 0; i < count; i++ ) _tables[ i ] = new JaltetraClass2Item78Table( i + 1, db );
        }

        public JaltetraClass2Item78Table[] Tables { get { return _tables; } }
    }

    /// <summary>
    /// Row IDs run from 1 to the item's second dimension, and _dialTables[i] has ID i + 1.
    /// </summary>
    public class JaltetraClass2Item78Table
    {
        readonly int _id;
        readonly Class2Item78Table[] _dialTables;

        public JaltetraClass2Item78Table(int id, Database db)
        {
            this._id = id;
            int count = db.Metadata.Classes[2].Items[78].Dimensions[1];
            _dialTables = new Class2Item78Table[count];

            for (int i = 0; i < count; i++)
                this._dialTables[i] = new Class2Item78Table(this, i + 1, db);
        }

        public int ID { get { return this._id; } }
        public Class2Item78Table[] Class2Item78Tables { get { return this._dialTables; } }
    }

    /// <summary>
    /// Holds the key (2, 78, table ID, row ID); for example, row 5 of table 2 uses Key(2, 78, 2,
    /// 5).
    /// </summary>
    public class Class2Item78Table : IObjectID
    {
        readonly Database _db;
        readonly int _id;
        readonly JaltetraClass2Item78Table _table;

        readonly Key _data;

        public Class2Item78Table( JaltetraClass2Item78Table table, int id, Database db )
        { 
            _db = db;
            _table = table;
            _id = id;
            _data = new Key(2, 78, table.ID, id);
        }

        public JaltetraClass2Item78Table Table { get { return _table; } }

        public int ID { get { return _id; } }

        /// <summary>
        /// Field 0 of the record; Item2_78_2 and Item2_78_3 use fields 1 and 2 of the same key.
        /// </summary>
        public string Item2_78_1
        {
            get { return _db[_data][0]; }
            set { _db[_data][0] = value; }
        }

        public string Item2_78_2
        {
            get { return _db[_data][1]; }
            set { _db[_data][1] = value; }
        }

        public string Item2_78_3
        {
            get { return _db[_data][2]; }
            set { _db[_data][2] = value; }
        }
    }
    #endregion
}
