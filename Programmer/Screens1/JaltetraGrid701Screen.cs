/*
 * Shows class 7, item 1 as a one-column grid under the fixed caption "7.01", with one row per
 * entry of the item's first dimension. GetDataSource returns a JaltetraGrid701 list, whose
 * createObject builds a Class701 row for a given ID. Each row holds only its key, and its Day
 * property reads and writes field 0 of that record through the database.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens1
{
	public class JaltetraGrid701Screen : AbstractGridScreen
	{
        public JaltetraGrid701Screen() : base()
        {
            this.CaptionText = "7.01";

            // The Day column is built with width 200 and SetAutoIncrementOnPaste.
            this.Binders.Add(
                new ColumnBindingDescriptor(
                    new ItemNumber(7, 01), "Day"
                ).SetWidth(200)
                .SetAutoIncrementOnPaste()
            );
            //
            DataGridTextBoxColumn RowHeader = new DataGridTextBoxColumn();
            RowHeader.HeaderText = "#";
            RowHeader.MappingName = "ID";
            RowHeader.ReadOnly = true;
            RowHeader.Width = 30;
            this.RowHeaderStyle = RowHeader;
        }

        public class JaltetraGrid701 : Programmer.Models.List
        {
            private readonly Database _database;
            /// <summary>
            /// The base receives the row type, the row count taken from the item's first dimension,
            /// and 1.
            /// </summary>
            public JaltetraGrid701( Database database ) : 
                base( typeof(Class701), database.Metadata.Classes[ 7 ].Items[ 1 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            /// <summary>
            /// Turns a 1-based ID into a 0-based list position, so ID 1 is item 0.
            /// </summary>
            public Class701 this[ int ID ] { get { return (Class701)((IList)this)[ ID - 1 ]; } }

            protected override object createObject( int ID )
            {
                return new Class701( ID, _database );
            }
            protected override int getId( object value )
            {
                return ((Class701)value).ID;
            }
        }

        public class Class701 : IObjectID
        {
            private readonly Database _db;
            private readonly int _id;

            private readonly Key _day;

            public Class701( int id, Database db )
            { 
                _db = db;
                _id = id;
                // Row 6, for example, uses Key(7, 1, 6), and Day reads and writes field 0 of that
                // record.
                _day = new Key( 7, 1, id );
            }

            public int ID { get { return _id; } }

            public string Day { get { return _db[_day][0]; } set { _db[_day][0] = value; } }
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            // Leaves the caption set in the constructor unchanged.
            return new JaltetraGrid701(database);
        }
	}
}
