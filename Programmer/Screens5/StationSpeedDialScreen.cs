/*
 * Grid screen that edits class 12 speed-dial entries for one station at a time. GetDataSource
 * builds a pool with one table per station, each holding one row per bin, and shows the table at
 * TableIndex. Setting TableIndex afterwards swaps the grid to another station's table. Row objects
 * keep only keys and read or write the database on every access. KeyForCell swaps in the displayed
 * station's ID so that edits reach that station.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
	public class StationSpeedDialScreen : AbstractGridScreen
	{
		private int _index;
		private bool _ecs;
		/// <summary>
		/// Null until GetDataSource runs; while it is null, TableIndex ignores assignments.
		/// </summary>
		private StationSpeedDialTablePool _pool;

		public StationSpeedDialScreen()
		{
			CaptionText = "Station 1";
			AllowSorting = false;
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(12, 2), "SpeedDialID"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(12, 1), "TrunkNo"));
			// Uses the same item 12.1 as TrunkNo, but field 1 instead of field 0, matching the
			// TelephoneNo property.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(12, 1), "TelephoneNo").SetFieldNumber(1).SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(12, 3), "Abbreviation").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(12, 4), "Category"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(12, 5), "RingPattern"));
			RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn
			{
				HeaderText = "Bin #", MappingName = "DisplayBin", ReadOnly = true, Width = 45
			};
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get { return _index; }
			set
			{
				// Before any data is loaded the new index is dropped, so _index keeps its old
				// value and GetDataSource later shows that table.
				if (_pool == null)
				{
					return;
				}
				// Negative values become 0, which shows the first station.
				if (value < 0)
				{
					value = 0;
				}
				// Swaps the grid rows before _index changes; the caption shows the table ID, which
				// is the index plus 1 (index 2 shows "Station 3").
				DataSource = _pool.Tables[value].SpeedDialTables;
				CaptionText = string.Format("Station {0}", _pool.Tables[value].ID);
				_index = value;
			}
		}

		protected override IList GetDataSource(Database database)
		{
			// A new pool is built on each call, so rows built from an earlier database are
			// discarded.
			_pool = new StationSpeedDialTablePool(database);
			_ecs = database.IsECS();
			return _pool.Tables[_index].SpeedDialTables;
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key key = base.KeyForCell(row, col, style);
			// Keeps class and item but uses the displayed station ID and the base key's E1: with
			// station 3 and E1 5, item 12.2 becomes (12, 2, 3, 5).
			return new Key(key.Class, key.Item, _pool.Tables[TableIndex].ID, key.E1);
		}

		private class StationSpeedDialTablePool
		{
			private readonly StationSpeedDialTable[] _tables;

			public StationSpeedDialTablePool(Database db)
			{
				// One table per station, with IDs 1 to StationCount in array order.
				int count = db.StationCount;
				_tables = new StationSpeedDialTable[count];
				for (int i = 0; i < count; i++)
				{
					_tables[i] = new StationSpeedDialTable(i + 1, db);
				}
			}

			public StationSpeedDialTable[] Tables
			{
				get { return _tables; }
			}
		}

		private class StationSpeedDialTable
		{
			private readonly int _id;
			private readonly StationSpeedDialItem[] _speedDialTables;

			public StationSpeedDialTable(int id, Database db)
			{
				_id = id;
				// The bin count is the first dimension of item 12.1 and is used for all five
				// items.
				int count = db.Metadata.Classes[12].Items[1].Dimensions[0];
				_speedDialTables = new StationSpeedDialItem[count];
				for (int i = 0; i < count; i++)
				{
					_speedDialTables[i] = new StationSpeedDialItem(this, i + 1, db);
				}
			}

			public int ID
			{
				get { return _id; }
			}

			public StationSpeedDialItem[] SpeedDialTables
			{
				get { return _speedDialTables; }
			}
		}

		private class StationSpeedDialItem : IObjectID
		{
			private readonly Database _db;
			private readonly StationSpeedDialTable _table;
			private readonly int _bin;
			private readonly Key _speedDial;
			private readonly Key _speedDialID;
			private readonly Key _abbreviation;
			private readonly Key _category;
			private readonly Key _ringPattern;

			public StationSpeedDialItem(StationSpeedDialTable table, int bin, Database db)
			{
				_db = db;
				_table = table;
				_bin = bin;
				// All five keys share the station ID and bin and differ only in item number.
				_speedDial = new Key(12, 1, table.ID, bin);
				_speedDialID = new Key(12, 2, table.ID, bin);
				_abbreviation = new Key(12, 3, table.ID, bin);
				_category = new Key(12, 4, table.ID, bin);
				_ringPattern = new Key(12, 5, table.ID, bin);
			}

			public StationSpeedDialTable Table
			{
				get { return _table; }
			}

			public int StationID
			{
				get { return _table.ID; }
			}

			public int ID
			{
				get { return _bin; }
			}

			public int DisplayBin
			{
				// The displayed bin number is offset by 899, so bin 1 shows as 900.
				get { return _bin + 899; }
			}

			public string SpeedDialID
			{
				get { return _db[_speedDialID][0]; }
				set { _db[_speedDialID][0] = value; }
			}

			public string TrunkNo
			{
				get { return _db[_speedDial][0]; }
				set { _db[_speedDial][0] = value; }
			}

			public string TelephoneNo
			{
				// TrunkNo and TelephoneNo share one element, as fields 0 and 1.
				get { return _db[_speedDial][1]; }
				set { _db[_speedDial][1] = value; }
			}

			public string Abbreviation
			{
				get { return _db[_abbreviation][0]; }
				set { _db[_abbreviation][0] = value; }
			}

			public string Category
			{
				get { return _db[_category][0]; }
				set { _db[_category][0] = value; }
			}

			public string RingPattern
			{
				get { return _db[_ringPattern][0]; }
				set { _db[_ringPattern][0] = value; }
			}
		}
	}
}
