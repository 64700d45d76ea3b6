/*
 * Shows class 6, item 13 as a three-column grid under the fixed caption "6.13", with one row per
 * entry of the item's first dimension. GetDataSource returns a JaltetraGrid613 list, whose
 * createObject wraps each record key (6, 13, ID) in an ElementWrapper. The list uses that
 * wrapper's ID as the row identity.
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
	public class JaltetraGrid613Screen : AbstractGridScreen
	{
        public JaltetraGrid613Screen() : base()
        {
            this.CaptionText = "6.13";

            // The three columns bind FirstField, SecondField and ThirdField. The first keeps the
            // default field number, and the other two set 1 and 2.
            this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 06, 13 ), "FirstField" ).SetWidth( 200 ) );
            this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 06, 13 ), "SecondField" ).SetFieldNumber( 1 ).SetWidth( 200 ) );
            this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 06, 13 ), "ThirdField" ).SetFieldNumber( 2 ).SetWidth( 200 ) );

            DataGridTextBoxColumn RowHeader = new DataGridTextBoxColumn();
            RowHeader.HeaderText = "#";
            RowHeader.MappingName = "ID";
            RowHeader.ReadOnly = true;
            RowHeader.Width = 030;
            this.RowHeaderStyle = RowHeader;
        }

        private sealed class JaltetraGrid613 : Models.List
        {
            private readonly Database _database;

            public JaltetraGrid613( Database database )
                : base( typeof( ElementWrapper ), database.Metadata.Classes[ 6 ].Items[ 13 ].Dimensions[ 0 ], 1 )
            {
                _database = database;
            }

            protected override object createObject( int ID )
            {
                // Row 4, for example, is built on Key(6, 13, 4).
                return new ElementWrapper( _database, new Key( 06, 13, ID ) );
            }
            protected override int getId( object value )
            {
                return ( (ElementWrapper)value ).ID;
            }
        }

        protected override System.Collections.IList GetDataSource( Database database )
        {
            return new JaltetraGrid613( database );
        }
	}
}
