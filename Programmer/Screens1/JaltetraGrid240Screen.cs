/*
 * Shows class 2, item 40 as a one-column grid with one row per entry of the item's first
 * dimension. GetDataSource sets the caption from the record's first field name and returns a
 * JaltetraGrid240 list. That list's createObject builds a Class240 row for a given ID. Each row
 * keeps only its key and reads or writes field 0 through the database, and the "Day" column binds
 * to that field.
 */
using System.Collections;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using System.Windows.Forms;

namespace Programmer.Screens1
{
	public class JaltetraGrid240Screen : AbstractGridScreen
	{
        public JaltetraGrid240Screen() : base()
        {
            Binders.Add(new ColumnBindingDescriptor(
                new ItemNumber(2, 40), "Day").SetWidth(75)
            );
            //
            DataGridTextBoxColumn RowHeader = new DataGridTextBoxColumn();
            RowHeader.HeaderText = "#";
            RowHeader.MappingName = "ID";
            RowHeader.ReadOnly = true;
            RowHeader.Width = 30;
            RowHeaderStyle = RowHeader;
        }

        /// <summary>
        /// The base receives the row type, the row count taken from the item's first dimension, and
        /// 1.
        /// </summary>
        public class JaltetraGrid240 : Programmer.Models.List
        {
            private readonly Pelbetro.DB.Database _database;
            public JaltetraGrid240( Pelbetro.DB.Database database ) : 
                base( typeof( Class240 ), database.Metadata.Classes[ 2 ].Items[ 40 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            /// <summary>
            /// Turns a 1-based ID into a 0-based list position, so ID 1 is item 0.
            /// </summary>
            public Class240 this[ int ID ] { get { return (Class240)((IList)this)[ ID - 1 ]; } }

            protected override object createObject( int ID )
            {
                return new Class240( ID, _database );
            }
            protected override int getId( object value )
            {
                return ((Class240)value).ID;
            }
        }

        public class Class240 : IObjectID
        {
            private readonly Pelbetro.DB.Database _db;
            private readonly int _id;

            private readonly Key _day;

            public Class240( int id, Pelbetro.DB.Database db )
            { 
                _db = db;
                _id = id;
                // Row 3, for example, uses Key(2, 40, 3), and Day reads and writes field 0 of that
                // record.
                _day = new Key( 2, 40, id );
            }

            public int ID { get { return _id; } }

            public string Day { get { return _db[_day][0]; } set { _db[_day][0] = value; } }
        }

        protected override System.Collections.IList GetDataSource( Pelbetro.DB.Database database )
        {
            this.CaptionText = database[ new Key( 2, 40 ) ].Metadata.FirstField.Name;
            return new JaltetraGrid240( database );
        }
	}
}
