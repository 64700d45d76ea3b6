/*
 * Edits page 2 key labels for one station at a time. StationLabelKeyPage2Name2GrpPool holds one
 * StationLabelKeyPage2Name2Grp per station, each with three sets of KeyPage2Name2Grp rows covering
 * even label numbers only, and each row reads and writes class 39 item 1 directly. GetDataSource
 * builds the pool and shows the current station. TableIndex then switches station and, through
 * KTSytle, the label set shown, so KTSytle has to be set before TableIndex. KeyForCell and
 * RowForKey translate between grid cells and keys for the station in view.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Programmer.Controls;

using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Screens2
{
    public class Class39StationLabelKeyPage2Name2Screen : AbstractGridScreen
    {
        /// <summary>
        /// Zero-based index into the pool's tables; the station in view is Tables[_index], whose ID
        /// is _index + 1.
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// Chooses the label set the TableIndex setter shows: 0 gives KeyNameGrps (labels 2 to 10),
        /// 1 gives KeyNameGrps2 (labels 2 to 26), and any other value gives KeyNameGrps3, which is
        /// sized from metadata.
        /// </summary>
        private short _ktStyle = 0;
        /// <summary>
        /// Null until GetDataSource has run; until then, sets of TableIndex are ignored.
        /// </summary>
        private StationLabelKeyPage2Name2GrpPool _pool;

        public Class39StationLabelKeyPage2Name2Screen()
        {
            CaptionText = "Station 1";

            DataGridTextBoxColumn idStyle = new DataGridTextBoxColumn();

            idStyle.HeaderText = "Label No.";
            idStyle.MappingName = "LabelNo";
            idStyle.ReadOnly = true;
            idStyle.Width = 55;

            RowHeaderStyle = idStyle;

            // Only the page 2 part (key part 2) gets a column; KeyForCell puts the station in view
            // into the key.
            Binders.Add( new ColumnBindingDescriptor( new Key( 39, 1, 0, 2 ), "Page2" ).SetHeaderText( "Page 2 - 2" ).SetWidth( 110 ) );
        }

        protected override IList GetDataSource( Database database )
        {
            // The pool is rebuilt on each load, and the first set, KeyNameGrps, is shown whatever
            // KTSytle holds; the style takes effect only at the next TableIndex set.
            _pool = new StationLabelKeyPage2Name2GrpPool( database );
            return _pool.Tables[ _index ].KeyNameGrps;
        }

        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
        public int TableIndex
        {
            get
            {
                return _index;
            }

            // Negative values are clamped to 0. The caption uses the table's station ID, so value
            // 2 gives "Station 3    Page 2". _index changes only after the new source is in place.
            set
            {
                if ( null == _pool ) return;

                if ( value < 0 ) value = 0;

                if ( _ktStyle == 0 )
                    DataSource = new DataGridBindingList( _pool.Tables[ value ].KeyNameGrps, "LabelNo" );
                else if ( _ktStyle == 1 )
                    DataSource = new DataGridBindingList( _pool.Tables[ value ].KeyNameGrps2, "LabelNo" );
                else
                    DataSource = new DataGridBindingList( _pool.Tables[ value ].KeyNameGrps3, "LabelNo" );
                    
                CaptionText = String.Format( "Station {0}    Page 2", _pool.Tables[ value ].ID );
                _index = value;
            }
        }

        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
        public short KTSytle
        {
            get
            {
                return _ktStyle;
            }

            set
            {
                // Only stores the style; the grid keeps its rows until TableIndex is set again.
                _ktStyle = value;
            }
        }

        /// <summary>
        /// Reports item (39, 1) as the one item this screen touches.
        /// </summary>
        public override Key[] GetElementKeys()
        {
            Key[] result = new Key[ 1 ];

            result[ 0 ] = new Key( 39, 1 );

            return result;
        }

        protected override Key KeyForCell( int row, int col, DataGridAbstractFieldColumn style )
        {
            // The base key's first element part moves to the third position and the station in
            // view takes the first. For station 3 and a base key with parts 4 and 2, the result is
            // (39, 1, 3, 2, 4), the layout that KeyPage2Name2Grp uses for its page keys.
            Key mask = base.KeyForCell( row, col, style );

            return new Key(
                mask.Class, mask.Item, _pool.Tables[ TableIndex ].ID, mask.E2, mask.E1 );
        }

        protected override int RowForKey( Key k )
        {
            // Keys for other stations, or without a label, fall back to row 0. The sets here hold
            // only even label numbers, so label E3 sits in row E3 / 2 - 1.
            if ( k.E1 == _pool.Tables[ TableIndex ].ID && k.E3 > 0 )
            {
                return k.E3 / 2 - 1;
            }

            return 0;
        }
    }

    #region classes 

    /// <summary>
    /// Holds one table per station, MaxStations in all, in array order, so Tables[i].ID is i + 1.
    /// </summary>
    internal class StationLabelKeyPage2Name2GrpPool
    {
        private readonly StationLabelKeyPage2Name2Grp[] _tables;

        public StationLabelKeyPage2Name2GrpPool( Database db )
        {
            int stations = db.Metadata.Capacity.MaxStations;

            _tables = new StationLabelKeyPage2Name2Grp[ stations ];

            for ( int i = 0; i < stations; i++ )
            {
                _tables[ i ] = new StationLabelKeyPage2Name2Grp( i + 1, db );
            }
        }

        public StationLabelKeyPage2Name2Grp[] Tables
        {
            get
            {
                return _tables;
            }
        }
    }

    internal class StationLabelKeyPage2Name2Grp
    {
        private readonly int _id;
        private readonly KeyPage2Name2Grp[] _KeyNameGrps;
        private readonly KeyPage2Name2Grp[] _KeyNameGrps2;
        private readonly KeyPage2Name2Grp[] _KeyNameGrps3;

        public StationLabelKeyPage2Name2Grp( int id, Database db )
        {
            _id = id;


            int rows = db.Metadata.Classes[ 39 ].Items[ 1 ].Dimensions[ 2 ];
            rows = 10;
            // Only odd i are kept, giving label numbers i + 1 = 2, 4, 6, 8, 10: five rows, hence
            // rows / 2 entries. The label at position p is 2p + 2, which RowForKey inverts.
            _KeyNameGrps = new KeyPage2Name2Grp[ rows / 2 ];

            int idx = 0;
            for ( int i = 0; i < rows; i++ )
            {
                if ( i % 2 == 1 )
                {
                    _KeyNameGrps[ idx++ ] = new KeyPage2Name2Grp( this, i + 1, db );
                }
            }

            // Same scheme with 26: labels 2 to 26, thirteen rows.
            rows = 26;
            _KeyNameGrps2 = new KeyPage2Name2Grp[ rows / 2 ];

            idx = 0;
            for ( int i = 0; i < rows; i++ )
            {
                if ( i % 2 == 1 )
                {
                    _KeyNameGrps2[ idx++ ] = new KeyPage2Name2Grp( this, i + 1, db );
                }
            }

            // The third set follows the metadata's third dimension of class 39 item 1; an odd size
            // such as 11 still fits, giving five rows for labels 2 to 10.
            rows = db.Metadata.Classes[ 39 ].Items[ 1 ].Dimensions[ 2 ];
            _KeyNameGrps3 = new KeyPage2Name2Grp[ rows / 2 ];

            idx = 0;
            for ( int i = 0; i < rows; i++ )
            {
                if ( i % 2 == 1 )
                {
                    _KeyNameGrps3[ idx++ ] = new KeyPage2Name2Grp( this, i + 1, db );
                }
            }
        }

        public int ID
        {
            get
            {
                return _id;
            }
        }

        public KeyPage2Name2Grp[] KeyNameGrps
        {
            get
            {
                return _KeyNameGrps;
            }
        }

        public KeyPage2Name2Grp[] KeyNameGrps2
        {
            get
            {
                return _KeyNameGrps2;
            }
        }

        public KeyPage2Name2Grp[] KeyNameGrps3
        {
            get
            {
                return _KeyNameGrps3;
            }
        }
    }

    /// <summary>
    /// One label row for one station: ID and LabelNo both return the label number. Page1 and Page2
    /// read and write field 0 of class 39 item 1 elements that differ only in their middle part, 1
    /// or 2.
    /// </summary>
    internal class KeyPage2Name2Grp: Pelbetro.Metadata.IObjectID
    {
        private readonly Database _db;
        private readonly StationLabelKeyPage2Name2Grp _table;
        private readonly int _labelNo;

        private readonly Key _page1;
        private readonly Key _page2;

        public KeyPage2Name2Grp( StationLabelKeyPage2Name2Grp table, int labelNo, Database db )
        {
            _db = db;
            _table = table;
            _labelNo = labelNo;

            _page1 = new Key( 39, 1, table.ID, 1, labelNo );
            _page2 = new Key( 39, 1, table.ID, 2, labelNo );
        }

        public int ID
        {
            get
            {
                return _labelNo;
            }
        }

        public StationLabelKeyPage2Name2Grp Table
        {
            get
            {
                return _table;
            }
        }

        public int StationID
        {
            get
            {
                return _table.ID;
            }
        }

        public int LabelNo
        {
            get
            {
                return _labelNo;
            }
        }

        public string Page1
        {
            get
            {
                return _db[ _page1 ][ 0 ];
            }

            set
            {
                _db[ _page1 ][ 0 ] = value;
            }
        }
        public string Page2
        {
            get
            {
                return _db[ _page2 ][ 0 ];
            }

            set
            {
                _db[ _page2 ][ 0 ] = value;
            }
        }
    }
    #endregion
}
