/*
 * Shows class 27, item 5 as a grid of translation rows, one per misc port up to the capacity's
 * MaxMiscPorts. NetworkInternalConversionTable creates a NetworkInternalConversion for each row
 * number. Each row wraps a NetworkInternalTranslationList that addresses records (27, 5, row, n).
 * The translation list is indexed from 0, but record keys start at 1. Its Count comes from the
 * item's first dimension, not from the row count.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens1
{
	public class JaltetraGrid2705Screen : AbstractGridScreen
	{
        public JaltetraGrid2705Screen() : base()
        {
            // Binds the Translations property, which is a list object rather than a string. The
            // binding asks for repetition of three, an empty header text, and centred text.
            this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 27, 5 ), "Translations" ).SetRepeated( ColumnRepetition.Three 
                ).SetWidth( 100 ).SetHeaderText( "" ).SetAlignment( HorizontalAlignment.Center ) );

            DataGridTextBoxColumn IndexStyle = new DataGridTextBoxColumn();
            IndexStyle.HeaderText = "#";
            // The row header shows Index, which holds the same row number as ID.
            IndexStyle.MappingName = "Index";
            IndexStyle.ReadOnly = true;
            IndexStyle.Width = 45;
            this.RowHeaderStyle = IndexStyle;
        }

        protected override System.Collections.IList GetDataSource( Pelbetro.DB.Database database )
        {
            this.CaptionText = database[ new Key( 27, 5 ) ].Metadata.FirstField.Name;

            return new NetworkInternalConversionTable( database );
        }

        private class NetworkInternalConversion : IObjectID
        {
            private readonly NetworkInternalTranslationList translations_;

            public NetworkInternalConversion( Pelbetro.DB.Database database, int table )
            {
                this.translations_ = new NetworkInternalTranslationList( database, table );
                // The row number serves as both Index and ID, and it is the E1 of every
                // translation key in this row.
                _table = table;
            }

            public NetworkInternalTranslationList Translations { get { return this.translations_; } }

            int _table;
            public int Index { get { return _table; } }

            public int ID { get { return _table; } }
        }

        //
        private class NetworkInternalTranslationList
        {
            private readonly Database _database;
            private readonly int _e1;

            public NetworkInternalTranslationList( Database database, int index )
            {
                this._database = database;
                // Taken from the item's first dimension, so every row reports the same Count.
                _count = _database.Metadata[ 27 ][ 5 ].Dimensions[ 0 ];
                this._e1 = index;
            }

            public string this[ int index ]
            {
                get
                {
                    // The 0-based index becomes a 1-based key: for row 4, index 0 reads field 0 of
                    // record (27, 5, 4, 1).
                    return _database[ new Key( 27, 05, _e1, index + 1 ) ][ 0 ];
                }
                set
                {
                    _database[ new Key( 27, 05, _e1, index + 1 ) ][ 0 ] = value;
                }
            }

            int _count;
            public int Count { get { return this._count; } }
        }

        private class NetworkInternalConversionTable : Models.List
        {
            private readonly Database _database;

            public NetworkInternalConversionTable( Database database ) : 
                base( typeof( NetworkInternalConversion ), database.Metadata.Capacity.MaxMiscPorts, 1 )
            {
                _database = database;
            }

            /// <summary>
            /// Turns a row number into a list position by subtracting the base's BaseIndex.
            /// </summary>
            public NetworkInternalConversion this[ int index ] { get { return (NetworkInternalConversion)((IList)this)[ index - base.BaseIndex ]; } }

            protected override object createObject( int index )
            {
                return new NetworkInternalConversion( _database, index );
            }

            protected override int getId( object value )
            {
                // Uses Index as the row's identity; for these objects it always equals ID.
                return ((NetworkInternalConversion)value).Index;
            }
        }
	}
}
