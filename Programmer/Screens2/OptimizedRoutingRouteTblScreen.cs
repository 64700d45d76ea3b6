/*
 * Shows one route table at a time as a grid: each row is one of that table's time zones, and the
 * repeated "Steps" column reads and writes the values held under class 17 item 6. GetDataSource
 * builds a RouteTablePool from the database's metadata dimensions. The pool nests route tables,
 * their time zones and each time zone's step keys, and GetDataSource returns the time zones of the
 * table at index_. TableNumber can only switch tables once that pool exists, and GetSelectKeys
 * rewrites selected keys so they carry the shown table's ID.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class OptimizedRoutingRouteTblScreen : AbstractGridScreen
	{
		/// <summary>
		/// Zero-based position of the shown table in _pool.Tables; GetDataSource, TableNumber and
		/// GetSelectKeys all read it.
		/// </summary>
		private int index_ = 0;

		private class RouteTablePool
		{
			private readonly RouteTable[] _tables;

			public RouteTablePool(
				Database db )
			{
				// The first dimension of class 17 item 6 gives the table count; tables get
				// one-based IDs, so index 0 holds table 1.
				int tablesCount = db.Metadata.Classes[17].Items[6].Dimensions[0];
				_tables = new RouteTable[tablesCount];
				for( int index = 0; index < tablesCount; index++ ) {
					_tables[index] = new RouteTable( index + 1, db );
				}
			}

			public RouteTable[] Tables
			{
				get
				{
					return _tables;
				}
			}
		}

		private class RouteTable
		{
			private readonly int _id;
			private readonly TimeZone[] _timeZones;

			public RouteTable(
				int id,
				Database db		)
			{
				_id = id;
				// The second dimension gives the number of time zones per table, which are also
				// numbered from 1.
				int timeZonesCount = db.Metadata.Classes[17].Items[6].Dimensions[1];
				_timeZones = new TimeZone[timeZonesCount];
				for( int index = 0; index < timeZonesCount; index++ ) {
					_timeZones[index] = new TimeZone( this, index + 1, db );
				}
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public TimeZone[] TimeZone
			{
				get
				{
					return _timeZones;
				}
			}
		}

		private class TimeZone : IObjectID
		{
			private readonly int _id;
			private readonly AdvanceStep _advanceSteps;

			public TimeZone(
				RouteTable routeTable,
				int id,
				Database db		)
			{
				_id = id;
				_advanceSteps = new AdvanceStep( routeTable, this, db );
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public AdvanceStep Steps
			{
				get
				{
					return _advanceSteps;
				}
			}
		}

		public class Step
		{
			private readonly Database _db;
			/// <summary>
			/// One key per step; the indexer maps a zero-based step index to field 0 of that key's
			/// record and reads and writes straight through the database.
			/// </summary>
			private readonly Key[] _steps;

			internal Step(
				Database db,
				Key[] steps		)
			{
				_db = db;
				_steps = steps;
			}

			public string this[int index]
			{
				get
				{
					return _db[_steps[index]][0];
				}
				set
				{
					_db[_steps[index]][0] = value;
				}
			}

			public int Count
			{
				get
				{
					return _steps.Length;
				}
			}
		}

		private class AdvanceStep : Step
		{
			public AdvanceStep(
				RouteTable routeTable,
				TimeZone tz,
				Database db ) : base( db, fetch( routeTable, tz, db ) )
			{}

			private static Key[] fetch(
				RouteTable routeTable,
				TimeZone tz,
				Database db )
			{
				// The third dimension gives the steps per time zone; for example, table 2, time
				// zone 3, step index 0 gives Key(17, 6, 2, 3, 1).
				Key[] steps = new Key[db.Metadata.Classes[17].Items[6].Dimensions[2]];
				for ( int index = 0 ; index < steps.Length ; index ++ )
				{
					steps[index] = new Key( 17, 6, routeTable.ID, tz.ID, index + 1 );
				}
				return steps;
			}
		}

		public OptimizedRoutingRouteTblScreen()
		{
			CaptionText = "Route Table";

			AllowSorting = false;

			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "Time Zone";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 60;
			RowHeaderStyle = rowHeaderStyle;

			this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 17, 6 ), "Steps" )
				.SetRepeated( ColumnRepetition.BothAscending )
				.SetWidth( 45 )
				.SetHeaderText( "Step " ) );
		}

		private RouteTablePool _pool;

		protected override System.Collections.IList GetDataSource( Database database )
		{
			// The pool is rebuilt on every call, so it mirrors the database passed in, while
			// index_ keeps the table chosen earlier.
			_pool = new RouteTablePool( database );

			return _pool.Tables[index_].TimeZone;
		}

		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public int TableNumber
		{
			get
			{
				return index_;
			}
			set
			{
				// Before the first GetDataSource call there is no pool, so the assignment is
				// ignored and index_ stays as it was.
				if ( _pool == null )
				{
					return;
				}

				// The value is one-based: 3 selects index 2, and anything below 1 or past the
				// table count falls back to index 0, the first table.
				int index = value - 1;

				if ( index < 0 || _pool.Tables.Length <= index )
				{
					index = 0;
				}

				CaptionText = string.Format( "Route Table {0}", _pool.Tables[index].ID );
				DataSource = _pool.Tables[index].TimeZone;

				index_ = index;
			}
		}

		public override Key[] GetSelectKeys()
		{
			Key[] randomKeys = base.GetSelectKeys();
			Key[] returnKeys = new Key[randomKeys.Length];
			int index = 0;
			Key overWriteKey;
			foreach ( Key k in randomKeys )
			{
				// Null entries are skipped and the index only advances on non-null keys, so the
				// kept keys pack to the front and the tail of the result stays null.
				if ( k != null )
				{
					// The third element is replaced by the ID of the table at index_, while class,
					// item, E1 and E2 are kept as given.
					overWriteKey = new Key( k.Class, k.Item, _pool.Tables[TableNumber].ID, k.E1, k.E2 );
					returnKeys[index++] = overWriteKey;
				}
			}
			return returnKeys;
		}
	}
}
