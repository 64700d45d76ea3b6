/*
 * Shows class 25, item 7 as a one-column grid with one row per entry of the item's first
 * dimension. GetDataSource takes the caption from the record's first field name and returns a
 * JaltetraGrid2507 list, whose createObject builds a Class2507 row for a given ID. The "Item8"
 * column binds to field 0 of each row's record, read and written straight through the database.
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
    public class JaltetraGrid2507Screen : AbstractGridScreen
	{
        public JaltetraGrid2507Screen() : base()
        {
            this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 25, 07 ), "Item8").SetWidth(200) );
            //
            DataGridTextBoxColumn RowHeader = new DataGridTextBoxColumn();
            RowHeader.HeaderText = "#";
            RowHeader.MappingName = "ID";
            RowHeader.ReadOnly = true;
            RowHeader.Width = 30;
            this.RowHeaderStyle = RowHeader;
        }

        #region DataSource
        protected override System.Collections.IList GetDataSource(Database database)
        {
            this.CaptionText = database[new Key(25, 7)].Metadata.FirstField.Name;

            return new JaltetraGrid2507(database);
        }

        /// <summary>
        /// The base receives the row type, the row count taken from the item's first dimension, and
        /// 1.
        /// </summary>
        public class JaltetraGrid2507 : Programmer.Models.List
        {
            Pelbetro.DB.Database _database;
            public JaltetraGrid2507( Pelbetro.DB.Database database ) : 
                base( typeof( Class2507 ), database.Metadata.Classes[ 25 ].Items[ 7 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            /// <summary>
            /// Turns a 1-based ID into a 0-based list position, so ID 1 is item 0.
            /// </summary>
            public Class2507 this[ int ID ] { get { return (Class2507)((IList)this)[ ID - 1 ]; } }

            protected override object createObject( int ID )
            {
                return new Class2507( ID, _database );
            }
            protected override int getId( object value )
            {
                return ((Class2507)value).ID;
            }
        }

        public class Class2507 : IObjectID
        {
            readonly Pelbetro.DB.Database _db;
            readonly int _id;

            readonly Key _item8;

            public Class2507( int id, Pelbetro.DB.Database db )
            { 
                _db = db;
                _id = id;
                // Row 4, for example, uses Key(25, 7, 4), and Item8 reads and writes field 0 of
                // that record.
                _item8 = new Key(25, 7, id);
            }

            public int ID { get { return _id; } }

            public string Item8 { get { return _db[_item8][0]; } set { _db[_item8][0] = value; } }
        }
        #endregion
	}
}
