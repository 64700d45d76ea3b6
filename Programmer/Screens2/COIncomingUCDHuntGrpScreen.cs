/*
 * Shows one grid row per entry of the first dimension of class 8 item 1, each row a COIncoming
 * whose properties read and write database elements directly. COIncomingList creates a row per ID
 * through createObject and maps a row back to its ID through getId. The screen's binders name
 * those properties and give item or key masks whose parts match the keys each COIncoming builds.
 * Edits go straight to the database, and no copy of a value is held in the row.
 */
using System.Collections;

using Pelbetro.DB;
using Pelbetro.Data;
using System.Windows.Forms;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
    public class COIncomingUCDHuntGrpScreen : AbstractGridScreen
    {
        /// <summary>
        /// The row count comes from the first dimension of class 8 item 1 in the loaded metadata,
        /// so it follows the database that is loaded.
        /// </summary>
        public class COIncomingList: Programmer.Models.List
        {
            private readonly Database _database;

            public COIncomingList( Database database ) : base( typeof( COIncoming ), database.Metadata.Classes[ 8 ].Items[ 1 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            /// <summary>
            /// IDs are one-based: ID 1 reads list position 0, so ID 0 or an ID past the row count
            /// is out of range.
            /// </summary>
            public COIncoming this[ int ID ]
            {
                get
                {
                    return (COIncoming)((IList)this)[ ID - 1 ];
                }
            }

            /// <summary>
            /// Builds the row for an ID; getId below returns that same ID from a row, so the two
            /// stay inverse.
            /// </summary>
            protected override object createObject( int ID )
            {
                return new COIncoming( ID, _database );
            }

            protected override int getId( object value )
            {
                return ((COIncoming)value).ID;
            }
        }

        /// <summary>
        /// One grid row: six string properties, each reading or writing field 0 of the database
        /// element under its key, so nothing is cached and a read shows the current value.
        /// </summary>
        public class COIncoming: IObjectID
        {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _huntAccess;
            private readonly Key _ucdHuntGrp;
            private readonly Key _message1st;
            private readonly Key _message2nd;
            private readonly Key _overflowDest;
            private readonly Key _overflowRings;

            public COIncoming( int id, Database db )
            {
                _db = db;
                _id = id;

                // Hunt access is the one field outside class 8: it lives in class 7 item 2,
                // indexed by id alone, while the other five share class 8 item 5 element id and
                // differ only in the last part, 1, 2, 3, 4 or 8.
                _huntAccess = new Key( 7, 2, id );
                _ucdHuntGrp = new Key( 8, 5, id, 1 );
                _message1st = new Key( 8, 5, id, 2 );
                _message2nd = new Key( 8, 5, id, 3 );
                _overflowDest = new Key( 8, 5, id, 4 );
                _overflowRings = new Key( 8, 5, id, 8 );
            }

            public int ID
            {
                get
                {
                    return _id;
                }
            }

            public string HuntAccess
            {
                get
                {
                    return _db[ _huntAccess ][ 0 ];
                }
                set
                {
                    _db[ _huntAccess ][ 0 ] = value;
                }
            }

            public string UCDHuntGrp
            {
                get
                {
                    return _db[ _ucdHuntGrp ][ 0 ];
                }
                set
                {
                    _db[ _ucdHuntGrp ][ 0 ] = value;
                }
            }

            public string Message1st
            {
                get
                {
                    return _db[ _message1st ][ 0 ];
                }
                set
                {
                    _db[ _message1st ][ 0 ] = value;
                }
            }

            public string Message2nd
            {
                get
                {
                    return _db[ _message2nd ][ 0 ];
                }
                set
                {
                    _db[ _message2nd ][ 0 ] = value;
                }
            }

            public string OverflowDest
            {
                get
                {
                    return _db[ _overflowDest ][ 0 ];
                }
                set
                {
                    _db[ _overflowDest ][ 0 ] = value;
                }
            }
            public string OverflowRings
            {
                get
                {
                    return _db[ _overflowRings ][ 0 ];
                }
                set
                {
                    _db[ _overflowRings ][ 0 ] = value;
                }
            }
        }

        public COIncomingUCDHuntGrpScreen()
        {
            CaptionText = "UCD Group Parameters";

            // Each mask repeats the matching COIncoming key with 0 where the row ID goes; for row
            // 3, the property behind Message2nd uses key (8, 5, 3, 3).
            Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 7, 2 ), "HuntAccess" ).SetAutoIncrementOnPaste() );
            Binders.Add( new ColumnBindingDescriptor( new Key( 8, 5, 0, 1 ), "UCDHuntGrp" ).SetWidth( 100 ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( 8, 5, 0, 2 ), "Message1st" ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( 8, 5, 0, 3 ), "Message2nd" ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( 8, 5, 0, 4 ), "OverflowDest" ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( 8, 5, 0, 8 ), "OverflowRings" ) );

            DataGridTextBoxColumn idStyle = new DataGridTextBoxColumn();

            idStyle.HeaderText = "#";
            idStyle.MappingName = "ID";
            idStyle.ReadOnly = true;
            idStyle.Width = 30;

            RowHeaderStyle = idStyle;
        }

        protected override IList GetDataSource(Database database)
        {
            // A new list is built on every call, so the rows follow the database just loaded.
            return new COIncomingList( database );
        }
    }
}
