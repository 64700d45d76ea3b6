/*
 * Lists holidays as grid rows, one per entry of the first dimension of class 2 item 18, each
 * showing its number and a Day column. HolidayList creates a Holiday per ID, and each Holiday
 * reads and writes its own element directly, so edits go straight to the database.
 */
using System.ComponentModel;
using System.Collections;

using Pelbetro.DB;
using Pelbetro.Data;
using System.Windows.Forms;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public class HolidayListScreen : AbstractGridScreen
    {
        public class HolidayList: List
        {
            private readonly Database _database;

            public HolidayList( Database database ) : base( typeof( Holiday ), database.Metadata.Classes[ 2 ].Items[ 18 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            public Holiday this[ int ID ]
            {
                get
                {
                    // One-based: ID 1 reads position 0.
                    return (Holiday)((IList)this)[ ID - 1 ];
                }
            }

            protected override object createObject( int ID )
            {
                return new Holiday( ID, _database );
            }

            protected override int getId( object value )
            {
                return ((Holiday)value).ID;
            }
        }

        /// <summary>
        /// Each row owns key (2, 18, id), so row 5 reads and writes field 0 of element (2, 18, 5);
        /// the Day column's item (2, 18) names the same item.
        /// </summary>
        public class Holiday: IObjectID
        {
            private readonly Database _db;
            private readonly int _id;
            private readonly Key _day;

            public Holiday( int id, Database db )
            {
                _db = db;
                _id = id;
                _day = new Key( 2, 18, id );
            }

            public int ID
            {
                get
                {
                    return _id;
                }
            }

            public string Day
            {
                get
                {
                    return _db[ _day ][ 0 ];
                }
                set
                {
                    _db[ _day ][ 0 ] = value;
                }
            }
        }

        public HolidayListScreen()
        {
            CaptionText = "Holiday List";

            Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 2, 18 ), "Day" ).SetWidth( 75 ) );

            DataGridTextBoxColumn idStyle = new DataGridTextBoxColumn();

            idStyle.HeaderText = "#";
            idStyle.MappingName = "ID";
            idStyle.ReadOnly = true;
            idStyle.Width = 30;

            RowHeaderStyle = idStyle;
        }

        protected override IList GetDataSource( Database database )
        {
            // Built anew on each load, so the row count follows the loaded metadata.
            return new HolidayList( database );
        }
    }
}
