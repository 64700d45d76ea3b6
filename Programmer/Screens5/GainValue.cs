/*
 * Shows per-group gain settings in a grid, one table at a time, with each cell read from and
 * written to the database. GainControlPool sizes itself from the first dimension of class 40 item
 * 1 and builds one GainControl per entry. Each GainControl builds one GainValue row per entry of
 * the second dimension. The screen keeps the pool and a selected index: GetDataSource builds the
 * pool, TableIndex switches the grid between tables, and KeyForCell puts the selected table's ID
 * into each cell key. GetDataSource must run before TableIndex, because the setter ignores changes
 * while no pool exists.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using FENROREX.Configuring;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class GainValueScreen : AbstractGridScreen {
		#region Constructors

		public GainValueScreen() {
			// This caption matches index 0, whose control has ID 1 because the pool numbers
			// controls from 1.
			CaptionText = "E1 = 1";
			AllowSorting = false;
			// The row header shows each row's GrpNo label and cannot be edited.
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "E2",
				MappingName = "GrpNo",
				ReadOnly = true,
				Width = 90
			};

			// Field numbers 1 to 10 here match the last key part that GainValue uses for the
			// property of the same name, so each column works on the same database field as its
			// row object.
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 1), "PPUCmd").SetHeaderText("PPU Cmd").SetWidth(80));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 2), "DestType").SetHeaderText("Dest Type").SetWidth(70));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 3), "ST").SetHeaderText("ST").SetWidth(60));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 4), "GR").SetHeaderText("GR").SetWidth(50));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 5), "GT").SetHeaderText("GT").SetWidth(50));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 6), "DSP_ST").SetHeaderText("DSP-ST").SetWidth(60));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 7), "DSP_GR").SetHeaderText("DSP-GR").SetWidth(60));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 8), "DSP_GT").SetHeaderText("DSP-GT").SetWidth(60));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 9), "EC").SetHeaderText("EC").SetWidth(60));
			Binders.Add(new ColumnBindingDescriptor(new Key(40, 1, 0, 0, 10), "NLP").SetHeaderText("NLP").SetWidth(60));
		}

		#endregion

		/// <summary>
		/// Zero-based position in the pool's controls; the selected control's ID is this value plus
		/// one.
		/// </summary>
		private int _index;
		private GainControlPool _pool;

		#region Overrides

		protected override IList GetDataSource(Database database) {
			// The flag is compared with "False" exactly and case-sensitively; any other value, or
			// no value at all, loads the grid.
			string enableCSV = ConfigurationTools.GetCollectionValue("ControlFlags", "enable-csv-fields");

			// Returning null leaves _pool as it was, so if no pool was built earlier, TableIndex
			// changes are ignored.
			if (enableCSV != null && enableCSV.Equals("False")) return null;

			// A new pool is built on every call, so rows from an earlier pool are not reused.
			_pool = new GainControlPool(database);
			return _pool.Controls[_index].GainValues;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex {
			get { return _index; }
			set {
				if (_pool == null) return;
				// Negative indexes are clamped to the first table.
				if (value < 0) value = 0;
                DataSource = _pool.Controls[value].GainValues;
				CaptionText = string.Format("E1 = {0}", _pool.Controls[value].ID);
				// The index is stored last, after the data source and caption have been switched.
				_index = value;
			}
		}

		public override Key[] GetElementKeys() {
			return new [] { new Key(40, 1) };
		}

		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style) {
			Key key = base.KeyForCell(row, col, style);
			// Rebuilds the base key with the selected control's ID in the third position, shifting
			// E1 and E3 after it. For example, with TableIndex 2 the control has ID 3, giving
			// Key(Class, Item, 3, E1, E3), which is the same layout GainValue uses for its own
			// keys.
			return new Key(key.Class, key.Item, _pool.Controls[TableIndex].ID, key.E1, key.E3);
		}

		#endregion
	}

	class GainControlPool {
		private readonly GainControl[] _controls;

		public GainControlPool(Database db) {
			// The first dimension of the item sets how many controls exist.
			int dim1 = db.Metadata.Classes[40].Items[1].Dimensions[0];

			_controls = new GainControl[dim1];

			for (int i = 0; i < dim1; i++) {
				// IDs start at 1, so the control at position i has ID i + 1.
				_controls[i] = new GainControl(i+1, db);
			}
		}

		public GainControl[] Controls {
			get { return _controls; }
		}
	}

	class GainControl {
		private readonly int _id;
		private readonly GainValue[] _gainValues;

		public GainControl(int id, Database db) {
			_id = id;
			// The second dimension sets how many group rows each control holds.
			int dim1 = db.Metadata.Classes[40].Items[1].Dimensions[1];

			_gainValues = new GainValue[dim1];

			for (int i = 0; i < dim1; i++) {
				// Group numbers also start at 1.
				_gainValues[i] = new GainValue(this, i + 1, db);
			}
		}

		public int ID {
			get { return _id; }
		}

		public GainValue[] GainValues {
			get { return _gainValues; }
		}
	}
	/// <summary>
	/// One grid row. Every field property reads or writes element 0 of the database value at
	/// Key(40, 1, control ID, group number, field), with nothing cached, so edits go straight to
	/// the database.
	/// </summary>
	class GainValue : IObjectID {
		private readonly Database _db;
		private readonly GainControl _control;
		private readonly int _grpNo;
		private readonly Key _ppuCmd;
		private readonly Key _destType;
		private readonly Key _st;
		private readonly Key _gr;
		private readonly Key _gt;
		private readonly Key _dsp_st;
		private readonly Key _dsp_gr;
		private readonly Key _dsp_gt;
		private readonly Key _ec;
		private readonly Key _nlp;
		/// <summary>
		/// Labels shown in the row header, looked up by group number.
		/// </summary>
		private string[] sValues = new string[] { "", "XLDA_KT", "XLDA_ONS", "XLDA_OPS", "XLDA_CO", "XLDA_2W", "XLDA_4W", "XLDA_EM", "XLDA_HOLD", "XLDA_CNF", "XLDA_TRAN", "XLDA_DOOR", "XLDA_DM", "XLDA_ISDN", "RESRV_14", "XLDA_T1EO", "XLDA_T1EMPUB", "XLDA_T1EMPRV", "RESRV_18", "XLDA_RCACOT", "XLDA_T1TO", "XLDA_2M", "XLDA_CNFTK", "XLDA_PS", "XLDA_TDM", "XLDA_IP", "RESRV_26", "RESRV_27", "XLDA_CPT", "RESRV_29", "RESRV_30", "XLDA_TONE", "XLDA_DEF", "XLDA_BGACOT", "XLDA_BGICOT", "XLDA_BGSLT", "XLDA_BGFAX", "XLDA_BGIPKT", "XLDA_BGSIP", "XLDA_BGIPTK", "XLDA_BGKT", "XLDA_BGDDPH", "XLDA_BGISUB", "XLDA_BGDCKT", "XLDA_BGPAGE", "XLDA_BGVMU", "XLDA_BGMSG", "XLDA_BGACL" }; 

		public GainValue(GainControl control, int grpNo, Database db) {
			_db = db;
			_control = control;
			_grpNo = grpNo;
			// The last key part is the field number, 1 to 10, in the same order as the screen's
			// columns.
			_ppuCmd = new Key(40, 1, control.ID, grpNo, 1);
			_destType = new Key(40, 1, control.ID, grpNo, 2);
			_st = new Key(40, 1, control.ID, grpNo, 3);
			_gr = new Key(40, 1, control.ID, grpNo, 4);
			_gt = new Key(40, 1, control.ID, grpNo, 5);
			_dsp_st = new Key(40, 1, control.ID, grpNo, 6);
			_dsp_gr = new Key(40, 1, control.ID, grpNo, 7);
			_dsp_gt = new Key(40, 1, control.ID, grpNo, 8);
			_ec = new Key(40, 1, control.ID, grpNo, 9);
			_nlp = new Key(40, 1, control.ID, grpNo, 10);
		}

		#region IObjectID Members

		/// <summary>
		/// The IObjectID identity is the group number, not the control's ID.
		/// </summary>
		public int ID {
			get {
				return _grpNo;
			}
		}

		#endregion
		
		public GainControl Control {
			get { return _control; }
		}

		public int StationID {
			get { return _control.ID; }
		}

		public string GrpNo {
			// The group number is used directly as the index, so group 1 shows the entry at
			// position 1 rather than the first entry.
			get { return sValues[_grpNo]; }
		}

		public string PPUCmd {
			get { return _db[_ppuCmd][0]; }
			set { _db[_ppuCmd][0] = value; }
		}

		public string DestType {
			get { return _db[_destType][0]; }
			set { _db[_destType][0] = value; }
		}

		public string ST {
			get { return _db[_st][0]; }
			set { _db[_st][0] = value; }
		}

		public string GR {
			get { return _db[_gr][0]; }
			set { _db[_gr][0] = value; }
		}

		public string GT {
			get { return _db[_gt][0]; }
			set { _db[_gt][0] = value; }
		}

		public string DSP_ST {
			get { return _db[_dsp_st][0]; }
			set { _db[_dsp_st][0] = value; }
		}

		public string DSP_GR {
			get { return _db[_dsp_gr][0]; }
			set { _db[_dsp_gr][0] = value; }
		}

		public string DSP_GT {
			get { return _db[_dsp_gt][0]; }
			set { _db[_dsp_gt][0] = value; }
		}

		public string EC {
			get { return _db[_ec][0]; }
			set { _db[_ec][0] = value; }
		}

		public string NLP {
			get { return _db[_nlp][0]; }
			set { _db[_nlp][0] = value; }
		}
	}
}
