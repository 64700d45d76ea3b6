/*
 * Grid that edits Soft DSS button entries one station at a time. GetDataSource builds a pool with
 * one table per station, and each table holds one row per button. Each row reads and writes key
 * (13, 1, station, button). In extension mode the stored value is a station number: it is shown as
 * that station's extension from (10, 2, station) and written back by searching the extensions.
 * TableIndex switches the station shown, and KeyForCell and RowForKey map cells to keys using the
 * current table's ID. Both TableIndex and Refresh do nothing until GetDataSource has built the
 * pool.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;

namespace Programmer.Screens2
{

	public class StationSoftDSSScreen : AbstractGridScreen
	{
		private bool _extMode;

		private Database _database;

		private int _index;

		private bool _ecs;
		private StationSoftDSSTablePool _pool;

		public StationSoftDSSScreen(bool extMode) : base()
		{
			//Station n
			CaptionText="Station 1";
			AllowSorting = false;

			// The flag must be set before GetDataSource builds the pool, because each row copies
			// the mode when it is constructed.
			ChangeExtensionMode(_extMode = extMode);

			// With late binding, each row asks getColumnMetadata for its field metadata, so the
			// editor's format follows the current mode.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(
				13, 1), "SoftDSS")
				.SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(this.getColumnMetadata))
				.SetHeaderText("Soft DSS Information")
				.SetWidth(130));

			DataGridColumnStyle clsRowHeader;
			clsRowHeader = new DataGridTextBoxColumn();
			clsRowHeader.HeaderText = "#";
			clsRowHeader.MappingName = "ID";
			clsRowHeader.ReadOnly = true;
			clsRowHeader.Width = 45;

			RowHeaderStyle = clsRowHeader;
		}

		public StationSoftDSSScreen() : this(false) {}


		/// <summary>
		/// In extension mode the column takes the first field of (10, 2), the extension entry, so
		/// user input is checked as an extension rather than a raw station number. _database is
		/// only set once GetDataSource has run.
		/// </summary>
		private FieldMetadata getColumnMetadata(int row)
		{
			if (_extMode)
				return _database[new Key(10, 2)].Metadata.FirstField;

			return _database[new Key(13, 1)].Metadata.FirstField;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get { return _index; }
			set
			{
				if (_pool == null)
					return;

				// Clamps the index into the pool's range. For example, with 10 stations, 15
				// becomes 9 and -3 becomes 0.
				if (value >= _pool.Tables.Length) value = _pool.Tables.Length - 1;
				if (value < 0) value = 0;
				DataSource = _pool.Tables[value].SoftDSSTables;
				CaptionText = string.Format("Station {0}", _pool.Tables[value].ID);
				_index = value;
			}
		}


		protected override IList GetDataSource(Database database)
		{
			_database = database;
			_pool = new StationSoftDSSTablePool(database, _extMode);
			_ecs = database.IsECS();
			// Every load starts again at the first station, whichever station was selected before.
			_index = 0;
			CaptionText = string.Format("Station {0}", _pool.Tables[0].ID);
			return _pool.Tables[0].SoftDSSTables;
		}

		public override void Refresh()
		{
			if (_pool == null)
				return;

			// Rebuilding the pool lets the rows pick up the current mode and station count.
			// Setting TableIndex afterwards re-clamps the old index against the new pool.
			_pool = new StationSoftDSSTablePool(_database, _extMode);
			
			TableIndex = _index;
		}

		public override void ChangeExtensionMode(bool extensionMode)
		{
			// Only the stored flag changes here. Rows already built keep their old mode until
			// Refresh or GetDataSource rebuilds the pool, but getColumnMetadata uses the new value
			// at once.
			_extMode = extensionMode;
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key key = base.KeyForCell(row, col, style);
			// Moves the base key's E1 into E2 and puts the current station ID in E1. This gives
			// the (13, 1, station, button) layout that the rows read.
			int table = _pool.Tables[TableIndex].ID;

			return new Key(key.Class, key.Item, table, key.E1);
		}

		protected override int RowForKey(Key k)
		{
			// The inverse mapping: a key for this station with E2 = 3 gives row 2. A key for
			// another station, or one with E2 of 0 or less, falls back to row 0.
			if (k.E1 == _pool.Tables[TableIndex].ID && k.E2 > 0)
				return k.E2 - 1;

			//else... Key not found here
			return 0;
		}

		public override Key[] GetElementKeys()
		{
			Key[] rtn = new Key[1];
			rtn[0] = new Key(13, 1);
			return rtn;
		}

		private class StationSoftDSSTablePool
		{
			private readonly StationSoftDSSTable[] _tables;
			public StationSoftDSSTablePool(Database db, bool extensionMode)
			{
				// Table IDs are 1-based station numbers, so stations 1 to StationCount fill
				// indexes 0 to StationCount-1.
				int nTables = db.StationCount;
				_tables = new StationSoftDSSTable[nTables];
				for (int i = 0; i < nTables; i++)
					_tables[i] = new StationSoftDSSTable(i + 1, db, extensionMode);
			}

			public StationSoftDSSTable[] Tables { get { return _tables; } }
		}

		private class StationSoftDSSTable
		{
			private readonly int _id;
			private readonly StationSoftDSS[] _softDSSTables;

			public StationSoftDSSTable(int id, Database db, bool extensionMode)
			{
				_id = id;
				// The number of buttons per station is dimension 0 of item (13, 1) in the
				// metadata, and buttons are numbered from 1.
				int nButtons = db.Metadata.Classes[13].Items[1].Dimensions[0];
				_softDSSTables = new StationSoftDSS[nButtons];
				for (int i = 0; i < nButtons; i++)
					_softDSSTables[i] = new StationSoftDSS(this, i + 1, db, extensionMode);
			}

			public int ID { get { return _id; } }
			public StationSoftDSS[] SoftDSSTables { get { return _softDSSTables; } }
		}

		private class StationSoftDSS : IObjectID
		{
			private readonly Database _db;
			private readonly StationSoftDSSTable _table;
			private readonly int _id;
			private readonly bool _extMode;
			private readonly Key _softDSS;

			public StationSoftDSS(StationSoftDSSTable table, int id, Database db, bool extensionMode)
			{
				_db = db;
				_table = table;
				_id = id;
				_extMode = extensionMode;
				_softDSS = new Key(13, 1, table.ID, id);
			}

			public StationSoftDSSTable Table { get { return _table; } }
			public int StationID { get { return _table.ID; } }
			public int ID { get { return _id; } }

			public string SoftDSS
			{
				get
				{
					// The stored value is parsed as an integer in both modes, so a non-numeric
					// value makes int.Parse throw. In extension mode, 0 or a negative number shows
					// as empty.
					int ext = int.Parse(_db[_softDSS][0]);
					if (_extMode)
					{
						if( ext >0)
							return _db[new Key(10, 2, ext)][0];
						return string.Empty;
						}
					//else  
					return _db[_softDSS][0];
				}
				set
				{
					if (_extMode)
					{
						// In extension mode, input of zero or one character is ignored. Longer
						// input is matched against every station's extension. For example, "201"
						// matching station 5 stores "5". If no extension matches, the stored value
						// is left unchanged.
						if (value.Length > 1)
						{
							for (int station = 1; station <= _db.StationCount; station++)
							{
								string extension = _db[new Key(10, 2, station)][0];
								if (extension == value)
								{
									_db[_softDSS][0] = station.ToString();
									return;
								}
							}
							return;
						}
					}
					else
					{
						_db[_softDSS][0] = value;
					}
				}
			}
		}
	}
}
