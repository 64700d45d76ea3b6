/*
 * Grid screen with one row per text message group and a repeated set of station position cells
 * from class 8 item 6. GetDataSource returns a TextMessageGroupList sized by the first metadata
 * dimension of that item, and the list base calls createObject for each id. Each TextMessageGroup
 * owns a StationPositions indexer that reads and writes the database directly on each access, so
 * grid edits go straight to the stored entries. The read-only "Grp #" row header shows each
 * group's ID.
 */
using System.Collections;
using FENROREX.Configuring;
using FENROREX.Licensing;
using FENROREX.Logging;
using FENROREX.Primitives;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	public class COIncomingTextMsgGroupScreen : AbstractGridScreen
	{
		public COIncomingTextMsgGroupScreen()
		{
			// Positions resolves to the StationPositions object, so the repeated column reaches
			// each cell through its indexer.
			this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 8, 6 ), "Positions" )
				.SetRepeated( ColumnRepetition.Both )
				.SetExtensionMode()
				.SetWidth( 40 )
				.SetAlignment( HorizontalAlignment.Center ) );

			DataGridTextBoxColumn cs = new DataGridTextBoxColumn();
			
			cs.HeaderText = "Grp #";
			cs.MappingName = "ID";
			cs.ReadOnly = true;
			cs.Width = 35;

			// The row header maps to the ID property, so each element of the list must be a
			// TextMessageGroup.
			this.RowHeaderStyle = cs;
		}

		private sealed class TextMessageGroup : IObjectID
		{
			private readonly StationPositions positions_;
			private readonly int id_;

			public TextMessageGroup( Database database, int id )
			{
				positions_ = new StationPositions( database, id );
				id_ = id;
			}

			public StationPositions Positions
			{
				get
				{
					return positions_;
				}
			}

			public int ID
			{
				get
				{
					return id_;
				}
			}
		}

		private sealed class StationPositions
		{
			private readonly Database _db;
			private readonly int _count;
			private readonly int _id;

			public StationPositions( Database database, int id )
			{ 
				_db = database;
				// The position count is fixed at 16 here rather than read from metadata.
				_count = 16;
				
				_id = id;
			}

			public string this[int index]
			{
				get
				{
					// The index is zero-based but the last key part is one-based, so index 0 of
					// group 3 reads element 0 of Key(8, 6, 3, 1).
					return _db[ new Key( 8, 6, _id, index + 1 ) ][ 0 ];
				}
				set
				{
					_db[ new Key( 8, 6, _id, index + 1 ) ][ 0 ] = value;
				}
			}

			public int Count
			{
				get
				{
					return _count;
				}
			}
		}

		private sealed class TextMessageGroupList : List
		{
			private readonly Database _database;

			/// <summary>
			/// The base receives the element type and the group count taken from the first metadata
			/// dimension of item 8.6.
			/// </summary>
			public TextMessageGroupList( Database database )
				: base( typeof( TextMessageGroup ), database.Metadata[ 8 ][ 6 ].Dimensions[ 0 ], 1 )
			{
				_database = database;
			}

			protected override object createObject(int id)
			{
				return new TextMessageGroup( _database, id );
			}

			protected override int getId(object value)
			{
				return ((TextMessageGroup) value).ID;
			}
		}

		protected override System.Collections.IList GetDataSource( Database database )
		{
			return new TextMessageGroupList( database );
		}
	}
}
