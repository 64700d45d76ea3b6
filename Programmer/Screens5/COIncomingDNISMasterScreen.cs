/*
 * Shows class 25 ringing settings in three interchangeable grids (day, night and interleaved
 * day/night) next to a form bound to key (4, 70, 4). Each grid builds RowData objects whose
 * properties read and write database cells on every access through Keys, with the first index
 * picking day (1) or night (2) and the second the table entry. Each radio button holds its grid in
 * Tag, and one shared handler hides all grids and then shows the tagged one. Day is checked and
 * visible after InitializeComponent, while night and both start hidden.
 */
namespace Programmer.Screens5
{
	using System;

	using System.Runtime.InteropServices;		// StructLayout, FieldOffset

	using System.Drawing;
	using System.Windows.Forms;

	using System.Collections;


	using Programmer.Controls;
	using Pelbetro.Data;
	using Pelbetro.Metadata;
	using Pelbetro.DB;		// Database


	/// <summary>
	///	Summary of COIncomingDNISMasterScreen.
	/// </summary>
	public class COIncomingDNISMasterScreen : AbstractMasterScreen
	{
		/// <summary>
		/// One grid row for a (e1, e2) pair; it keeps only Keys, so edits go straight into the
		/// database.
		/// </summary>
		private sealed class RowData : IObjectID
		{
			private readonly Database	_db;
			private readonly int		_e2;
			private readonly string		_idParam;

			private readonly Key		_incomingNo;
			private readonly Key		_conversionNo;
			private readonly Key		_numberID;
			private readonly Key		_ringingTone;

			public RowData(Database db, int e1, int e2, string idParam)
			{
				_db		= db;
				_e2		= e2;
				_idParam	= idParam;

				_incomingNo	= new Key(25, 1, e1, e2);
				// Item 2 carries two fields, read as ConversionAccessNo (field 0) and
				// ConversionPriority (field 1).
				_conversionNo	= new Key(25, 2, e1, e2);
				_numberID	= new Key(25, 3, e1, e2);
				_ringingTone	= new Key(25, 14, e1, e2);
			}

			/// <summary>
			/// Row header text, e.g. e2 = 3 with suffix " night" gives "3 night", and an empty
			/// suffix gives "3".
			/// </summary>
			public string TableIDStr
			{
				get
				{
					return _e2.ToString() + _idParam;
				}
			}

			/// <summary>
			/// Only e2, so in BothScreen the day and night rows of one entry share an ID.
			/// </summary>
			public int ID
			{
				get
				{
					return _e2;
				}
			}

			public string IncomingNo
			{
				get
				{
					return _db[_incomingNo][0];
				}
				set
				{
					_db[_incomingNo][0] = value;
				}
			}
			public string ConversionAccessNo
			{
				get
				{
					return _db[_conversionNo][0];
				}
				set
				{
					_db[_conversionNo][0] = value;
				}
			}
			public string ConversionPriority
			{
				get
				{
					return _db[_conversionNo][1];
				}
				set
				{
					_db[_conversionNo][1] = value;
				}
			}
			public string NumberID
			{
				get
				{
					return _db[_numberID][0];
				}
				set
				{
					_db[_numberID][0] = value;
				}
			}
			public string RingingTone
			{
				get
				{
					return _db[_ringingTone][0];
				}
				set
				{
					_db[_ringingTone][0] = value;
				}
			}
		}

		private abstract class BaseScreen : AbstractGridScreen
		{
			public BaseScreen()
			{
				AllowSorting = false;

				// Property names must match RowData members; ConversionPriority uses
				// SetFieldNumber(1) to reach the same second field of item 2.
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 1), "IncomingNo").SetAutoIncrementOnPaste());
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 2), "ConversionAccessNo").SetAutoIncrementOnPaste());
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 2), "ConversionPriority").SetFieldNumber(1).SetAutoIncrementOnPaste());
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 3), "NumberID"));
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 14), "RingingTone"));

				// Read-only row header bound to TableIDStr instead of a data column.
				DataGridTextBoxColumn c = new DataGridTextBoxColumn();
				c.HeaderText	= "Table #";
				c.MappingName	= "TableIDStr";
				c.ReadOnly	= true;
				c.Width		= 45;

				this.RowHeaderStyle = c;
			}
		}

		private sealed class DayScreen : BaseScreen
		{
			protected override IList GetDataSource(Database database)
			{
				// Row count comes from dimension 1 of class 25 item 1; every row uses e1 = 1.
				int num = database.Metadata.Classes[25].Items[1].Dimensions[1];
	
				RowData[] rowData = new RowData[num];

				for (int i = 0; i < num; i++)
				{
					rowData[i] = new RowData(database, 1, 1 + i, string.Empty);
				}

				return new DataGridBindingList(rowData, "ID");
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				// The base key's E1 becomes the second index and the first is forced to 1, so
				// cells address the day set.
				Key key = base.KeyForCell(row, col, style);
				return new Key(key.Class, key.Item, 1, key.E1);
			}
		}

		private sealed class NightScreen : BaseScreen
		{
			protected override IList GetDataSource(Database database)
			{
				int num = database.Metadata.Classes[25].Items[1].Dimensions[1];
	
				RowData[] rowData = new RowData[num];

				for (int i = 0; i < num; i++)
				{
					rowData[i] = new RowData(database, 2, 1 + i, string.Empty);
				}

				return new DataGridBindingList(rowData, "ID");
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				return new Key(key.Class, key.Item, 2, key.E1);
			}
		}

		private sealed class BothScreen : BaseScreen
		{
			protected override IList GetDataSource(Database database)
			{
				// Rows interleave, e.g. i = 0 gives (1, 1, " day"), i = 1 gives (2, 1, " night"),
				// and i = 2 gives (1, 2, " day").
				int num = 2 * database.Metadata.Classes[25].Items[1].Dimensions[1];
	
				RowData[] rowData = new RowData[num];

				for (int i = 0; i < num; i++)
				{
					rowData[i] = new RowData(database, 1 + (i % 2), 1 + (i / 2), Suffix[i % 2]);
				}

				return rowData;
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				// Uses the same parity as GetDataSource, so even rows map to e1 = 1 and odd rows
				// to e1 = 2.
				int e1 = 1 + (row % 2);
				return new Key(key.Class, key.Item, e1, key.E1);
			}

			private static readonly string[] Suffix = { " day", " night" };
		}

		private sealed class GeneralScreen : AbstractFormScreen
		{
			/// <summary>
			/// Form screen bound only to key (4, 70, 4).
			/// </summary>
			public GeneralScreen()
				: base(
					new Key(4, 70, 4)
				)
			{
			}
		}

		private System.Windows.Forms.Panel navbar;
		private GeneralScreen general;
		private BothScreen both;
		private NightScreen night;
		private DayScreen day;
		private System.Windows.Forms.RadioButton radioBoth;
		private System.Windows.Forms.RadioButton radioNight;
		private System.Windows.Forms.RadioButton radioDay;
		private System.ComponentModel.Container components = null;

		public COIncomingDNISMasterScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// These Tags are what radioButtonCheckedChanged casts back to a Control.
			radioBoth.Tag	= both;
			radioDay.Tag	= day;
			radioNight.Tag	= night;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.both = new Programmer.Screens5.COIncomingDNISMasterScreen.BothScreen();
			this.night = new Programmer.Screens5.COIncomingDNISMasterScreen.NightScreen();
			this.day = new Programmer.Screens5.COIncomingDNISMasterScreen.DayScreen();
			this.navbar = new System.Windows.Forms.Panel();
			this.radioBoth = new System.Windows.Forms.RadioButton();
			this.radioNight = new System.Windows.Forms.RadioButton();
			this.radioDay = new System.Windows.Forms.RadioButton();
			this.general = new Programmer.Screens5.COIncomingDNISMasterScreen.GeneralScreen();
			((System.ComponentModel.ISupportInitialize)(this.both)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.night)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.day)).BeginInit();
			this.navbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// both
			// 
			this.both.AllowDrop = true;
			this.both.AllowSorting = false;
			this.both.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.both.BackgroundColor = System.Drawing.SystemColors.Control;
			this.both.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.both.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.both.CaptionText = "CO Incoming DNIS Ringing";
			this.both.CaptionVisible = false;
			this.both.DataMember = "";
			this.both.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.both.Location = new System.Drawing.Point(0, 88);
			this.both.Name = "both";
			this.both.RowHeaderWidth = 59;
			this.both.Size = new System.Drawing.Size(500, 412);
			this.both.TabIndex = 2;
			this.both.Visible = false;
			// 
			// night
			// 
			this.night.AllowDrop = true;
			this.night.AllowSorting = false;
			this.night.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.night.BackgroundColor = System.Drawing.SystemColors.Control;
			this.night.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.night.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.night.CaptionText = "CO Incoming DNIS Ringing";
			this.night.CaptionVisible = false;
			this.night.DataMember = "";
			this.night.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.night.Location = new System.Drawing.Point(0, 88);
			this.night.Name = "night";
			this.night.RowHeaderWidth = 59;
			this.night.Size = new System.Drawing.Size(500, 412);
			this.night.TabIndex = 1;
			this.night.Visible = false;
			// 
			// day
			// 
			this.day.AllowDrop = true;
			this.day.AllowSorting = false;
			this.day.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.day.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day.CaptionText = "CO Incoming DNIS Ringing";
			this.day.CaptionVisible = false;
			this.day.DataMember = "";
			this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day.Location = new System.Drawing.Point(0, 88);
			this.day.Name = "day";
			this.day.RowHeaderWidth = 59;
			this.day.Size = new System.Drawing.Size(500, 412);
			this.day.TabIndex = 0;
			// 
			// navbar
			// 
			this.navbar.Controls.Add(this.radioBoth);
			this.navbar.Controls.Add(this.radioNight);
			this.navbar.Controls.Add(this.radioDay);
			this.navbar.Location = new System.Drawing.Point(0, 0);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(128, 72);
			this.navbar.TabIndex = 4;
			// 
			// radioBoth
			// 
			this.radioBoth.Location = new System.Drawing.Point(16, 44);
			this.radioBoth.Name = "radioBoth";
			this.radioBoth.Size = new System.Drawing.Size(100, 20);
			this.radioBoth.TabIndex = 7;
			this.radioBoth.Text = "Day/Night";
			this.radioBoth.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// radioNight
			// 
			this.radioNight.Location = new System.Drawing.Point(16, 24);
			this.radioNight.Name = "radioNight";
			this.radioNight.Size = new System.Drawing.Size(100, 20);
			this.radioNight.TabIndex = 6;
			this.radioNight.Text = "Night Ringing";
			this.radioNight.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// radioDay
			// 
			this.radioDay.Checked = true;
			this.radioDay.Location = new System.Drawing.Point(16, 4);
			this.radioDay.Name = "radioDay";
			this.radioDay.Size = new System.Drawing.Size(100, 20);
			this.radioDay.TabIndex = 5;
			this.radioDay.TabStop = true;
			this.radioDay.Text = "Day Ringing";
			this.radioDay.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// general
			// 
			this.general.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.general.AutoScroll = true;
			this.general.CaptionText = "";
			this.general.CaptionVisible = false;
			this.general.Location = new System.Drawing.Point(152, 0);
			this.general.Name = "general";
			this.general.Size = new System.Drawing.Size(348, 88);
			this.general.TabIndex = 2;
			// 
			// COIncomingDNISMasterScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this.navbar);
			this.Controls.Add(this.general);
			this.Controls.Add(this.both);
			this.Controls.Add(this.night);
			this.Controls.Add(this.day);
			this.Name = "COIncomingDNISMasterScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.Controls.SetChildIndex(this.day, 0);
			this.Controls.SetChildIndex(this.night, 0);
			this.Controls.SetChildIndex(this.both, 0);
			this.Controls.SetChildIndex(this.general, 0);
			this.Controls.SetChildIndex(this.navbar, 0);
			((System.ComponentModel.ISupportInitialize)(this.both)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.night)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.day)).EndInit();
			this.navbar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fires for both the button losing its check and the one gaining it. Hiding all three
		/// grids first and then setting Visible from Checked leaves only the checked button's grid
		/// shown in either order.
		/// </summary>
		private void radioButtonCheckedChanged(object sender, EventArgs e)
		{
			RadioButton b = (RadioButton) sender;
			Control c = (Control) b.Tag;

			this.day.Visible		= false;
			this.night.Visible	= false;
			this.both.Visible	= false;

			c.Visible = b.Checked;
		}
	}
}
