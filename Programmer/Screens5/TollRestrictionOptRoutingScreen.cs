/*
 * Shows one table of class 6 item 13 at a time in a grid with a single feature-code column. The
 * pool builds one table per entry of the item's first dimension, and each table builds one row per
 * entry of the second, with both numbered from 1. GetDataSource builds the pool and returns the
 * selected table's rows, TableIndex switches tables, and KeyForCell puts the selected table's ID
 * into each cell key.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class TollRestrictionOptRoutingScreen : AbstractGridScreen {
		#region Constructors

		public TollRestrictionOptRoutingScreen() {
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 45
			};

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 13), "FeatureCode").SetFieldNumber(1).SetWidth(150));
		}

		#endregion

		private int _index;
		private TollRestrictionOptRouting06_13Pool _pool;

		#region Overrides

		/// <summary>
		/// A new pool is built on each call; TableIndex ignores changes until this method has run
		/// once.
		/// </summary>
		protected override IList GetDataSource(Database database) {
			_pool = new TollRestrictionOptRouting06_13Pool(database);
			return _pool.Tables[_index].PreDials;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex {
			get { return _index; }
			set {
				if (_pool == null) return;
				if (value < 0) value = 0;
				// Negative indexes were clamped to 0 above. Here the rows are wrapped in a
				// DataGridBindingList keyed on "ID", whereas GetDataSource returns the bare array.
				DataSource = new DataGridBindingList(_pool.Tables[value].PreDials, "ID");
				CaptionText = string.Format("E1 = {0}", _pool.Tables[value].ID);
				_index = value;
			}
		}

		public override Key[] GetElementKeys() {
			return new [] { new Key(6, 13) };
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style) {
			Key key = base.KeyForCell(row, col, style);
			// Inserts the selected table's ID as the third key part; with TableIndex 0 that ID is
			// 1.
			return new Key(key.Class, key.Item, _pool.Tables[TableIndex].ID, key.E1, key.E3);
		}

		#endregion
	}

	class TollRestrictionOptRouting06_13Pool {
		private readonly TollRestrictionOptRouting06_13[] _tables;

		public TollRestrictionOptRouting06_13Pool(Database db) {
			int dim1 = db.Metadata.Classes[6].Items[13].Dimensions[0];

			_tables = new TollRestrictionOptRouting06_13[dim1];

			for (int i = 0; i < dim1; i++) {
				// Table IDs start at 1, one more than their position.
				_tables[i] = new TollRestrictionOptRouting06_13(i+1, db);
			}
		}

		public TollRestrictionOptRouting06_13[] Tables {
			get { return _tables; }
		}
	}

	class TollRestrictionOptRouting06_13 {
		private readonly int _id;
		private readonly OptRouting06_13[] _preDials;

		public TollRestrictionOptRouting06_13(int id, Database db) {
			_id = id;
			int dim1 = db.Metadata.Classes[6].Items[13].Dimensions[1];

			_preDials = new OptRouting06_13[dim1];

			for (int i = 0; i < dim1; i++) {
				_preDials[i] = new OptRouting06_13(this, i + 1, db);
			}
		}

		public int ID {
			get { return _id; }
		}

		public OptRouting06_13[] PreDials {
			get { return _preDials; }
		}
	}
}
