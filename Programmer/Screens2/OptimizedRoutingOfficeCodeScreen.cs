/*
 * Shows the office codes of one route table in a grid. Its single editable column is the table
 * number stored at key (17, 3, table, code). GetDataSource builds a pool of every table and its
 * office codes from the item's two metadata dimensions, and TableNumber then picks which table's
 * codes are bound. Setting TableNumber before GetDataSource has run does nothing. Moving the
 * current cell or starting an edit parses the column 0 value and raises RouteTableChanged, and
 * GetSelectKeys rewrites the base selection keys to point at the table currently shown.
 */
namespace Programmer.Screens2
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Threading;
	using System.Windows.Forms;
	using Pelbetro.DB;
	using Pelbetro.Data;
	using Programmer.Controls;

	public class OptimizedRoutingOfficeCodeScreen : AbstractGridScreen
	{
		#region Event Delegates

		public delegate void RelatedIndexChangeCallback( object sender, int tableID );

		#endregion


		#region Event Handlers

		/// <summary>
		/// Uses the same compare-and-swap subscription loop as the area code screen. It retries
		/// until no other thread has changed the handler field mid-update.
		/// </summary>
		public event RelatedIndexChangeCallback RouteTableChanged
		{
			add
			{
				RelatedIndexChangeCallback oldHandler;
				RelatedIndexChangeCallback newHandler = _routeTableChanged;

				do
				{
					oldHandler = newHandler;
					newHandler = (RelatedIndexChangeCallback) Delegate.Combine( oldHandler, value );
					newHandler = Interlocked.CompareExchange( ref _routeTableChanged, newHandler, oldHandler );
				}
				while ( (object) newHandler != (object) oldHandler );
			}
			remove
			{
				RelatedIndexChangeCallback oldHandler;
				RelatedIndexChangeCallback newHandler = _routeTableChanged;

				do
				{
					oldHandler = newHandler;
					newHandler = (RelatedIndexChangeCallback) Delegate.Remove( oldHandler, value );
					newHandler = Interlocked.CompareExchange( ref _routeTableChanged, newHandler, oldHandler );
				}
				while ( (object) newHandler != (object) oldHandler );
			}
		}

		#endregion


		#region Event Callbacks

		private RelatedIndexChangeCallback _routeTableChanged = null;

		#endregion


		#region Constructors

		public OptimizedRoutingOfficeCodeScreen() : base()
		{
			DataGridColumnStyle row = new DataGridTextBoxColumn();
			row.HeaderText = "Office Code";
			row.MappingName = "Code";
			row.ReadOnly = true;
			row.Width = 65;
			RowHeaderStyle = row;

			Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 17, 3 ), "TableNo" ).SetWidth( 80 ) );

			this.CurrentCellChanged += new EventHandler( grid_CurrentCellChanged );
		}

		#endregion


		#region Selection Pools


		/// <summary>
		/// Rebuilt on each GetDataSource call. For a first dimension of 4 and a second of 10, it
		/// creates 4 tables with 10 office codes each, all sharing the same Database.
		/// </summary>
		private class RouteTableSelectionPool
		{
			#region Internal Data

			private readonly RouteTableSelection[] _tables;

			#endregion


			#region Constructors

			public RouteTableSelectionPool( Database db ) : base()
			{
				int tableCount = db.Metadata.Classes[17].Items[3].Dimensions[0];
				_tables = new RouteTableSelection[tableCount];

				for ( int i = 0; i < tableCount; ++i )
				{
					_tables[i] = new RouteTableSelection( i + 1, db );
				}
			}

			#endregion


			#region Object Properties

			public RouteTableSelection[] Tables
			{
				get
				{
					return _tables;
				}
			}

			#endregion
		}


		private class RouteTableSelection
		{
			#region Internal Data

			private readonly int _id;
			private readonly OfficeCode[] _officeCode;

			#endregion


			#region Constructors

			public RouteTableSelection( int id, Database db ) : base()
			{
				_id = id;
				int officeCodeCount = db.Metadata.Classes[17].Items[3].Dimensions[1];
				_officeCode = new OfficeCode[officeCodeCount];

				for ( int i = 0; i < officeCodeCount; ++i )
				{
					_officeCode[i] = new OfficeCode( this, i + 1, db );
				}
			}

			#endregion


			#region Object Properties

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public OfficeCode[] OfficeCode
			{
				get
				{
					return _officeCode;
				}
			}

			#endregion
		}


		private class OfficeCode : Pelbetro.Metadata.IObjectID
		{
			#region Internal Data

			private readonly Database _db;
			private readonly RouteTableSelection _table;
			private readonly int _officeCode;
			private readonly Key _data;

			#endregion


			#region Constructors

			public OfficeCode( RouteTableSelection table, int officeCode, Database db )
			{
				_db = db;
				_table = table;
				_officeCode = officeCode;
				// The key addresses the table id and then the office code, both 1-based. For
				// example, table 2, code 5 gives key (17, 3, 2, 5).
				_data = new Key( 17, 3, table.ID, officeCode );
			}

			#endregion


			#region Object Properties

			public RouteTableSelection Table
			{
				get
				{
					return _table;
				}
			}

			public int TableID
			{
				get
				{
					return _table.ID;
				}
			}

			public int ID
			{
				get
				{
					return _officeCode;
				}
			}

			public int Code
			{
				get
				{
					// The office code is 1-based
					return ( _officeCode + 200 - 1 );
				}
			}

			/// <summary>
			/// Reads and writes field 0 of the key on every access; the object caches nothing.
			/// </summary>
			public string TableNo
			{
				get
				{
					return _db[_data][0];
				}
				set
				{
					_db[_data][0] = value;
				}
			}

			#endregion
		}


		#endregion


		#region Callback Overrides

		/// <summary>
		/// Zero-based index of the table on show. It starts at 0, so GetDataSource binds the first
		/// table until TableNumber is set.
		/// </summary>
		private int _index;

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public int TableNumber
		{
			get
			{
				// Returns the stored zero-based index, which is one less than the value last
				// assigned.
				return _index;
			}
			set
			{
				if ( _pool == null )
				{
					return;
				}

				// Converts the 1-based table number to an index. For example, setting 3 selects
				// Tables[2] and shows "Office Code Table 3" when at least three tables exist.
				int index = value - 1;

				if ( 0 <= index && index < _pool.Tables.Length )
				{
					this.CaptionText = string.Format( "Office Code Table {0}", _pool.Tables[index].ID );
					this.DataSource = new DataGridBindingList( _pool.Tables[index].OfficeCode, "Code" );

					// Runs the cell-change handler again so subscribers receive the route table
					// number of the newly bound table's current row.
					this.grid_CurrentCellChanged( this, null );
				} else
				{
					this.CaptionText = "Office Code Table";
					this.DataSource = null;
				}

				// The index is stored even when it is out of range, after the grid has been
				// cleared.
				_index = index;
			}
		}

		protected override IList GetDataSource( Database database )
		{
			_pool = new RouteTableSelectionPool( database );

			// Replaces the pool on every call, so the office code objects from a previous call are
			// dropped.
			return new DataGridBindingList( _pool.Tables[_index].OfficeCode, "Code" );
		}


		#endregion


		#region ISelectScreen Support

		private RouteTableSelectionPool _pool;

		public override Key[] GetSelectKeys()
		{
			Key[] sele = base.GetSelectKeys();
			// The output has one slot per input key. Null inputs are skipped, so results are
			// packed at the front and any trailing slots stay null.
			Key[] tabl = new Key[sele.Length];
			int indx = 0;

			foreach ( Key key in sele )
			{
				if ( key == null )
				{
					continue;
				}

				// Keeps the class, item and E1 from the base key and puts the shown table's ID in
				// the third position, using TableNumber as the index into Tables.
				Key tablKey = new Key( key.Class, key.Item, _pool.Tables[this.TableNumber].ID, key.E1 );

				tabl[indx++] = tablKey;
			}

			return tabl;
		}

		#endregion


		#region CurrentCell Changed

		protected override void ColumnStartedEditing( Control editingControl )
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Only edits in column 0 raise the event. int.Parse throws on non-numeric text,
				// and the finally block still restores the cursor and calls the base before the
				// exception propagates.
				if ( _routeTableChanged != null )
				{
					if ( base.CurrentCell.ColumnNumber == 0 )
					{
						int tableID = int.Parse( editingControl.Text );

						_routeTableChanged( this, tableID );
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;

				base.ColumnStartedEditing( editingControl );
			}
		}

		private void grid_CurrentCellChanged( object sender, EventArgs e )
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// DataSource is null when no table is bound, for example after an out-of-range
				// TableNumber. The TableNumber setter also calls this handler, passing null
				// EventArgs.
				if ( _routeTableChanged != null && this.DataSource != null )
				{
					int row = this.CurrentCell.RowNumber;
					// Column 0 holds the route table number of the current row. A value that isn't
					// a whole number raises no event.
					string value = this[row, 0].ToString();
					int tab1;

					if ( int.TryParse( value, out tab1 ) )
					{
						_routeTableChanged( this, tab1 );
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		#endregion
	}
}
