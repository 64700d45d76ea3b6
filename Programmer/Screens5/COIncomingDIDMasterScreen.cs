/*
 * Shows the CO incoming DID ringing settings as one form and three grids that share one position,
 * with the radio buttons choosing which grid is visible. Each grid row is a RowData that holds
 * database keys for class 9 items at a pair of indexes: e1 selects the ringing set (1 in the day
 * grid, 2 in the night grid) and e2 is the table number. Every grid property reads and writes the
 * database directly through those keys. Each grid's KeyForCell override adds the same e1 in front
 * of the base key's index.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using FENROREX.Configuring;

namespace Programmer.Screens5 {

    /// <summary>
    /// CO incoming DID ringing screen
    /// </summary>
public partial class COIncomingDIDMasterScreen : Programmer.Controls.AbstractMasterScreen {

        public COIncomingDIDMasterScreen() {
            InitializeComponent();

            // radioButtonCheckedChanged casts Tag to the Control it shows, so every radio button
            // wired to that handler needs a Tag here. radioDay.Checked is set in
            // InitializeComponent before its handler is attached, so no event runs before these
            // Tags exist.
            radioBoth.Tag = both;
            radioDay.Tag = day;
            radioNight.Tag = night;
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

#region Screens

        /// <summary>
        /// Form screen built from the single key passed to the base constructor. It sits to the
        /// right of the radio buttons, above the grids.
        /// </summary>
        sealed class GeneralScreen : AbstractFormScreen {
            public GeneralScreen()
                : base( new[] { new Key( 4, 70, 4 ) } ) {
            }
        }

        /// <summary>
        /// Base class for day/night screens.
        /// </summary>
        abstract class BaseScreen : AbstractGridScreen {
            /// <summary>
            /// Defines the columns that all three grids share. Each column's property name must
            /// match a RowData property of the same name.
            /// </summary>
            public BaseScreen() {
                CaptionText = "CO Incoming DID Ringing";
                AllowSorting = false;

                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 1 ), "IncomingNo" ).SetWidth( 100 ).SetAutoIncrementOnPaste() );
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 2 ), "ConversionAccessNo" ).SetWidth( 120 ).SetAutoIncrementOnPaste() );
                // Binds the same item (9,2) as the previous column but at field number 1, which
                // matches ConversionPriority reading index 1 of _conversionNo.
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 2 ), "ConversionPriority" ).SetFieldNumber( 1 ).SetWidth( 100 ).SetAutoIncrementOnPaste() );
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 3 ), "NumberID" ).SetWidth( 90 ) );
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 9 ), "Item9_9" ).SetWidth( 100 ) );
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 15 ), "Item9_15" ).SetWidth( 120 ) );
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 17 ), "Item9_17" ).SetWidth( 100 ) );
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 19 ), "Item9_19" ) );
                Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 9, 21 ), "Item9_21" ) );

                // The row header shows RowData.TableIDStr and is read-only, so the table number
                // cannot be edited.
                var rowHeaderStyle = new DataGridTextBoxColumn();
                rowHeaderStyle.HeaderText = "Table #";
                rowHeaderStyle.MappingName = "TableIDStr";
                rowHeaderStyle.ReadOnly = true;
                rowHeaderStyle.Width = 65;
                RowHeaderStyle = rowHeaderStyle;
            }
        }

        sealed class DayScreen : BaseScreen {
            protected override IList GetDataSource( Database database )
            {
                // The row count is the second dimension of class 9, item 1. Row i gets e1 = 1 and
                // e2 = i + 1, so a dimension of 4 gives IDs 1 to 4, and the binding list is keyed
                // on the ID property.
                int length = database.Metadata.Classes[9].Items[1].Dimensions[1];
                var array = new RowData[length];

                for( int i = 0; i < length; ++i )
                    array[i] = new RowData( database, 1, 1 + i, string.Empty );

                return new DataGridBindingList( array, "ID" );
            }

            protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
            {
                // The base key's class and item are kept, e1 is forced to 1, and the base E1 moves
                // into the second index.
                Key result = base.KeyForCell(row, col, style);
                return new Key(result.Class, result.Item, 1, result.E1);
            }
        }

        sealed class NightScreen : BaseScreen {
            protected override IList GetDataSource( Database database )
            {
                // Same as the day grid, but every row uses e1 = 2.
                int length = database.Metadata.Classes[9].Items[1].Dimensions[1];
                var array = new RowData[length];

                for( int i = 0; i < length; ++i )
                    array[i] = new RowData( database, 2, 1 + i, string.Empty );

                return new DataGridBindingList( array, "ID" );
            }

            protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
            {
                // The same remapping as in the day grid, with e1 forced to 2.
                Key result = base.KeyForCell(row, col, style);
                return new Key(result.Class, result.Item, 2, result.E1);
            }
        }

        sealed class BothScreen : BaseScreen {
            /// <summary>
            /// Indexed by i % 2, so even rows get " day" and odd rows get " night".
            /// </summary>
            private static readonly string[] Suffix = {" day", " night"};

            protected override IList GetDataSource( Database database )
            {
                // There are twice as many rows, with day and night interleaved. For i = 0 the row
                // is (e1 1, e2 1, " day"), shown as "1 day". For i = 3 it is (e1 2, e2 2, "
                // night"), shown as "2 night". The plain array is returned rather than a
                // DataGridBindingList.
                int length = 2 * database.Metadata.Classes[9].Items[1].Dimensions[1];
                var array = new RowData[length];

                for( int i = 0; i < length; ++i )
                    array[i] = new RowData( database, 1 + ( i % 2 ), 1 + ( i / 2 ), Suffix[i % 2] );

                return array;
            }

            protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
            {
                Key result = base.KeyForCell(row, col, style);
                // Row parity gives e1, matching the interleaving in GetDataSource: row 0 gives 1
                // and row 1 gives 2.
                int e1 = 1 + (row % 2);
                return new Key(result.Class, result.Item, e1, result.E1);
            }
        }

#endregion

#region Wrapper

        /// <summary>
        /// Each row builds its keys once, in the constructor. The properties do not cache anything,
        /// so every get and set goes to _db. All of them use field 0, except ConversionPriority,
        /// which uses field 1.
        /// </summary>
        sealed class RowData : IObjectID {
            private readonly Database _db;
            private readonly int _e2;
            private readonly string _idParam;
            private readonly Key _incomingNo;
            private readonly Key _conversionNo;
            private readonly Key _trunkID;
            private readonly Key _item9_9;
            private readonly Key _item9_15;
            private readonly Key _item9_17;
            private readonly Key _item9_19;
            private readonly Key _item9_21;

            public RowData( Database db, int e1, int e2, string idParam ) {
                _db = db;
                _e2 = e2;
                _idParam = idParam;
                _incomingNo = new Key( 9, 1, e1, e2 );
                _conversionNo = new Key( 9, 2, e1, e2 );
                _trunkID = new Key( 9, 3, e1, e2 );
                _item9_9 = new Key( 9, 9, e1, e2 );
                _item9_15 = new Key( 9, 15, e1, e2 );
                _item9_17 = new Key( 9, 17, e1, e2 );
                _item9_19 = new Key( 9, 19, e1, e2 );
                _item9_21 = new Key( 9, 21, e1, e2 );
            }

            /// <summary>
            /// With e2 = 3 and the suffix " night", this gives "3 night". The day and night grids
            /// pass string.Empty, which gives just "3".
            /// </summary>
            public string TableIDStr {
                get { return _e2 + _idParam; }
            }

            /// <summary>
            /// Only e2 is returned, so in the combined grid the day row and the night row of one
            /// table have the same ID.
            /// </summary>
            public int ID {
                get { return _e2; }
            }

            public string IncomingNo {
                get { return _db[_incomingNo][0]; }
                set { _db[_incomingNo][0] = value; }
            }

            public string ConversionAccessNo {
                get { return _db[_conversionNo][0]; }
                set { _db[_conversionNo][0] = value; }
            }

            public string ConversionPriority {
                get { return _db[_conversionNo][1]; }
                set { _db[_conversionNo][1] = value; }
            }

            public string NumberID {
                get { return _db[_trunkID][0]; }
                set { _db[_trunkID][0] = value; }
            }

            public string Item9_9 {
                get { return _db[_item9_9][0]; }
                set { _db[_item9_9][0] = value; }
            }

            public string Item9_15 {
                get { return _db[_item9_15][0]; }
                set { _db[_item9_15][0] = value; }
            }

            public string Item9_17 {
                get { return _db[_item9_17][0]; }
                set { _db[_item9_17][0] = value; }
            }

            public string Item9_19 {
                get { return _db[_item9_19][0]; }
                set { _db[_item9_19][0] = value; }
            }

            public string Item9_21 {
                get { return _db[_item9_21][0]; }
                set { _db[_item9_21][0] = value; }
            }
        }

        /// <summary>
        /// Each call hides all three grids and then sets only the sender's grid to the sender's
        /// Checked value. It relies on every Tag having been set in the constructor.
        /// </summary>
        private void radioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            Control c = (Control)rb.Tag;

            day.Visible = night.Visible = both.Visible = false;
            c.Visible = rb.Checked;
        }

#endregion

    }
}
