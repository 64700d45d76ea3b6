/*
 * Shows class 4, item 67 as a one-column grid under the fixed caption "4.67", with one row per
 * entry of the item's first dimension. GetDataSource returns a JaltetraGrid467 list, whose
 * createObject builds a Class467 row for a given ID. Each row holds only its database and key, and
 * its Day property reads and writes field 0 of that record.
 */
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
	public class JaltetraGrid467Screen : AbstractGridScreen
	{
        public JaltetraGrid467Screen() : base()
        {
            this.CaptionText = "4.67";

            this.Binders.Add(
                new ColumnBindingDescriptor(
                    new ItemNumber(04, 67), "Day"
                ).SetWidth(175)
            );
            //
            DataGridTextBoxColumn RowHeader = new DataGridTextBoxColumn();
            RowHeader.HeaderText = "#";
            RowHeader.MappingName = "ID";
            RowHeader.ReadOnly = true;
            RowHeader.Width = 30;
            this.RowHeaderStyle = RowHeader;
        }

        public class JaltetraGrid467 : Programmer.Models.List
        {
            private readonly Database _database;
            /// <summary>
            /// The base receives the row type, the row count taken from the item's first dimension,
            /// and 1.
            /// </summary>
            public JaltetraGrid467( Database database ) : 
                base( typeof(Class467), database.Metadata.Classes[ 4 ].Items[ 67 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            /// <summary>
            /// Turns a 1-based ID into a 0-based list position, so ID 1 is item 0.
            /// </summary>
            public Class467 this[ int ID ] { get { return (Class467)((IList)this)[ ID - 1 ]; } }

            protected override object createObject( int ID )
            {
                return new Class467( ID, _database );
            }
            protected override int getId( object value )
            {
                return ((Class467)value).ID;
            }
        }

        public class Class467 : IObjectID
        {
            private readonly Database _db;
            private readonly int _id;

            private readonly Key _day;

            public Class467( int id, Database db )
            { 
                _db = db;
                _id = id;
                // Row 5, for example, uses Key(4, 67, 5), and Day reads and writes field 0 of that
                // record.
                _day = new Key( 4, 67, id );
            }

            public int ID { get { return _id; } }

            public string Day { get { return _db[_day][0]; } set { _db[_day][0] = value; } }
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            // Leaves the caption set in the constructor unchanged.
            return new JaltetraGrid467(database);
        }
	}
}
