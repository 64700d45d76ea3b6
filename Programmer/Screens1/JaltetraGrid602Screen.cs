/*
 * Shows class 6, item 2 as a one-column grid under the fixed caption "6.02", with one row per
 * entry of the item's first dimension. GetDataSource returns a JaltetraGrid602 list, whose
 * createObject builds a Class602 row for a given ID. Each row holds only its key, and its Day
 * property reads and writes field 0 of that record through the database.
 */
using System.Collections;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using System.Windows.Forms;

namespace Programmer.Screens1
{
	public class JaltetraGrid602Screen : AbstractGridScreen
	{
        public JaltetraGrid602Screen() : base()
        {
            CaptionText = "6.02";

            Binders.Add(new ColumnBindingDescriptor(
                new ItemNumber(06, 2), "Day").SetWidth(200)
            );
            //
            DataGridTextBoxColumn RowHeader = new DataGridTextBoxColumn();
            RowHeader.HeaderText = "#";
            RowHeader.MappingName = "ID";
            RowHeader.ReadOnly = true;
            RowHeader.Width = 30;
            RowHeaderStyle = RowHeader;
        }

        public class JaltetraGrid602 : Programmer.Models.List
        {
            private readonly Pelbetro.DB.Database _database;
            /// <summary>
            /// The base receives the row type, the row count taken from the item's first dimension,
            /// and 1.
            /// </summary>
            public JaltetraGrid602( Pelbetro.DB.Database database ) : 
                base( typeof( Class602 ), database.Metadata.Classes[ 6 ].Items[ 2 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            /// <summary>
            /// Turns a 1-based ID into a 0-based list position, so ID 1 is item 0.
            /// </summary>
            public Class602 this[ int ID ] { get { return (Class602)((IList)this)[ ID - 1 ]; } }

            protected override object createObject( int ID )
            {
                return new Class602( ID, _database );
            }
            protected override int getId( object value )
            {
                return ((Class602)value).ID;
            }
        }

        public class Class602 : IObjectID
        {
            private readonly Pelbetro.DB.Database _db;
            private readonly int _id;

            private readonly Key _day;

            public Class602( int id, Pelbetro.DB.Database db )
            { 
                _db = db;
                _id = id;
                // Row 3, for example, uses Key(6, 2, 3), and Day reads and writes field 0 of that
                // record.
                _day = new Key( 6, 2, id );
            }

            public int ID { get { return _id; } }

            public string Day { get { return _db[_day][0]; } set { _db[_day][0] = value; } }
        }

        protected override System.Collections.IList GetDataSource( Pelbetro.DB.Database database )
        {
            // Leaves the caption set in the constructor unchanged.
            return new JaltetraGrid602( database );
        }
	}
}
