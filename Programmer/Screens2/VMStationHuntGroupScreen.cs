/*
 * Shows one grid row for group VM of class 8 item 2, where VM is 10 or 47 depending on the
 * metadata version, with one column per second-dimension entry of that item. Item4 is the row,
 * labelled by IDString, and its Item4Field indexer reads and writes the element for a given
 * column. KeyForCell maps every cell to the same group. GetDataSource has to run first, since it
 * sets VM and the database.
 */
using System;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using System.Collections;

namespace Programmer.Screens2
{
    public class VMStationHuntGroupScreen: AbstractGridScreen
    {
        #region private classes
        /// <summary>
        /// Row for group e1; IDString labels it as, for example, "47 (VM)".
        /// </summary>
        private sealed class Item4: IObjectID
        {
            private readonly int _e1;
            private readonly Item4Field _fields;

            public Item4( int e1, Database db )
            {
                _e1 = e1;
                _fields = new Item4Field( db, e1 );
            }

            public int ID
            {
                get
                {
                    return _e1;
                }
            }

            public string IDString
            {
                get
                {
                    return _e1.ToString() + " (VM)";
                }
            }

            public Item4Field Fields
            {
                get
                {
                    return _fields;
                }
            }
        }

        private sealed class Item4Field
        {
            private readonly Database _db;
            private readonly int _e1;

            internal Item4Field( Database db, int e1 )
            {
                _db = db;
                _e1 = e1;
            }

            /// <summary>
            /// Zero-based index: index 0 reaches element (8, 2, e1, 1), so column n uses last key
            /// part n + 1.
            /// </summary>
            public string this[ int index ]
            {
                get
                {
                    return _db[ new Key( 8, 2, _e1, index + 1  ) ][ 0 ];
                }
                set
                {
                    _db[ new Key( 8, 2, _e1, index + 1 ) ][ 0 ] = value;
                }
            }

            /// <summary>
            /// The column count is the second dimension of class 8 item 2 in the current metadata.
            /// </summary>
            public int Count
            {
                get
                {
                    return _db.Metadata.Classes[ 8 ].Items[ 2 ].Dimensions[ 1 ];
                }
            }
        }
        #endregion

        private Database _db;
        /// <summary>
        /// Group number shown; GetDataSource sets it from the metadata version on every load, so
        /// the initial 47 holds only before the first load.
        /// </summary>
        private int VM = 47;

        public VMStationHuntGroupScreen()
        {
            CaptionText = "Day";
            AllowSorting = false;

            DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();

            rowHeaderStyle.HeaderText = "Grp #";
            rowHeaderStyle.MappingName = "IDString";
            rowHeaderStyle.ReadOnly = true;
            rowHeaderStyle.Width = 65;

            RowHeaderStyle = rowHeaderStyle;

            // A single binder repeated across rows and columns, with Fields as the data behind
            // each cell and a blank header.
            Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 8, 2 ), "Fields" )
                .SetRepeated( ColumnRepetition.ROW | ColumnRepetition.COLUMN ).SetExtensionMode().SetWidth( 50 )
                .SetHeaderText( "" ).SetAlignment( HorizontalAlignment.Center ) );
        }

        protected override IList GetDataSource( Database database )
        {
            _db = database;

            // Metadata versions 2 and below use 10 instead of 47. The value is set on every load
            // to match the loaded metadata.
            if ( database.Metadata.Version.Major <= 2 )
            {
                VM = 10;
            }
            else
            {
                VM = 47;
            }

            // Built only when item (8, 2) exists and has at least VM groups; for example, with
            // version 3 metadata and 40 groups the grid is empty.
            if ( null != _db.Metadata.Classes[ 8 ].Items[ 2 ] && _db.Metadata.Classes[ 8 ].Items[ 2 ].Dimensions[ 0 ] >= VM )
            {
                return buildDataSource( database );
            }

            return new Item4[ 0 ];
        }

        protected override Key KeyForCell( int row, int col, DataGridAbstractFieldColumn style )
        {
            // The row is ignored: every cell goes to group VM, and column 0 maps to last part 1,
            // in line with Item4Field.
            Key key = style.ElementKeyMask;

            return new Key( key.Class, key.Item, VM, col + 1 );
        }

        private Item4[] buildDataSource( Database db )
        {
            Item4[] result = new Item4[] {
                new Item4( VM, db ),
            };

            return result;
        }
    }
}
