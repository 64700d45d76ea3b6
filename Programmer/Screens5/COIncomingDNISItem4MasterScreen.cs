/*
 * Lets the user pick a trunk number and view item 4 of class 25 for that trunk in one of two
 * overlapping grids. One grid is JaltetraClass25Item4Screen, with one row per second-dimension
 * index and Fields columns bound through Item4Field. The other is BothScreen, with two rows per
 * index marked " day" and " night". Each radio button carries its grid in Tag, and the
 * CheckedChanged handler shows only the checked button's grid. Text typed into the picker is
 * clamped and then written to both grids' TrunkLogicalNumber. A grid rebuilds its rows for a new
 * trunk only after GetDataSource has given it a database.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class COIncomingDNISItem4MasterScreen : AbstractMasterScreen
	{
		private GeneralScreen general;
		private BothScreen day_night;
		private Programmer.Screens1.JaltetraClass25Item4Screen day;
		private System.Windows.Forms.NumericUpDown trunkLogicalPicker;
		private System.Windows.Forms.Label lblLog;
		private System.Windows.Forms.RadioButton rbDayNight;
		private System.Windows.Forms.RadioButton rbDay;
		private System.ComponentModel.Container components;

		public COIncomingDNISItem4MasterScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Set the NumericUpDown Properties
			this.trunkLogicalPicker.TextChanged += new System.EventHandler(nUpDown_TextChanged);

			// radioButtonCheckedChanged reads the grid to show from Tag, so each button must be
			// tagged before it is first checked.
			this.rbDay.Tag = this.day;
			this.rbDayNight.Tag = this.day_night;
			
			// The CheckedChanged handler is already wired in InitializeComponent, so this makes
			// day the grid shown at start and hides day_night.
			this.rbDay.Checked = true;
		}

		protected override void BindNavigationControls(Database database)
		{
			// The label takes the name of metadata class 11, which the grids also use in their
			// captions.
			this.lblLog.Text = database.Metadata.Classes[11].Name;
			this.trunkLogicalPicker.Minimum = 1;
			// The range runs from 1 to the database's trunk capacity; both grids start at trunk 1,
			// which is inside it.
			this.trunkLogicalPicker.Maximum = database.Metadata.Capacity.MaxTrunks;
			this.trunkLogicalPicker.DecimalPlaces = 0;
		}

		/// <summary>
		/// Runs for both the button being unchecked and the one being checked. Both grids are
		/// hidden first, and then the sender's grid is made visible only if the sender is checked,
		/// so the checked button's event leaves just its own grid showing.
		/// </summary>
		private void radioButtonCheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton) sender;
			Control ctrl = (Control) rb.Tag;
			this.day.Visible = false;
			this.day_night.Visible = false;
			ctrl.Visible = rb.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both grids are placed at (0,72) with size 500x424, so they fully overlap and only their
		/// Visible flags decide which one is seen.
		/// </summary>
		private void InitializeComponent()
		{
			this.day = new Programmer.Screens1.JaltetraClass25Item4Screen();
			this.day_night = new BothScreen();
			this.general = new GeneralScreen();
			this.trunkLogicalPicker = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.rbDayNight = new System.Windows.Forms.RadioButton();
			this.rbDay = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.day)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.day_night)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trunkLogicalPicker)).BeginInit();
			this.SuspendLayout();
			// 
			// day
			// 
			this.day.AllowDrop = true;
			this.day.AllowSorting = false;
			this.day.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.day.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day.CaptionText = "Trunk 1";
			this.day.CaptionVisible = false;
			this.day.DataMember = "";
			this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day.Location = new System.Drawing.Point(0, 72);
			this.day.Name = "day";
			this.day.RowHeaderWidth = 59;
			this.day.Size = new System.Drawing.Size(500, 424);
			this.day.TabIndex = 0;
			// 
			// day_night
			// 
			this.day_night.AllowDrop = true;
			this.day_night.AllowSorting = false;
			this.day_night.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.day_night.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day_night.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day_night.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day_night.CaptionText = "CO Incoming DNIS Ringing";
			this.day_night.CaptionVisible = false;
			this.day_night.DataMember = "";
			this.day_night.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day_night.Location = new System.Drawing.Point(0, 72);
			this.day_night.Name = "day_night";
			this.day_night.RowHeaderWidth = 75;
			this.day_night.Size = new System.Drawing.Size(500, 424);
			this.day_night.TabIndex = 0;
			// 
			// general
			// 
			this.general.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.general.AutoScroll = true;
			this.general.CaptionText = "";
			this.general.CaptionVisible = false;
			this.general.FieldLabelsVisible = true;
			this.general.Location = new System.Drawing.Point(200, 0);
			this.general.Name = "general";
			this.general.Size = new System.Drawing.Size(296, 48);
			this.general.TabIndex = 2;
			// 
			// trunkLogicalPicker
			// 
			this.trunkLogicalPicker.Location = new System.Drawing.Point(128, 7);
			this.trunkLogicalPicker.Name = "trunkLogicalPicker";
			this.trunkLogicalPicker.Size = new System.Drawing.Size(56, 20);
			this.trunkLogicalPicker.TabIndex = 4;
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(6, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(120, 16);
			this.lblLog.TabIndex = 3;
			this.lblLog.Text = "Trunk ";
			// 
			// rbDayNight
			// 
			this.rbDayNight.Location = new System.Drawing.Point(10, 48);
			this.rbDayNight.Name = "rbDayNight";
			this.rbDayNight.Size = new System.Drawing.Size(104, 16);
			this.rbDayNight.TabIndex = 8;
			this.rbDayNight.Text = "Day/Night";
			this.rbDayNight.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// rbDay
			// 
			this.rbDay.Location = new System.Drawing.Point(10, 32);
			this.rbDay.Name = "rbDay";
			this.rbDay.Size = new System.Drawing.Size(104, 16);
			this.rbDay.TabIndex = 7;
			this.rbDay.Text = "Day and Night";
			this.rbDay.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// COIncomingDNISItem4MasterScreen
			// 
			this.CaptionVisible = true;
			this.Controls.Add(this.rbDayNight);
			this.Controls.Add(this.rbDay);
			this.Controls.Add(this.trunkLogicalPicker);
			this.Controls.Add(this.lblLog);
			this.Controls.Add(this.general);
			this.Controls.Add(this.day);
			this.Controls.Add(this.day_night);
			this.Name = "COIncomingDNISItem4MasterScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.Controls.SetChildIndex(this.day_night, 0);
			this.Controls.SetChildIndex(this.day, 0);
			this.Controls.SetChildIndex(this.lblLog, 0);
			this.Controls.SetChildIndex(this.trunkLogicalPicker, 0);
			this.Controls.SetChildIndex(this.rbDay, 0);
			this.Controls.SetChildIndex(this.general, 0);
			this.Controls.SetChildIndex(this.rbDayNight, 0);
			((System.ComponentModel.ISupportInitialize)(this.day)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.day_night)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trunkLogicalPicker)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Selects the whole picker text, so that typing replaces the number.
		/// </summary>
		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown picker = sender as NumericUpDown;
				picker.Select(0, picker.Text.Length);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Pulls a Value above Maximum back down to Maximum.
		/// </summary>
		private void nUpDown_Validated(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown picker = sender as NumericUpDown;
				if (picker.Value > picker.Maximum)
				{
					picker.Value = picker.Maximum;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Clamps typed text before the trunk is pushed to the grids. Assigning Text inside this
		/// handler raises TextChanged again with the clamped text, which then passes the checks.
		/// </summary>
		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown picker = sender as NumericUpDown;
				// An empty box returns before the grids are updated, so they keep the previous
				// trunk; the finally block still restores the cursor.
				if (picker.Text == "")
				{
					return;
				}
				// A '-' anywhere replaces the whole text with Minimum. For example, "-3" becomes
				// "1".
				if (picker.Text.IndexOf('-') >= 0)
				{
					picker.Text = picker.Minimum.ToString();
				}
				// Text that is not a whole number is not clamped by value here.
				long typed;
				// With Maximum 64, typing "100" parses as 100, which is above 64, so the text
				// becomes "64".
				if (long.TryParse(picker.Text, out typed) && typed > picker.Maximum)
				{
					picker.Text = picker.Maximum.ToString();
				}
				// This catches text with too many characters even when its value is small. With
				// Maximum 64, "0005" has four characters against two, so it becomes "64".
				if (picker.Text.Length > picker.Maximum.ToString().Length)
				{
					picker.Text = picker.Maximum.ToString();
				}
				// Puts the caret after the last character, so typing continues at the end.
				picker.Select(picker.Text.Length, 1);
				// The chained assignment gives both grids the same trunk. Each grid rebuilds its
				// rows only if the number changed.
				this.day.TrunkLogicalNumber = this.day_night.TrunkLogicalNumber = (int) this.trunkLogicalPicker.Value;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Does the same grid update as the end of nUpDown_TextChanged, but without clamping the
		/// text.
		/// </summary>
		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.day.TrunkLogicalNumber = this.day_night.TrunkLogicalNumber = (int) this.trunkLogicalPicker.Value;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		#region Sub Screen Classes

		/// <summary>
		/// A form screen built over the single key (4, 70, 4), placed to the right of the trunk
		/// picker.
		/// </summary>
		private sealed class GeneralScreen : AbstractFormScreen
		{
			public GeneralScreen()
				: base(new Key[] {new Key(4, 70, 4)})
			{}
		}
		#endregion

		#region Both Screen
		/// <summary>
		/// A grid with two rows per second-dimension index of class 25 item 4. Even rows use first
		/// element 1 and the " day" suffix; odd rows use first element 2 and the " night" suffix.
		/// </summary>
		private sealed class BothScreen : AbstractGridScreen
		{
			#region Private Data
			private Database _db;
			private int _trunk = 1;
			/// <summary>
			/// Indexed by row parity: 0 gives " day" and 1 gives " night".
			/// </summary>
			private static readonly string[] Suffix = new string[] { " day", " night" };
			#endregion

			#region Constructor
			public BothScreen()
				: base()
			{
				this.CaptionText = "CO Incoming DNIS Ringing";
				this.AllowSorting = false;

				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 4), "Item4").SetWidth(160));

				DataGridTextBoxColumn style = new DataGridTextBoxColumn();
				style.HeaderText = "#";
				// The row header shows TableIDStr, for example "3 night".
				style.MappingName = "TableIDStr";
				style.ReadOnly = true;
				style.Width = 65;
				this.RowHeaderStyle = style;
			}
			#endregion

			#region Public Properties and Methods
			/// <summary>
			/// Stores the trunk only until a database is known. After GetDataSource has run, a
			/// changed value also rebuilds the rows and the caption. Setting the same value does
			/// nothing.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public int TrunkLogicalNumber
			{
				get {return _trunk;}
				set
				{
					if (_trunk != value)
					{
						if (_db != null)
						{
							this.DataSource = buildDataSource(value, _db);
							CaptionText = String.Format("{0} {1}", _db.Metadata.Classes[11].Name, value);
						}

						_trunk = value;
					}
				}
			}
			#endregion

			#region Private Methods
			/// <summary>
			/// Keeps the database so that later trunk changes can rebuild the rows, then builds
			/// rows for the stored trunk.
			/// </summary>
			protected override System.Collections.IList GetDataSource(Database database)
			{
				_db = database;
				CaptionText = String.Format("{0} {1}", database.Metadata.Classes[11].Name, 1);
				return buildDataSource(_trunk, database);
			}

			private static IList buildDataSource(int trunkLogical, Database db)
			{
				// Two rows per second-dimension index. With Dimensions[1] = 3 this gives 6 rows:
				// row 0 is (1,1," day"), row 1 is (2,1," night"), and row 5 is (2,3," night").
				int totalRecords = db.Metadata.Classes[25].Items[4].Dimensions[1] * 2;
				RowData[] rows =
					new RowData[totalRecords];

				for (int iii = 0; iii < totalRecords; iii++)
				{
					rows[iii] = new RowData(db, 1 + (iii % 2), 1 + (iii / 2), trunkLogical, BothScreen.Suffix[iii%2]);
				}
		
				return rows;
			}

			/// <summary>
			/// Keeps the class and item of the base key, then uses the row's parity as the first
			/// element, the base key's E1 as the next element and the current trunk as the last.
			/// For example, row 3 gets first element 2.
			/// </summary>
			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key temp = base.KeyForCell(row, col, style);
				int e1 = 1 + (row % 2);
				
				return new Key(temp.Class, temp.Item, e1, temp.E1, _trunk);
			}
			#endregion
		}
		#endregion

		#region Row Data
		/// <summary>
		/// One BothScreen row. Its key (25, 4, e1, e2, trunk) is fixed when the row is built, so a
		/// trunk change needs new rows.
		/// </summary>
		private sealed class RowData : IObjectID
		{
			#region Private Data
			private readonly Database _db;
			private readonly int _e2;
			private readonly string _idParam;
			private readonly Key _item4;
			#endregion

			#region Constructor
			public RowData(Database db, int e1, int e2, int trunk, string idParam)
			{
				_db = db;
				_e2 = e2;
				_idParam = idParam;
				_item4 = new Key(25, 4, e1, e2, trunk);
			}
			#endregion

			#region Public Properties and Methods
			public string TableIDStr
			{
				get {return _e2.ToString()+_idParam;}
			}

			/// <summary>
			/// Equals e2, so the day and night rows of the same index share an ID.
			/// </summary>
			public int ID
			{
				get {return _e2;}
			}

            public string Item4
            {
                // Reads and writes the first value stored under this row's key.
                get { return _db[_item4][0]; }
                set { _db[_item4][0] = value; }
            }
			#endregion
		}
		#endregion


    }
}

namespace Programmer.Screens1
{
	#region JaltetraGrid2
	/// <summary>
	/// A grid with one row per second-dimension index of class 25 item 4 for the current trunk,
	/// with its values reached through the Fields column.
	/// </summary>
	public sealed class JaltetraClass25Item4Screen : AbstractGridScreen
	{
		#region Private Data
		private Database _db;
		private int _trunk = 1;
		#endregion

		#region Constructor
		public JaltetraClass25Item4Screen() : base()
		{
			this.CaptionText = "Trunk 1";
			this.AllowSorting = false;

			DataGridColumnStyle style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 25;
			this.RowHeaderStyle = style;

			// Binds the Fields property, an Item4Field with an indexer and Count, as a repeated
			// column.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 4), "Fields").SetRepeated(ColumnRepetition.First).SetWidth(150).SetHeaderText(""));
		}
		#endregion         

		#region Private Methods
		/// <summary>
		/// Keeps the database so that later trunk changes can rebuild the rows.
		/// </summary>
		protected override System.Collections.IList GetDataSource(Database database)
		{
			_db = database;
			CaptionText = String.Format("{0} {1}", database.Metadata.Classes[11].Name, 1);
			return buildDataSource(_trunk, database);
		}

		/// <summary>
		/// Rebuilds the rows and caption only when the value changes and a database is known;
		/// otherwise it just stores the trunk.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TrunkLogicalNumber
		{
			get {return _trunk;}
			set
			{
				if (_trunk != value)
				{
					if (_db != null)
					{
						this.DataSource = buildDataSource(value, _db);
						CaptionText = String.Format("{0} {1}", _db.Metadata.Classes[11].Name, value);
					}

					_trunk = value;
				}
			}
		}

		/// <summary>
		/// Turns zero-based grid positions into one-based elements. For example, row 0, column 2
		/// gives (25, 4, 3, 1, trunk), the same key that Item4Field uses for index 2 of e2 = 1.
		/// </summary>
		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
		{
			Key key = style.ElementKeyMask;
			return new Key(key.Class, key.Item, col + 1, row + 1, _trunk);
		}
		#endregion

		#region Sub Classes
		/// <summary>
		/// Builds one row per second-dimension index, with e2 counting from 1.
		/// </summary>
		private static Item4[] buildDataSource(int trunkLogical, Database db)
		{
			Item4[] objects = new Item4[db.Metadata.Classes[25].Items[4].Dimensions[1]];

			for (int iii = 0; iii < objects.Length; iii++)
			{
				objects[iii] = new Item4(trunkLogical, iii + 1, db);
			}
	
			return objects;
		}

		private sealed class Item4 : IObjectID
		{
			private readonly int _e2;
			private readonly Item4Field _fields;

			public Item4(int trunkLogical, int e2, Database db)
			{
				_e2 = e2;
				_fields = new Item4Field(db, e2, trunkLogical);
			}

			public int ID
			{
				get {return _e2;}
			}

			public Item4Field Fields
			{
				get {return _fields;}
			}

		}

		private sealed class Item4Field
		{
			private readonly Database _db;
			private readonly int _e2;
			private readonly int _e3;

			#region Constructor
			internal Item4Field(Database db, int e2, int trunkLogical)
			{
				_db = db;
				_e2 = e2;
				_e3 = trunkLogical;
			}
			#endregion

			/// <summary>
			/// A zero-based index maps to first element index + 1.
			/// </summary>
			public string this[int index]
			{
				get
				{
					return _db[new Key(25, 4, index + 1, _e2, _e3)][0];
				}
				set
				{

					_db[new Key(25, 4, index + 1, _e2, _e3)][0] = value;
				}
			}
			/// <summary>
			/// The number of first-dimension elements.
			/// </summary>
			public int Count
			{
				get { return _db.Metadata.Classes[25].Items[4].Dimensions[0]; }
			}
		}
		#endregion
	}
	#endregion
}
