/*
 * Shows the group rows of one station at a time, each row reading and writing a Day and a Night
 * value in class 10 item 29. GetDataSource builds a pool with one table per station and returns
 * the groups of the table picked by _index. Setting TableIndex later rebinds the grid to another
 * station. KeyForCell and RowForKey convert between grid cells and keys: the station ID goes in
 * the first index, the day/night selector in the second and the group number in the third.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using System.Collections;
using System.ComponentModel;

namespace Programmer.Screens5 {
	public class StationOutCOLineGrpScreen : AbstractGridScreen {
		/// <summary>
		/// Zero-based position in the pool's station array, so 0 means the first station. It keeps
		/// its value when GetDataSource rebuilds the pool.
		/// </summary>
		private int _index;
		private StationOutCOLineGrpPool _pool;

		public StationOutCOLineGrpScreen() {
			this.CaptionText = "Station 1";

			RowHeaderStyle = new DataGridTextBoxColumn() {
				HeaderText = "Grp No.", 
				MappingName = "GrpNo", 
				ReadOnly = true, 
				Width = 45 };

			#region Bindings

			Binders.Add(new ColumnBindingDescriptor(new Key(10, 29, 0, 1), "Day").SetHeaderText("Day"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 29, 0, 2), "Night").SetHeaderText("Night"));
			#endregion
		}

		/// <summary>
		/// A new pool is built on every call, so rows always wrap the database passed in.
		/// </summary>
		protected override IList GetDataSource(Database database) {
			_pool = new StationOutCOLineGrpPool(database);
			return _pool.Tables[_index].OutCOLineGrps;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex {
			get {
				return _index;
			}

			// The setter needs the pool that GetDataSource creates, so it is skipped until that
			// has run.
			set {
				// Happens in designer, we want to ignore it until
				// the initialize function for the tab pane sets the
				// value.
				if (_pool == null) {
					return;
				}

				// Negative indexes are raised to 0, the first station.
				if (value < 0) {
					value = 0;
				}

				// The grid is rebound before _index is stored, and the caption shows the station
				// ID rather than the index: index 0 gives "Station 1".
				DataSource = new DataGridBindingList(_pool.Tables[value].OutCOLineGrps, "GrpNo");
				CaptionText = string.Format("Station {0}", _pool.Tables[value].ID);
				_index = value;
			}
		}

		public override Key[] GetElementKeys() {
			return new Key[] { new Key(10, 29) };
		}

		/// <summary>
		/// Moves the base key's first index into the third slot and puts the current station ID
		/// first. If the base gives (10, 29, 5, 1) on station 2, the result is (10, 29, 2, 1, 5).
		/// </summary>
		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style) {
			Key k = base.KeyForCell(row, col, style);
			return new Key(k.Class, k.Item, _pool.Tables[TableIndex].ID, k.E2, k.E1);
		}

		/// <summary>
		/// The reverse of KeyForCell: with station 2 shown, key (10, 29, 2, 2, 5) maps to row 4.
		/// Keys for another station, or with a third index of 0 or less, map to row 0.
		/// </summary>
		protected override int RowForKey(Key k) {
			if (k.E1 == _pool.Tables[TableIndex].ID && k.E3 > 0) {
				return k.E3 - 1;	
			}
			return 0;
		}

		#region private classes

		private class StationOutCOLineGrpPool {
			private readonly StationOutCOLineGrp[] _tables;

			public StationOutCOLineGrpPool(Database db) {
				// The station count is the first field of key (1, 6), and int.Parse throws if that
				// text is not a whole number.
				int stations = int.Parse(db[new Key(1, 6)][0]);
				_tables = new StationOutCOLineGrp[stations];
				for (int i = 0; i < stations; i++) {
					_tables[i] = new StationOutCOLineGrp(i + 1, db);
				}
			}

			public StationOutCOLineGrp[] Tables {
				get { return _tables; }
			}

		}

		private class StationOutCOLineGrp {
			private readonly int _id;
			private readonly OutCOLineGrp[] _OutCOLineGrps;

			public StationOutCOLineGrp(int id, Database db){
				_id = id;
				// The group count per station is the second dimension of item 29 in class 10.
				// Groups are numbered from 1.
				int dimension = db.Metadata.Classes[10].Items[29].Dimensions[1];
				_OutCOLineGrps = new OutCOLineGrp[dimension];
				for (int i = 0; i < dimension; i++) {
					_OutCOLineGrps[i] = new OutCOLineGrp(this, i + 1, db);
				}
			}

			public int ID {
				get { return _id; }
			}

			public OutCOLineGrp[] OutCOLineGrps {
				get { return _OutCOLineGrps; }
			}
		}

		private class OutCOLineGrp : IObjectID {
			private readonly Database _db;
			private readonly StationOutCOLineGrp _table;

			private readonly int _grpNo;
			private readonly Key _day;
			private readonly Key _night;

			public OutCOLineGrp(StationOutCOLineGrp table, int grpNo, Database db) {
				_db = db;
				_table = table;

				_grpNo = grpNo;
				// Second index 1 is Day and 2 is Night, the same second indices as the Day and
				// Night binders in the constructor.
				_day = new Key(10, 29, table.ID, 1, grpNo);
				_night = new Key(10, 29, table.ID, 2, grpNo);
			}

			#region IObjectID Members

			/// <summary>
			/// Required by the IObjectID interface, it's really just the 
			/// group number.
			/// </summary>
			public int ID {
				get { return _grpNo; }
			}

			#endregion

			public StationOutCOLineGrp Table {
				get { return _table; }
			}

			public int StationID {
				get { return _table.ID; }
			}

			public int GrpNo  {
				get { return _grpNo; }
			}

			public string Day {
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}

			public string Night {
				get { return _db[_night][0]; }
				set { _db[_night][0] = value; }
			}

		}

		#endregion
	}
}
