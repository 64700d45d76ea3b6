/*
 * Edits class 2 item 74, a two-dimensional item, as a set of grids. The pool holds one outer table
 * per index of dimension 0, and each outer table holds one row object per index of dimension 1.
 * Each row reads and writes three string fields live through the database key (2, 74, tableID,
 * rowID). GetDataSource builds the pool and shows the first outer table. TableIndex switches the
 * grid to another outer table and updates the caption. KeyForCell and RowForKey convert between
 * grid positions and keys, where IDs start at 1 and indexes start at 0.
 */
using System.ComponentModel;
using Programmer.Controls;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens1
{
	public class JaltetraClass2Item74Screen : AbstractGridScreen {
		/// <summary>
		/// Zero-based index into _pool.Tables of the outer table shown now; the key element E1 is
		/// this index plus one.
		/// </summary>
		private int _index;
		private JaltetraClass2Item74Pool _pool;
		private Database _db;

		public JaltetraClass2Item74Screen() {
			AllowSorting = false;
			// The three columns map fields 0, 1 and 2 of the same item; the first column takes the
			// default field number.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 74), "Item2_74_1").SetWidth(150));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 74), "Item2_74_2").SetFieldNumber(1).SetWidth(150));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 74), "Item2_74_3").SetFieldNumber(2).SetWidth(150));
			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 35
			};
			RowHeaderStyle = rowHeaderStyle;
		}

		protected override IList GetDataSource(Database database) {
			_db = database;
			_pool = new JaltetraClass2Item74Pool(database);
			if (_pool == null) {
				return null;
			}
			// Shows the item's first field name and the 1-based ID of the outer table on display,
			// for example "… E1 = 1".
			CaptionText = string.Format("{0} E1 = {1}", database[new Key(2, 74)].Metadata.FirstField.Name, _pool.Tables[0].ID);
			_index = 0;
			return _pool.Tables[0].Class2Item74Tables;
		}

		/// <summary>
		/// Hidden from designer serialization, so the form designer never writes a table index into
		/// InitializeComponent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex {
			get { return _index; }
			set {
				// Before GetDataSource has built the pool, setting the index does nothing.
				if (_pool == null) {
					return;
				}
				// Negative values are treated as 0, the first outer table.
				if (value < 0) {
					value = 0;
				}
				DataSource = _pool.Tables[value].Class2Item74Tables;
				CaptionText = string.Format("{0} E1 = {1}", _db[new Key(2, 74)].Metadata.FirstField.Name, _pool.Tables[value].ID);
				_index = value;
			}
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style) {
			// The key comes from the column's class and item, the current table ID and the row
			// object's ID; showing index 2 (ID 3) at a row whose ID is 5 gives Key(2, 74, 3, 5).
			return new Key(style.ElementKeyMask.Class, style.ElementKeyMask.Item, _pool.Tables[_index].ID, ((IObjectID) ListManager.List[row]).ID);
		}

		/// <summary>
		/// A key with E1 = 3 and E2 = 5 switches the grid to table index 2 and returns row 4. A key
		/// with E1 of 0 or less leaves the table unchanged and returns row 0.
		/// </summary>
		protected override int RowForKey(Key k) {
			if (k.E1 > 0) {
				TableIndex = k.E1 - 1;
				if (k.E2 > 0) {
					return k.E2 - 1;
				}
			}
			return 0;
		}
	}

	public class JaltetraClass2Item74Pool {
		private readonly JaltetraClass2Item74Table[] _tables;

		public JaltetraClass2Item74Pool(Database db) {
			// Dimension 0 sets how many outer tables there are, and their IDs run from 1 to n.
			int n = db.Metadata.Classes[2].Items[74].Dimensions[0];
			_tables = new JaltetraClass2Item74Table[n];
			for (int i = 0; i < n; i++) {
				_tables[i] = new JaltetraClass2Item74Table(i + 1, db);
			}
		}

		public JaltetraClass2Item74Table[] Tables {
			get { return _tables; }
		}
	}

	public class JaltetraClass2Item74Table {
		private readonly int _id;
		private readonly Class2Item74Table[] _dialTables;

		public JaltetraClass2Item74Table(int id, Database db) {
			_id = id;
			// Dimension 1 sets how many rows each outer table has, and their IDs run from 1 to n.
			int n = db.Metadata.Classes[2].Items[74].Dimensions[1];
			_dialTables = new Class2Item74Table[n];
			for (int i = 0; i < n; i++) {
				_dialTables[i] = new Class2Item74Table(this, i + 1, db);
			}
		}

		public int ID {
			get { return _id; }
		}

		public Class2Item74Table[] Class2Item74Tables {
			get { return _dialTables; }
		}
	}

	/// <summary>
	/// One grid row; its key is fixed when it is built, and nothing is cached, so every property
	/// access goes to the database.
	/// </summary>
	public class Class2Item74Table : IObjectID {
		private readonly Database _db;
		private readonly JaltetraClass2Item74Table _table;
		private readonly int _id;
		private readonly Key _data;

		public Class2Item74Table(JaltetraClass2Item74Table table, int id, Database db) {
			_db = db;
			_table = table;
			_id = id;
			_data = new Key(2, 74, table.ID, id);
		}

		public JaltetraClass2Item74Table Table {
			get { return _table; }
		}

		public int ID {
			get { return _id; }
		}

		/// <summary>
		/// Columns bind to these properties by name, so renaming one breaks the matching column.
		/// </summary>
		public string Item2_74_1 {
			get { return _db[_data][0]; }
			set { _db[_data][0] = value; }
		}

		public string Item2_74_2 {
			get { return _db[_data][1]; }
			set { _db[_data][1] = value; }
		}

		public string Item2_74_3 {
			get { return _db[_data][2]; }
			set { _db[_data][2] = value; }
		}
	}
}
