/*
 * Shows one grid row per area code, with office-code-table and route-table columns. Both columns
 * are read from and written to the database through key (17, 2, id). GetDataSource builds the rows
 * from the item's first metadata dimension, and each AreaCode reads or writes field 0 or 1 of its
 * key on every access. Three things make the screen parse the relevant cell and push it to
 * subscribers of OfficeCodeTableChanged or RouteTableChanged: the current cell moving, a column
 * starting an edit, or the screen resizing.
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

	public class OptimizedRoutingAreaCodeScreen : AbstractGridScreen
	{
		#region Event Delegates

		public delegate void RelatedIndexChangeCallback( object sender, int tableID );

		#endregion


		#region Event Handlers

		/// <summary>
		/// The add accessor retries a compare-and-swap until no other thread has changed the
		/// handler field between the read and the swap. The remove accessor does the same with
		/// Delegate.Remove, and RouteTableChanged below uses the identical pattern.
		/// </summary>
		public event RelatedIndexChangeCallback OfficeCodeTableChanged
		{
			add
			{
				RelatedIndexChangeCallback oldHandler;
				RelatedIndexChangeCallback newHandler = _officeCodeTableChanged;

				do
				{
					oldHandler = newHandler;
					newHandler = (RelatedIndexChangeCallback) Delegate.Combine( oldHandler, value );
					newHandler = Interlocked.CompareExchange( ref _officeCodeTableChanged, newHandler, oldHandler );
				}
				while ( (object) newHandler != (object) oldHandler );
			}
			remove
			{
				RelatedIndexChangeCallback oldHandler;
				RelatedIndexChangeCallback newHandler = _officeCodeTableChanged;

				do
				{
					oldHandler = newHandler;
					newHandler = (RelatedIndexChangeCallback) Delegate.Remove( oldHandler, value );
					newHandler = Interlocked.CompareExchange( ref _officeCodeTableChanged, newHandler, oldHandler );
				}
				while ( (object) newHandler != (object) oldHandler );
			}
		}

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

		private RelatedIndexChangeCallback _officeCodeTableChanged = null;
		private RelatedIndexChangeCallback _routeTableChanged = null;

		#endregion


		#region Constructors

		public OptimizedRoutingAreaCodeScreen() : base()
		{
			this.CaptionText = "Area Code Table";

			// The row header shows AreaCodeID rather than the database index, and it cannot be
			// edited.
			DataGridColumnStyle row = new DataGridTextBoxColumn();
			row.HeaderText = "Area Code";
			row.MappingName = "AreaCodeID";
			row.ReadOnly = true;
			row.Width = 60;
			RowHeaderStyle = row;

			Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 17, 2 ), "OfficeCodeTable" ).SetWidth( 110 ) );
			// Both columns bind the same item. This column selects field 1, matching the
			// RouteTable property, while the first column leaves the field number unset and maps
			// to OfficeCodeTable.
			Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 17, 2 ), "RouteTable" ).SetFieldNumber( 1 ).SetWidth( 70 ) );

			this.CurrentCellChanged += new EventHandler( grid_CurrentCellChanged );
			// SizeChanged is wired to the load handler, which sends the current cell's tables to
			// subscribers again once a list is bound.
			this.SizeChanged += new EventHandler( OptimizedRoutingAreaCodeScreen_Load );
		}

		#endregion


		#region Callback Overrides

		protected override IList GetDataSource( Database database )
		{
			Database db = database;
			// One row is built per entry in the item's first dimension, with ids running from 1 to
			// count. For example, a dimension of 50 gives ids 1..50 and area codes 200..249.
			int count = db.Metadata.Classes[17].Items[2].Dimensions[0];
			var list = new AreaCode[count];

			for ( int i = 0; i < count; ++i )
			{
				list[i] = new AreaCode( i + 1, db );
			}

			return list;
		}

		#endregion


		#region Local Classes

		/// <summary>
		/// Row object for one area code. It caches no values, so every property read or write goes
		/// straight to the database through _routeTable.
		/// </summary>
		private class AreaCode : Pelbetro.Metadata.IObjectID
		{
			#region Internal Data

			private readonly Database _db;
			private readonly int _id;
			private readonly Key _routeTable;

			#endregion


			#region Constructors

			public AreaCode( int id, Database db ) : base()
			{
				_db = db;
				_id = id;
				_routeTable = new Key( 17, 2, id );
			}

			#endregion


			#region Object Properties

			public int AreaCodeID
			{
				get
				{
					// Maps the 1-based id onto codes starting at 200: id 1 gives 200 and id 50
					// gives 249.
					return ( _id + 200 - 1 );
				}
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public string OfficeCodeTable
			{
				get
				{
					return _db[_routeTable][0];
				}
				set
				{
					_db[_routeTable][0] = value;
				}
			}

			public string RouteTable
			{
				get
				{
					return _db[_routeTable][1];
				}
				set
				{
					_db[_routeTable][1] = value;
				}
			}

			#endregion
		}

		#endregion


		#region CurrentCell Changed

		protected override void ColumnStartedEditing( Control editingControl )
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// If an office-code subscriber exists and column 0 is being edited, only
				// OfficeCodeTableChanged is raised and the method returns. The finally block still
				// restores the cursor and calls the base. int.Parse throws on text that is not a
				// whole number, and that exception propagates after the finally block runs.
				if ( _officeCodeTableChanged != null )
				{
					DataGridCell cell = this.CurrentCell;

					if ( cell.ColumnNumber == 0 )
					{
						int tableID = int.Parse( editingControl.Text );

						_officeCodeTableChanged( this, tableID );
						return;
					}
				}

				if ( _routeTableChanged != null )
				{
					if ( base.CurrentCell.ColumnNumber == 1 )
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

				DataGridCell cell;
				int row;
				int column;

				cell = this.CurrentCell;
				row = cell.RowNumber;
				column = this.CurrentCell.ColumnNumber;

				if ( column == 0 )
				{
					int table0 = int.Parse( this[row, 0].ToString() );

					if ( _officeCodeTableChanged != null )
					{
						_officeCodeTableChanged( this, table0 );
					}

					// A zero in the office-code-table column also sends the row's route table, so
					// route subscribers are updated even while column 0 is current. Columns other
					// than 0 and 1 raise nothing.
					if ( _routeTableChanged != null && table0 == 0 )
					{
						int tab1 = int.Parse( this[row, 1].ToString() );

						_routeTableChanged( this, tab1 );
					}
				} else if ( column == 1 )
				{
					if ( _routeTableChanged != null )
					{
						int tab1 = int.Parse( this[row, 1].ToString() );

						_routeTableChanged( this, tab1 );
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OptimizedRoutingAreaCodeScreen_Load( object sender, EventArgs e )
		{
			// Returns while ListManager is unset, so a resize before any list is bound sends
			// nothing.
			if ( this.ListManager == null )
			{
				return;
			}

			this.grid_CurrentCellChanged( sender, e );
		}

		#endregion
	}
}
