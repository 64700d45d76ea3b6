/*
 * Shows class 4, item 26 as a one-column grid under the fixed caption "4.26", with one row per
 * entry of the item's first dimension. GetDataSource returns a JaltetraGrid426 list, whose
 * createObject builds a Class426 row for a given ID. Each row keeps only its key, and its Day
 * property reads and writes field 0 of that record through the database.
 */
using System.Collections;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using System.Windows.Forms;

namespace Programmer.Screens1
{
	public class JaltetraGrid426Screen : AbstractGridScreen
	{
        public JaltetraGrid426Screen() : base()
        {
            CaptionText = "4.26";

            Binders.Add(new ColumnBindingDescriptor(
                new ItemNumber(4, 26), "Day").SetWidth(75)
            );
            //
            DataGridTextBoxColumn RowHeader = new DataGridTextBoxColumn();
            RowHeader.HeaderText = "#";
            RowHeader.MappingName = "ID";
            RowHeader.ReadOnly = true;
            RowHeader.Width = 30;
            RowHeaderStyle = RowHeader;
        }

        public class JaltetraGrid426 : Programmer.Models.List
        {
            private readonly Pelbetro.DB.Database _database;
            /// <summary>
            /// The base receives the row type, the row count taken from the item's first dimension,
            /// and 1.
            /// </summary>
            public JaltetraGrid426( Pelbetro.DB.Database database ) : 
                base( typeof( Class426 ), database.Metadata.Classes[ 4 ].Items[ 26 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            /// <summary>
            /// Turns a 1-based ID into a 0-based list position, so ID 1 is item 0.
            /// </summary>
            public Class426 this[ int ID ] { get { return (Class426)((IList)this)[ ID - 1 ]; } }

            protected override object createObject( int ID )
            {
                return new Class426( ID, _database );
            }
            protected override int getId( object value )
            {
                return ((Class426)value).ID;
            }
        }

        public class Class426 : IObjectID
        {
            private readonly Pelbetro.DB.Database _db;
            private readonly int _id;

            private readonly Key _day;

            public Class426( int id, Pelbetro.DB.Database db )
            { 
                _db = db;
                _id = id;
                // Row 2, for example, uses Key(4, 26, 2), and Day reads and writes field 0 of that
                // record.
                _day = new Key( 4, 26, id );
            }

            public int ID { get { return _id; } }

            public string Day { get { return _db[_day][0]; } set { _db[_day][0] = value; } }
        }

        protected override System.Collections.IList GetDataSource( Pelbetro.DB.Database database )
        {
            // Leaves the caption set in the constructor unchanged.
            return new JaltetraGrid426( database );
        }
	}
}
