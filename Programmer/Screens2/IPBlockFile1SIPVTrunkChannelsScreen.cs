/*
 * Shows the eight channels of one virtual trunk card per page. GetDataSource checks the slot
 * records of class 1 item 8 for a virtual trunk card and checks for the channel item in block
 * class PG1S (1, 2). It then builds a VirtualTrunkSelectionPool: one VirtualTrunkSelection per
 * card, each holding eight Channels rows whose fields read and write channel elements in that
 * block. The pool also matches trunk records of class 1 item 11 to card slots and ports, so each
 * row can show its logical trunk number. TableNumber switches the card in view after a load.
 */
using System;
using System.Collections;
using Pelbetro.DB;
using Pelbetro.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Pelbetro.Metadata;
using Programmer.Controls;


namespace Programmer.Screens2
{
    public class IPBlockFile1SIPVTrunkChannelsScreen : AbstractGridScreen
    {
        #region private classes

        private class VirtualTrunkSelectionPool
        {
            private readonly VirtualTrunkSelection[] _tables;

            public VirtualTrunkSelectionPool( Database db )
            {
                // The number of virtual trunk cards is the first dimension of item 5 of block
                // class PG1S (1, 2); each card gets eight channels.
                int vtrunks = db.Metadata.Classes[ new ClassID( PelbetroBlock.PG1S, 1, 2 ) ][ 5 ].Dimensions[ 0 ];
                int channelsInCard = 8;
                // cards[j] holds the slot number of card j + 1, or 0 if no slot names that card.
                int[] cards = new int[ vtrunks ];

                // Maps each card slot to its physical slot number: when byte 0 of a slot record is
                // VTRUNK, byte 1 is taken as the one-based card number, so card n uses index n - 1.
                for ( int i = 0; i < db.Metadata.Classes[ 1 ].Items[ 8 ].Dimensions[ 0 ]; i++ )
                {
                    byte[] bytes = db[ new Key( 1, 8, i + 1 ) ].Binary;

                    if ( bytes[ 0 ] == VTRUNK )
                    {
                        // When two slots name the same card, the later slot wins.
                        cards[ bytes[ 1 ] - 1 ] = i + 1;
                    }
                }

                // logicals[j, k] is the logical trunk number on port k of card j + 1, or 0 if no
                // trunk matches.
                int[,] logicals = new int[ vtrunks, channelsInCard ];

                // Byte 1 of a trunk record (1, 11, n) is its slot and byte 2 is its zero-based
                // port. For example, trunk 5 with bytes 3 and 0, while card 1 sits in slot 3, sets
                // logicals[0, 0] to 5. Cards with no slot are skipped, and a later trunk on the
                // same slot and port overwrites an earlier one.
                for ( int i = 0; i < db.TrunkCount; i++ )
                {
                    for ( int j = 0; j < vtrunks; j++ )
                    {
                        if ( cards[ j ] > 0 )
                        {
                            for ( int k = 0; k < channelsInCard; k++ )
                            {
                                Element element = db[ new Key( 1, 11, i + 1 ) ];

                                int card = element.Binary[ 1 ];
                                int port = element.Binary[ 2 ];

                                if ( card == cards[ j ] && port == k )
                                {
                                    logicals[ j, k ] = i + 1;
                                }
                            }
                        }
                    }
                }

                // Tables are ordered by card number, so Tables[i] is card i + 1.
                _tables = new VirtualTrunkSelection[ vtrunks ];

                for ( int i = 0; i < vtrunks; i++ )
                {
                    _tables[ i ] = new VirtualTrunkSelection( i + 1, db, logicals );
                }
            }

            public VirtualTrunkSelection[] Tables
            {
                get
                {
                    return _tables;
                }
            }
        }

        private class VirtualTrunkSelection
        {
            private readonly int _id;
            private readonly Channels[] _Channels;

            public VirtualTrunkSelection( int id, Database db, int[,] logicals )
            {
                _id = id;

                // Card id owns global channels (id - 1) * 8 + 1 to id * 8. Card 2 gets channels 9
                // to 16 and takes its logicals from row 1, with each channel's position in the
                // card used as the port.
                int start = ( id - 1 )* 8;
                int count = 8;

                _Channels = new Channels[ count ];

                for ( int i = start; i < start + count; i++ )
                {
                    _Channels[ i - start ] = new Channels( this, i + 1, db, logicals[ id - 1, i - start ] );
                }
            }

            public int ID
            {
                get
                {
                    return _id;
                }
            }

            public Channels[] Channels
            {
                get
                {
                    return _Channels;
                }
            }
        }

        /// <summary>
        /// One channel row: keys under block class PG1S (1, 2), items 6, 8 and 19, are indexed by
        /// the global channel number, and each property reads or writes field 0 of its element
        /// directly.
        /// </summary>
        private class Channels: IObjectID
        {
            private readonly Database _db;
            private readonly VirtualTrunkSelection _table;
            private readonly int _channel;
            private readonly int _logical;
            private readonly Key _validity;
            private readonly Key _userID;
            private readonly Key _password;
            private readonly Key _name;
            private readonly Key _did;
            private readonly Key _registration;


            public Channels( VirtualTrunkSelection table, int channel, Database db, int logical )
            {
                _db = db;
                _table = table;
                _channel = channel;
                _logical = logical;
                _validity    = new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 6, channel, 1 );
                _userID      = new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 8, channel, 2 );
                _password    = new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 8, channel, 3 );
                _name        = new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 8, channel, 8 );
                _did         = new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 19, channel, 1 );
                _registration = new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 19, channel, 2 );
            }

            public VirtualTrunkSelection Table
            {
                get
                {
                    return _table;
                }
            }

            public int TableID
            {
                get
                {
                    return _table.ID;
                }
            }

            public int ID
            {
                get
                {
                    return _channel;
                }
            }

            /// <summary>
            /// Position within the card, 1 to 8: channel 9 gives 1, and channel 16, whose remainder
            /// is 0, gives 8.
            /// </summary>
            public int Channel
            {
                get
                {
                    if ( _channel % 8 != 0 )
                    {
                        return _channel % 8;
                    }

                    return 8;
                }
            }

            public int Logical
            {
                get
                {
                    return _logical;
                }
            }

            public string Validity
            {
                get
                {
                    return _db[ _validity ][0];
                }
                set
                {
                    _db[ _validity ][0] = value;
                }
            }

            public string UserID
            {
                get
                {
                    return _db[ _userID ][0];
                }
                set
                {
                    _db[ _userID ][0] = value;
                }
            }

            public string Password
            {
                get
                {
                    return _db[ _password ][0];
                }
                set
                {
                    _db[ _password ][0] = value;
                }
            }

            public string Name
            {
                get
                {
                    return _db[ _name ][0];
                }
                set
                {
                    _db[ _name ][0] = value;
                }
            }

            public string DID
            {
                get
                {
                    return _db[ _did ][0];
                }
                set
                {
                    _db[ _did ][0] = value;
                }
            }

            public string Registration
            {
                get
                {
                    return _db[ _registration ][0];
                }
                set
                {
                    _db[ _registration ][0] = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Value of byte 0 in a slot record of class 1 item 8 that marks the slot as a virtual
        /// trunk card.
        /// </summary>
        private const int VTRUNK = 70;

        /// <summary>
        /// Zero-based card index, kept across loads; the TableNumber setter stores number - 1 here.
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// Null until a load finds a virtual trunk card; TableNumber ignores sets until then.
        /// </summary>
        private VirtualTrunkSelectionPool _pool = null;

        public IPBlockFile1SIPVTrunkChannelsScreen()
        {
            AllowSorting = false;

            DataGridColumnStyle style = new DataGridTextBoxColumn();

            style.HeaderText = "Channel #";
            style.MappingName = "Channel";
            style.ReadOnly = true;
            style.Width = 65;

            RowHeaderStyle = style;

            // The logical trunk column is read-only, and GetElementKeys removes item (1, 11) from
            // the keys the screen reports.
            Binders.Add( new ColumnBindingDescriptor( new Key( 1, 11, 0 ), "Logical" ).SetWidth( 35 ).SetHeaderText( "Log." ).SetReadOnly() );
            Binders.Add( new ColumnBindingDescriptor( new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 6, 1, 1 ), "Validity" ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 8, 1, 2 ), "UserID" ).SetWidth( 150 ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 8, 1, 3 ), "Password" ).SetWidth( 150 ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 8, 1, 8 ), "Name" ).SetWidth( 150 ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 19, 1, 1 ), "DID" ).SetWidth( 90 ) );
            Binders.Add( new ColumnBindingDescriptor( new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 19, 1, 2 ), "Registration" ).SetWidth( 90 ) );
        }

        /// <summary>
        /// The getter returns the zero-based index, while the setter takes a one-based card number:
        /// setting 2 makes TableNumber read 1.
        /// </summary>
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
        public int TableNumber
        {
            get
            {
                return _index;
            }

            set
            {
                if ( null == _pool ) return;

                int index = value - 1;

                // An out-of-range card number clears the grid but is still stored. GetDataSource
                // then also shows no rows for it.
                if ( index >= 0 && index < _pool.Tables.Length )
                {
                    CaptionText = String.Format( "Virtual Trunk Card {0} Channels", _pool.Tables[ index ].ID );
                    DataSource = _pool.Tables[ index ].Channels;
                }
                else
                {
                    CaptionText = "Virtual Trunk Cards";
                    DataSource = null;
                }

                _index = index;
            }
        }

        protected override IList GetDataSource(Database database)
        {
            // Highest card number found among virtual trunk slots; below, only whether it is above
            // 0 is used.
            int card = 0;

            for ( int i = 1; i <= database.Metadata[ 1 ][ 8 ].Dimensions[ 0 ]; i++ )
            {
                Element element = database[ new Key( 1, 8, i ) ];

                if ( VTRUNK == element.Binary[ 0 ] && card < Int16.Parse( element[ 1 ] ) )
                {
                    card = Int16.Parse( element[ 1 ] );
                }
            }

            // Rows are built only when at least one virtual trunk card exists and the metadata has
            // the channel validity key; the pool is rebuilt on every load, and the stored _index
            // picks the card.
            if ( card > 0 && null != database.Metadata[ new Key( new ClassID( PelbetroBlock.PG1S, 1, 2 ), 6, 1, 1 ) ] )
            {
                _pool = new VirtualTrunkSelectionPool( database );
                if ( _index < 0 || _index >= _pool.Tables.Length )
                {
                    CaptionText = "Virtual Trunk Cards";
                    // An index left out of range by TableNumber yields an empty grid with the
                    // general caption.
                    return new VirtualTrunkSelectionPool[ 0 ];
                }
                CaptionText = String.Format( "Virtual Trunk Card {0} Channels", _pool.Tables[ _index ].ID );
                return _pool.Tables[ _index ].Channels;
            }
            else
            {
                CaptionText = "Virtual Trunk Cards";
                return new VirtualTrunkSelectionPool[ 0 ];
            }
        }

        public override Key[] GetElementKeys()
        {
            // The result is one shorter than the base list, so it relies on (1, 11) appearing
            // there exactly once.
            Key[] keys = base.GetElementKeys();
            Key[] result = new Key[ keys.Length - 1 ];
            int i = 0;

            foreach ( Key key in keys )
            {
                if ( !key.Equals( new Key( 1, 11 ) ) )
                {
                    result[ i++ ] = key;
                }
            }

            return result;
        }
    }
}
