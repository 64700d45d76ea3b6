/*
 * Defines grid screens that bind database keys to columns. The station label screen builds a pool
 * of per-station tables of label groups, and each label group reads and writes two page keys in
 * the database. TableIndex picks the station, and KTSytle picks which of three label lists is
 * shown. The trunk and routing screens only configure column binders on their base screens. The
 * additional dial table screen shows three rows that share one table, each exposing one field
 * through an indexed property, and it supplies per-row metadata on request.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Models;
using Pelbetro.DB;


namespace Programmer.Screens2
{
    /// <summary>
    /// Summary description for DummyClass.
    /// </summary>
    public class DummyClass
    {
        public DummyClass()
        {
        }
    }


    /// <summary>
    /// Grid of station key label names.
    /// </summary>
    public class Class39StationLabelKeyNameScreen : AbstractGridScreen
    {
        /// <summary>
        /// Position of the station in _pool.Tables, changed only through TableIndex. It starts at
        /// 0, so GetDataSource first shows station 1.
        /// </summary>
        private int _index;
        /// <summary>
        /// Chooses the label list in TableIndex: 0 gives KeyNameGrps, 1 gives KeyNameGrps2, and any
        /// other value gives KeyNameGrps3.
        /// </summary>
        private short _ktStyle;
        /// <summary>
        /// Built by GetDataSource. Until then it is null, and the TableIndex setter ignores writes.
        /// </summary>
        private StationLabelKeyNameGrpPool _pool;

        public Class39StationLabelKeyNameScreen()
        {
            CaptionText = "Station 1";

            // The row header shows each group's LabelNo read-only instead of a plain row marker.
            DataGridTextBoxColumn r = new DataGridTextBoxColumn();
            r.HeaderText = "Label No.";
            r.MappingName = "LabelNo";
            r.ReadOnly = true;
            r.Width = 55;
            RowHeaderStyle = r;

            // Only the Page1 property gets a column. Page2 on KeyNameGrp is not bound by this
            // screen.
            Binders.Add(new ColumnBindingDescriptor(new Key(39, 1, 0, 1), "Page1")
                .SetHeaderText("Page 1 - 1")
                .SetWidth(110));
        }
        /// <summary>
        /// Builds a fresh pool on every call and returns the KeyNameGrps list of the current index.
        /// The style-specific lists are only chosen when TableIndex is set.
        /// </summary>
        protected override IList GetDataSource(Database database)
        {
            _pool = new StationLabelKeyNameGrpPool(database);
            return _pool.Tables[_index].KeyNameGrps;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TableIndex
        {
            get
            {
                return _index;
            }
            set
            {
                // Returns without storing the value while the pool is null. A negative value is
                // clamped to 0, but a value at or past the station count throws from the array
                // access.
                if (_pool == null) return;
                if (value < 0) value = 0;
                if (_ktStyle == 0)
                {
                    DataSource = new DataGridBindingList(_pool.Tables[value].KeyNameGrps, "LabelNo");
                }
                else if (_ktStyle == 1)
                {
                    DataSource = new DataGridBindingList(_pool.Tables[value].KeyNameGrps2, "LabelNo");
                }
                else
                {
                    DataSource = new DataGridBindingList(_pool.Tables[value].KeyNameGrps3, "LabelNo");
                }
                // The caption shows the station ID, which is the index plus one; for example,
                // value 2 gives "Station 3    Page 1".
                CaptionText = string.Format("Station {0}    Page 1", _pool.Tables[value].ID);
                // Stored after DataSource is replaced, so an exception above leaves the previous
                // index in place.
                _index = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short KTSytle
        {
            get { return _ktStyle; }
            set { _ktStyle = value; }
        }

        public override Key[] GetElementKeys()
        {
            Key[] keys = new Key[1];
            keys[0] = new Key(39, 1);
            return keys;
        }

        /// <summary>
        /// Puts the current station's ID first in the key, followed by the base key's E2 and then
        /// its E1.
        /// </summary>
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
        {
            Key k = base.KeyForCell(row, col, style);
            return new Key(k.Class, k.Item, _pool.Tables[TableIndex].ID, k.E2, k.E1);
        }
        /// <summary>
        /// Labels are the odd numbers 1, 3, 5 and so on, so label 5 in E3 maps to row (5-1)/2 = 2.
        /// Keys for another station, or with E3 of zero or less, map to row 0.
        /// </summary>
        protected override int RowForKey(Key k)
        {
            if (k.E1 == _pool.Tables[TableIndex].ID && k.E3 > 0) return (k.E3 - 1) / 2;
            return 0;
        }
    }

    /// <summary>
    /// Holds one StationLabelKeyNameGrp per station, with IDs 1 to MaxStations. If MaxStations is
    /// 0, Tables is empty.
    /// </summary>
    public class StationLabelKeyNameGrpPool
    {
        readonly StationLabelKeyNameGrp[] _tables;
        public StationLabelKeyNameGrpPool(Database db)
        {
            int n = db.Metadata.Capacity.MaxStations;
            _tables = new StationLabelKeyNameGrp[n];
            for (int i = 0; i < n; i++)
            {
                _tables[i] = new StationLabelKeyNameGrp(i + 1, db);
            }
        }
        
        public StationLabelKeyNameGrp[] Tables
        {
            get
            {
                return this._tables;
            }
        }
    }

    public class StationLabelKeyNameGrp
    {
        readonly int _id;
        readonly KeyNameGrp[] _KeyNameGrps;
        readonly KeyNameGrp[] _KeyNameGrps2;
        readonly KeyNameGrp[] _KeyNameGrps3;

        public StationLabelKeyNameGrp(int id, Database db)
        {
            _id = id;

            // The value read from metadata is overwritten on the next line, so the first list
            // always has 5 groups, for labels 1, 3, 5, 7 and 9.
            int j =  db.Metadata.Classes[39].Items[1].Dimensions[2];
            j = 10;
            _KeyNameGrps = new KeyNameGrp[j/2];
            int k = 0;
            for (int i = 0; i < j; i++)
            {
                if (i % 2 == 0)
                {
                    _KeyNameGrps[k++] = new KeyNameGrp(this, i + 1, db);
                }
            }

            // The second list has 13 groups, for the odd labels 1 through 25.
            j = 26;
            _KeyNameGrps2 = new KeyNameGrp[j/2];
            k = 0;
            for (int i = 0; i < j; i++)
            {
                if (i % 2 == 0)
                {
                    _KeyNameGrps2[k++] = new KeyNameGrp(this, i + 1, db);
                }
            }
            // The third list is sized from the metadata dimension. The loop test i + 1 < j keeps
            // the count at j/2 for odd j: with j = 7 it makes labels 1, 3 and 5, and i = 6 is
            // excluded.
            j = db.Metadata.Classes[39].Items[1].Dimensions[2];
            _KeyNameGrps3 = new KeyNameGrp[j/2];
            k = 0;
            for (int i = 0; i + 1 < j; i++)
            {
                if (i % 2 == 0)
                {
                    _KeyNameGrps3[k++] = new KeyNameGrp(this, i + 1, db);
                }
            }
        }
        
        public int ID
        {
            get
            {
                return this._id;
            }
        }
        public KeyNameGrp[] KeyNameGrps
        {
            get
            {
                return this._KeyNameGrps;
            }
        }
        public KeyNameGrp[] KeyNameGrps2
        {
            get
            {
                return this._KeyNameGrps2;
            }
        }
        public KeyNameGrp[] KeyNameGrps3
        {
            get
            {
                return this._KeyNameGrps3;
            }
        }
    }

    /// <summary>
    /// Represents one label of one station. Its two keys hold the station ID, the page number (1 or
    /// 2) and the label number, and its ID equals the label number.
    /// </summary>
    public class KeyNameGrp : IObjectID
    {
        readonly Database _db;
        readonly StationLabelKeyNameGrp _table;
        readonly int _labelNo;
        readonly Key _page1;
        readonly Key _page2;

        public KeyNameGrp(StationLabelKeyNameGrp table, int labelNo, Database db)
        {
            _db = db;
            _table = table;
            _labelNo = labelNo;
            _page1 = new Key(39, 1, table.ID, 1, labelNo);
            _page2 = new Key(39, 1, table.ID, 2, labelNo);
        }
        
        public int ID
        {
            get
            {
                return this._labelNo;
            }
        }
        public StationLabelKeyNameGrp Table
        {
            get
            {
                return this._table;
            }
        }
        public int StationID
        {
            get
            {
                return this._table.ID;
            }
        }
        public int LabelNo
        {
            get
            {
                return this._labelNo;
            }
        }
        public string Page1
        {
            get
            {
                // Each get or set goes straight to the first value of the database entry for the
                // key; nothing is cached here.
                return this._db[_page1][0];
            }
            set
            {
                this._db[_page1][0] = value;
            }
        }
        public string Page2
        {
            get
            {
                return this._db[_page2][0];
            }
            set
            {
                this._db[_page2][0] = value;
            }
        }
    }
    /// <summary>
    /// Summary description for TrunkRestrictionAttrScreen.
    /// </summary>
    public class TrunkRestrictionAttrScreen : TrunkAbstractScreen
    {
        public TrunkRestrictionAttrScreen()
        {
            CaptionText = "Trunk Restriction Attribute";
            // Item 41 is bound twice. The second column uses field number 1 to show the group part
            // of the same item.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 40), "TollRestrGrpNo").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 41), "PreDialGrpNoLevel").SetWidth(145));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 41), "PreDialGrpNoGroup").SetFieldNumber(1).SetHeaderText("PreDial Grp. No.(Group)").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 42), "EqualAccessGrpNo").SetWidth(120));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 43), "IncomingCOAccessClassDay").SetHeaderText("Incoming CO Access Class(Day)").SetWidth(170));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 43), "IncomingCOAccessClassNight").SetHeaderText("Incoming CO Access Class(Night)").SetWidth(175));
        }
    }

    public class TrunkGroupAccessScreen : TrunkGroupAssociationScreen
    {
        public TrunkGroupAccessScreen()
        {
            CaptionText = "Trunk Group Incoming Restrictions (Restricted trunks are checked)";
            // A single item is repeated as a 64-bit bit field, giving one narrow check column per
            // bit.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 44), "GroupRestrictions").SetRepeated(ColumnRepetition.BitField64).SetBitField().SetWidth(25));
        }
    }
    
    /// <summary>
    /// Differs from OptimizedRoutingMainRemote14 only in the number passed to the base constructor.
    /// </summary>
    public class OptimizedRoutingMainRemote7 : OptimizedRoutingMainBaseScreen
    {
        public OptimizedRoutingMainRemote7()
            : base(7)
        {

        }
    }
    
    public class OptimizedRoutingMainRemote14 : OptimizedRoutingMainBaseScreen
    {
        public OptimizedRoutingMainRemote14()
            : base(14)
        {
        }
    }

    /// <summary>
    /// Summary description for OptimizedRouting1713ECS2Screen.
    /// </summary>
    public class OptimizedRouting1713ECS2Screen : AbstractGridScreen
    {
        public OptimizedRouting1713ECS2Screen()
            : base()
        {
            CaptionText = "Additional Dial Table";
            AllowSorting = false;
            RowHeadersVisible = false;
            // A single repeated column over each row's IndexedProperty. Its metadata is resolved
            // per row through onMetadataRequest, because each row wraps a different field.
            Binders.Add(
                new ColumnBindingDescriptor(
                new ItemNumber(17, 13), "IndexedProperty")
                .SetRepeated(ColumnRepetition.BitField64)
                .SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(onMetadataRequest))
                .SetWidth(60));
        }
        protected override IList GetDataSource(Database database)
        {
            // All three rows share this table. Row 0 exposes Position, row 1 SMDRMask and row 2
            // DialData, and onMetadataRequest depends on this order.
            OptimizedRoutingAddDigitsECS2Table table1 = new OptimizedRoutingAddDigitsECS2Table(database);

            MyObject[] m = new MyObject[3];
            for (int i = 0; i < 3; i++)
            {
                if (i == 0)
                {
                    m[i] = new MyObject(new MyPositionProperty(table1));
                }
                else if (i == 1)
                {
                    m[i] = new MyObject(new MySMDRProperty(table1));
                }
                else
                {
                    m[i] = new MyObject(new MyAddProperty(table1));
                }
            }

            return m;
        }
        /// <summary>
        /// Rebuilds each key as Class, Item and the base E2, dropping the other elements. Null
        /// entries are skipped, but the array keeps its original length, so [a, null, b] becomes
        /// [a', b', null].
        /// </summary>
        public override Key[] GetSelectKeys()
        {
            Key[] baseKeys = base.GetSelectKeys();
            Key[] keys = new Key[baseKeys.Length];
            int cnt = 0;
            foreach (Key key in baseKeys)
            {
                if ((object)key != null)
                {
                    Key newKey = new Key(key.Class, key.Item, key.E2);
                    keys[cnt++] = newKey;
                }
            }
            return keys;
        }

        /// <summary>
        /// Wraps one indexed property so that the grid can bind it by name. ID is always 1 for
        /// every row.
        /// </summary>
        private class MyObject : IObjectID
        {
            MyIndexedProperty _property;
            public MyObject(MyIndexedProperty p)
            {
                _property = p;
            }
            public MyIndexedProperty IndexedProperty
            {
                get { return _property; }
            }

            public int ID
            {
                get { return 1; }
            }
        }
        private class MyAddProperty : MyIndexedProperty
        {
            private OptimizedRoutingAddDigitsECS2Table _table;
            public MyAddProperty(OptimizedRoutingAddDigitsECS2Table table)
            {
                _table = table;
            }
            /// <summary>
            /// The column index is offset by the table's BaseIndex, so index 0 reads entry
            /// BaseIndex.
            /// </summary>
            public string this[int index]
            {
                get { return _table[index + _table.BaseIndex].DialData; }
                set { _table[index + _table.BaseIndex].DialData = value; }
            }

            public int Count
            {
                get { return _table.Count; }
            }
            /// <summary>
            /// Metadata is always taken from entry 1 of the table and is the same for every index.
            /// </summary>
            public FieldMetadata Metadata
            {
                get { return _table[1].DialDataMetadata; }
            }
        }
        private class MySMDRProperty : MyIndexedProperty
        {
            private OptimizedRoutingAddDigitsECS2Table _table;
            public MySMDRProperty(OptimizedRoutingAddDigitsECS2Table table)
            {
                _table = table;
            }
            public string this[int index]
            {
                get { return _table[index + _table.BaseIndex].SMDRMask; }
                set { _table[index + _table.BaseIndex].SMDRMask = value; }
            }

            public int Count
            {
                get { return _table.Count; }
            }
            public FieldMetadata Metadata
            {
                get { return _table[1].SMDRMaskMetadata; }
            }
        }
        private class MyPositionProperty : MyIndexedProperty
        {
            private OptimizedRoutingAddDigitsECS2Table _table;
            public MyPositionProperty(OptimizedRoutingAddDigitsECS2Table table)
            {
                _table = table;
            }
            public string this[int index]
            {
                get { return _table[index + _table.BaseIndex].Position; }
                set { _table[index + _table.BaseIndex].Position = value; }
            }

            public int Count
            {
                get { return _table.Count; }
            }
            public FieldMetadata Metadata
            {
                get { return _table[1].PositionMetadata; }
            }
        }

        /// <summary>
        /// The cast expects DataSource to still be the MyObject array from GetDataSource, so the
        /// row must be 0 to 2.
        /// </summary>
        private FieldMetadata onMetadataRequest(int row)
        {
            MyObject[] m = (MyObject[])DataSource;
            return m[row].IndexedProperty.Metadata;
        }
        /// <summary>
        /// The common contract for the three row wrappers: string access by index, an entry count,
        /// and the field metadata used for the column.
        /// </summary>
        private interface MyIndexedProperty
        {
            string this[int index] { get; set; }
            int Count { get; }
            FieldMetadata Metadata { get; }
        }
    }
}
