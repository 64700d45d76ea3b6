/*
 * Grid screen listing UCD station hunt groups: each row pairs the group's access number from class
 * 7 item 2 with its repeated station positions from class 8 item 2. GetDataSource returns a
 * HuntGroupStationsList sized by the first dimension of item 8.2. Each HuntGroupStations reads and
 * writes database entries on every access. OnPaint draws the grid and then writes a " (VM)" marker
 * into the row header of the row whose group ID is 47.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using FENROREX.Configuring;
using FENROREX.Licensing;
using FENROREX.Logging;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class COIncomingUCDStationHuntGrpScreen : AbstractGridScreen
	{
		public COIncomingUCDStationHuntGrpScreen() 
		{
			// When a block of access numbers is pasted, this column increments the values.
			this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 7, 2 ), "AccessNumber" ).SetAutoIncrementOnPaste() );
			
			this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 8, 2 ), "Positions" )
				.SetRepeated( ColumnRepetition.Both )
				.SetExtensionMode()
				.SetWidth( 40 )
				.SetAlignment( HorizontalAlignment.Center ) );

			DataGridTextBoxColumn cs = new DataGridTextBoxColumn();
			
			cs.HeaderText = "Grp #";
			cs.MappingName = "ID";
			cs.ReadOnly = true;
			cs.Width = 50;

			this.RowHeaderStyle = cs;
		}

		private sealed class HuntGroupStations : IObjectID
		{
			private readonly StationPositions positions_;
			private readonly int id_;
			private readonly Database _db;
			private readonly Key _huntGrp;

			public HuntGroupStations( Database database, int id )
			{
				positions_ = new StationPositions( database, id );
				id_ = id;

				_db = database;
				// The access number key uses the group id as its third part, and the property
				// reads and writes element 0 of that entry.
				_huntGrp = new Key( 7, 2, id );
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

			public string AccessNumber
			{
				get
				{
					return _db[ _huntGrp ][ 0 ];
				}
				set
				{
					_db[ _huntGrp ][ 0 ] = value;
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
				// The positions per group come from the second metadata dimension of item 8.2, so
				// the repeated column width follows the metadata.
				_count = _db.Metadata[ 8 ][ 2 ].Dimensions[ 1 ];
				
				_id = id;
			}

			public string this[int index]
			{
				get
				{
					// The zero-based index becomes the one-based last key part: index 0 of group 2
					// reads Key(8, 2, 2, 1).
					return _db[ new Key( 8, 2, _id, index + 1 ) ][ 0 ];
				}
				set
				{
					_db[ new Key( 8, 2, _id, index + 1 ) ][ 0 ] = value;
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

		private sealed class HuntGroupStationsList : List
		{
			private readonly Database _database;

			public HuntGroupStationsList( Database database )
				: base( typeof( HuntGroupStations ), database.Metadata[ 8 ][ 2 ].Dimensions[ 0 ], 1 )
			{
				_database = database;
			}

			protected override object createObject(int id)
			{
				return new HuntGroupStations( _database, id );
			}

			protected override int getId(object value)
			{
				return ((HuntGroupStations) value).ID;
			}
		}

		protected override System.Collections.IList GetDataSource( Database database )
		{
			return new HuntGroupStationsList( database );
		}

        protected override void OnPaint(
            System.Windows.Forms.PaintEventArgs e )
        {
            // The base paint has to run first, or the grid it draws would cover the marker.
            base.OnPaint( e ) ;
            paintRowHeader( e ) ;
        }

		private void paintRowHeader( PaintEventArgs e )
		{
			// ListManager is null until a data source is bound, and then nothing is drawn.
			if ( null != ListManager )
			{
				Brush foreBrush = new SolidBrush( HeaderForeColor ) ;


				// This is the text's left edge inside the row header and it grows with the header
				// font; an 8-point font gives 15 + 12 = 27 pixels.
				int offset  = 15 + ( int ) ( 1.5 * HeaderFont.Size ) ;
				int headero = 1 ;

				if ( ListManager.Count > 0 )
				{
					// Only row 0's bounds are measured; every later row is reached by stepping
					// down one fixed row pitch.
					Rectangle rc = this.GetCellBounds( 0, 0 ) ;

					RectangleF cellRect = new RectangleF(
						offset, rc.Top + 2,
						TableStyles[ 0 ].RowHeaderWidth - offset - 2, Font.Height ) ;
              
					// The step between rows is the cell height plus one pixel.
					int rowHeight = rc.Height+1 ;

					// headero becomes the bottom of the column header band, and rows whose text
					// rectangle does not start below it are not drawn on.
					headero += HeaderFont.Height + 6 ;

					// The loop ends at the last row or once the rectangle passes the control's
					// height, so rows below the visible area are never checked.
					for (
							int index = 0;
							index < ListManager.Count
								&& cellRect.Top < this.Height ;
							++index )
					{ 
						if ( headero < cellRect.Top )
						{
                            // Elements of the bound list are HuntGroupStations, as supplied by
                            // GetDataSource.
                            int id = ((HuntGroupStations)this.ListManager.List[index]).ID;

                            if (id == 47)
                            {
                                // paint the voice mail marker in the cell.
                                e.Graphics.DrawString(
                                    " (VM)",
                                    Font, foreBrush,
                                    cellRect);

                                // Drawing stops after the first match because the marker belongs
                                // to group 47 only.
                                return;
                            }
						}

						// find the next row rectangle
						cellRect.Offset( 0, rowHeight ) ;
					}
				}
			}
        }
	}
}
