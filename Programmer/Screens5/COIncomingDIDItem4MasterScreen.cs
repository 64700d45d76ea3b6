/*
 * Shows the values of class 9 item 4 for one trunk, chosen with a numeric picker, in one of two
 * grids, with a form screen for key 4/70/4 beside the picker. BindNavigationControls limits the
 * picker to the range from 1 to the database's trunk capacity. Each text change in the picker
 * pushes its value into both grids' TrunkLogicalNumber, and a grid rebuilds its rows only once a
 * database has been bound to it. The radio buttons carry their grid in Tag, so one handler
 * switches which of the two overlapping grids is visible.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using System.ComponentModel;

namespace Programmer.Screens5
{
	public class COIncomingDIDItem4MasterScreen : AbstractMasterScreen
	{

		private GeneralScreen general;
		private COIncomingDIDItem4Screen day;
		private BothScreen day_night;

		public COIncomingDIDItem4MasterScreen()
		{
			InitializeComponent();
            trunkLogicalPicker.TextChanged += nUpDown_TextChanged;
			
            // The tags must be set before rbDay.Checked, because checking raises
            // radioButtonCheckedChanged, which casts Tag to Control; checking rbDay makes the day
            // grid the one shown first.
            rbDay.Tag = day;
            rbDayNight.Tag = day_night; 
            rbDay.Checked = true;
		}

		protected override void BindNavigationControls(Database database)
		{
			lblLog.Text = database.Metadata.Classes[11].Name;
			trunkLogicalPicker.Minimum = 1;
		    // The trunk number is 1-based, so a capacity of 32 gives the range 1 to 32.
		    trunkLogicalPicker.Maximum = database.Metadata.Capacity.MaxTrunks;
		    trunkLogicalPicker.DecimalPlaces = 0;
		}

        /// <summary>
        /// Raised both for the button being unchecked and for the one being checked; each call
        /// hides both grids and then shows the sender's grid only if that button is now checked.
        /// </summary>
        private void radioButtonCheckedChanged(object sender, EventArgs e)
        {
            var b = (RadioButton)sender;
            var c = (Control)b.Tag;
            day.Visible = day_night.Visible = false;
            c.Visible = b.Checked;
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer created code
		/// <summary>
		/// Both grids sit at (0, 72) with the same size, so visibility alone decides which one is
		/// seen; each SetChildIndex(…, 0) moves its control to the front, leaving rbDayNight
		/// frontmost and day_night at the back.
		/// </summary>
		private void InitializeComponent()
		{
			this.day = new COIncomingDIDItem4MasterScreen.COIncomingDIDItem4Screen();
			this.day_night = new COIncomingDIDItem4MasterScreen.BothScreen();
			this.general = new COIncomingDIDItem4MasterScreen.GeneralScreen();
			this.trunkLogicalPicker = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.rbDayNight = new System.Windows.Forms.RadioButton();
			((ISupportInitialize)(this.day)).BeginInit();
			((ISupportInitialize)(this.day_night)).BeginInit();
			((ISupportInitialize)(this.trunkLogicalPicker)).BeginInit();
			this.SuspendLayout();
			// day
			// 
			this.day.AllowDrop = true;
			this.day.AllowSorting = false;
			this.day.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
			this.day.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day.DataMember = "";
			this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day.Location = new System.Drawing.Point(0, 72);
			this.day.Name = "day";
			this.day.RowHeaderWidth = 59;
			this.day.Size = new System.Drawing.Size(500, 424);
		    day.TabIndex = 0;
			// day_night
			// 
			this.day_night.AllowDrop = true;
			this.day_night.AllowSorting = false;
			this.day_night.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
			this.day_night.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day_night.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day_night.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day_night.DataMember = "";
			this.day_night.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day_night.Location = new System.Drawing.Point(0, 72);
			this.day_night.Name = "day_night";
			this.day_night.RowHeaderWidth = 75;
			this.day_night.Size = new System.Drawing.Size(500, 424);
		    day_night.TabIndex = 0;
		    // 
			// general
			// 
			this.general.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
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
			// rbDay
            // 
            this.rbDay.Location = new System.Drawing.Point(8, 32);
            this.rbDay.Name = "rbDay";
            this.rbDay.Size = new System.Drawing.Size(104, 16);
            this.rbDay.TabIndex = 5;
            this.rbDay.Text = "Day and Night";
            this.rbDay.CheckedChanged += radioButtonCheckedChanged;
            // 
            // rbDayNight
            // 
            this.rbDayNight.Location = new System.Drawing.Point(8, 51);
            this.rbDayNight.Name = "rbDayNight";
            this.rbDayNight.Size = new System.Drawing.Size(104, 16);
            this.rbDayNight.TabIndex = 6;
            this.rbDayNight.Text = "Day/Night";
            this.rbDayNight.CheckedChanged += radioButtonCheckedChanged;
            // 
            // _this
			// 
            CaptionVisible = true;
            Controls.Add(this.rbDayNight);
            Controls.Add(this.rbDay);
			this.Controls.Add(this.trunkLogicalPicker);
			this.Controls.Add(this.lblLog);
			this.Controls.Add(this.general);
			this.Controls.Add(this.day);
			this.Controls.Add(this.day_night);
			this.Name = "COIncomingDIDItem4MasterScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.Controls.SetChildIndex(this.day_night, 0);
			this.Controls.SetChildIndex(this.day, 0);
			this.Controls.SetChildIndex(this.general, 0);
			this.Controls.SetChildIndex(this.lblLog, 0);
			this.Controls.SetChildIndex(this.trunkLogicalPicker, 0);
			this.Controls.SetChildIndex(this.rbDay, 0);
			this.Controls.SetChildIndex(this.rbDayNight, 0);
			((ISupportInitialize)(this.day)).EndInit();
			((ISupportInitialize)(this.day_night)).EndInit();
			((ISupportInitialize)(this.trunkLogicalPicker)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Designer created code

		#region FormControl private classes 
		private sealed class GeneralScreen : AbstractFormScreen
		{
			public GeneralScreen()
				:base(new Key[] { new Key(4, 70, 4) })
			{}
		}

		/// <summary>
		/// One row per index along Dimensions[1] of class 9 item 4; the optionally repeated Fields
		/// binder adds columns read through Item4Field's indexer.
		/// </summary>
		private sealed class COIncomingDIDItem4Screen : AbstractGridScreen
		{
			private Database _db;
			private int _trunk = 1;

			public COIncomingDIDItem4Screen()
			{
				AllowSorting = false;
                var style = new DataGridTextBoxColumn();
				style.HeaderText = "#";
				style.MappingName = "ID";
				style.ReadOnly = true;
				style.Width = 74;
				RowHeaderStyle = style;

				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 4), "Fields")
					.SetRepeated(ColumnRepetition.Optional)
					.SetWidth(140)
					.SetHeaderText(""));
			}

			protected override System.Collections.IList GetDataSource(Database database)
			{
				_db = database;
				CaptionText = string.Format("{0} 1", database.Metadata.Classes[11].Name);
				return buildDataSource(_trunk, database);
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public int TrunkLogicalNumber
			{
				get
				{
					return _trunk;
				}
				set
				{
					// The new value is passed to buildDataSource before _trunk is stored; without
					// a bound database only _trunk is kept, and GetDataSource uses it later.
					if (_trunk != value)
					{
						if (_db != null)
						{
							DataSource = buildDataSource(value, _db);
							// _db is only set once GetDataSource has run, so the caption is only
							// updated once the data source has been bound.
							CaptionText = string.Format("{0} {1}", _db.Metadata.Classes[11].Name, value);
						}
						_trunk = value;
					}
				}
			}

			/// <summary>
			/// The column gives the first element, the row gives the second and the trunk gives the
			/// third: row 2, column 0 on trunk 5 gives Key(class, item, 1, 3, 5).
			/// </summary>
			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				var baseKey = style.ElementKeyMask;
				return new Key(baseKey.Class, baseKey.Item, col + 1, row + 1, _trunk);
			}

			private static Item4[] buildDataSource(int trunkLogical, Database db)
			{
				// An empty dimension gives an empty array and therefore an empty grid.
				int size = db.Metadata.Classes[9].Items[4].Dimensions[1];
				var result = new Item4[size];
				for (int i = 0; i < size; i++)
				{
					result[i] = new Item4(trunkLogical, i + 1, db);
				}
				return result;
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
					get
					{
						return _e2;
					}
				}

				public Item4Field Fields
				{
					get
					{
						return _fields;
					}
				}

			}

			private sealed class Item4Field
			{
				private readonly Database _db;
				private readonly int _e2;
				private readonly int _e3;

				internal Item4Field(Database db, int e2, int trunkLogical)
				{
					_db = db;
					_e2 = e2;
					_e3 = trunkLogical;
				}

				/// <summary>
				/// Index 0 maps to element 1, matching the col + 1 in KeyForCell.
				/// </summary>
				public string this[int index]
				{
					get
					{
						return _db[new Key(9, 4, index + 1, _e2, _e3)][0];
					}
					set
					{
						_db[new Key(9, 4, index + 1, _e2, _e3)][0] = value;
					}
				}

				public int Count
				{
					get
					{
						return _db.Metadata.Classes[9].Items[4].Dimensions[0];
					}
				}

			}

		}

		private sealed class BothScreen : AbstractGridScreen
		{
			private Database _db;
			private int _trunk = 1;

			public BothScreen()
			{
				CaptionText = "CO Incoming DID Ringing";
			    AllowSorting = false;

				var columnStyle = new ColumnBindingDescriptor(new ItemNumber(9, 4), "Item4")
					.SetWidth(120);
				
				Binders.Add(columnStyle);

			    var style = new DataGridTextBoxColumn();
                style.HeaderText = "#";
                style.MappingName = "TableIDStr";
                style.ReadOnly = true;
                style.Width = 65;
                base.RowHeaderStyle = style;
            }

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public int TrunkLogicalNumber
			{
			    get { return _trunk; }
				set
				{
					if (_trunk != value)
					{
						if (_db != null)
						{
							DataSource = buildDataSource(value, _db);
							CaptionText = string.Format("{0} {1}", _db.Metadata.Classes[11].Name, value);
						}
						_trunk = value;
					}
				}
			}

			protected override System.Collections.IList GetDataSource(Database database)
			{
				_db = database;
				CaptionText = string.Format("{0} 1", database.Metadata.Classes[11].Name);
				return buildDataSource(_trunk, database);
			}

			private static System.Collections.IList buildDataSource(int trunkLogical, Database db)
			{
			    // Each index along Dimensions[1] gets two rows, one for day and one for night.
			    int size = 2 * db.Metadata.Classes[9].Items[4].Dimensions[1];
				var result = new RowData[size];
				for (int i = 0; i < size; i++)
				{
					// Even rows are day (e1 = 1) and odd rows are night (e1 = 2): i = 5 gives e1 =
					// 2, e2 = 3 and the label "3 night".
					result[i] = new RowData(db, 1 + i%2, 1 + i/2, trunkLogical, Suffix[i%2]);
				}
				return result;
			}

			private static readonly string[] Suffix = new[] {" day", " night"};

			/// <summary>
			/// The base key's E1 is moved into the second position, and the first position is
			/// recomputed from row parity as in buildDataSource, with the current trunk appended.
			/// </summary>
			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				var baseKey = base.KeyForCell(row, col, style);
				int e1 = 1 + row % 2;
				return new Key(baseKey.Class, baseKey.Item, e1, baseKey.E1, _trunk);
			}

		}

		private sealed class RowData : IObjectID
		{
			private readonly Database _db;
			private readonly int _e2;
			private readonly string _idParam;

			private readonly Key _item4;

			public RowData(Database db, int e1, int e2, int trunk, string idParam)
			{
				_db = db;
				_e2 = e2;
				_idParam = idParam;
				
				_item4 = new Key(9, 4, e1, e2, trunk);
			}

			public string TableIDStr
			{
				get
				{
					return _e2 + _idParam;
				}
			}

			/// <summary>
			/// The day row and the night row of one index share this ID; only TableIDStr tells them
			/// apart.
			/// </summary>
			public int ID
			{
				get
				{
					return _e2;
				}
			}

			public string Item4
			{
				get
				{
					return _db[_item4][0];
				}
				set
				{
					_db[_item4][0] = value;
				}
			}

		}
		#endregion FormControl private classes 
		#region Event handlers
		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				var nUpDown = sender as NumericUpDown;
				nUpDown.Select(0, nUpDown.Text.Length);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void nUpDown_Validated(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				var nUpDown = sender as NumericUpDown;
				if (nUpDown.Value > nUpDown.Maximum)
				{
					nUpDown.Value = nUpDown.Maximum;
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Setting Text inside this handler raises it again, and the second pass finds the clamped
		/// text valid; empty text returns early so the user can clear the box while typing.
		/// </summary>
		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				var nUpDown = sender as NumericUpDown;
				if (nUpDown.Text == "")
				{
					return;
				}
				// Any minus sign resets the text to Minimum, because the trunk numbers start at 1.
				if (nUpDown.Text.IndexOf('-') >= 0)
				{
					nUpDown.Text = nUpDown.Minimum.ToString();
				}
				long parsed;
				if (long.TryParse(nUpDown.Text, out parsed) && parsed > nUpDown.Maximum)
				{
					nUpDown.Text = nUpDown.Maximum.ToString();
				}
				// This catches text that is too long to parse, and padded values: with Maximum 32,
				// "0032" parses to 32 but has four characters, so it becomes "32".
				if (nUpDown.Text.Length > nUpDown.Maximum.ToString().Length)
				{
					nUpDown.Text = nUpDown.Maximum.ToString();
				}
				nUpDown.Select(nUpDown.Text.Length, 1);
				// Both grids get the same trunk, and each setter does nothing when the value is
				// unchanged.
				day.TrunkLogicalNumber = day_night.TrunkLogicalNumber = (int)trunkLogicalPicker.Value;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				day.TrunkLogicalNumber = day_night.TrunkLogicalNumber = (int)trunkLogicalPicker.Value;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion Event handlers

		private System.Windows.Forms.NumericUpDown trunkLogicalPicker;
		private System.Windows.Forms.Label lblLog;
        private RadioButton rbDay;
        private RadioButton rbDayNight;
		private System.ComponentModel.Container components = null;
	}
}
