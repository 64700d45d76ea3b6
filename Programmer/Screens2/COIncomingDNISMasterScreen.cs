/*
 * Edits class 25 through three grids, for day, night and 24-hour ringing, with a form of two class
 * 70 keys beside them. Each navbar radio button carries its grid in Tag, and checking one hides
 * the other grids and shows that one. Every grid row is a RowData that reads and writes class 25
 * through keys whose first index is 1 for day or 2 for night and whose second is the table number.
 * The 24-hour grid interleaves the day and night rows of each table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class COIncomingDNISMasterScreen : AbstractMasterScreen
	{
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
			// InitializeComponent creates the grids, so it must run before they are stored in the
			// Tags; the day grid starts visible and its button checked, set before the handlers
			// are attached.
			InitializeComponent();

			// Set the radio buttons' tags to their screens.
			radioBoth.Tag = both;
			radioDay.Tag = day;
			radioNight.Tag = night;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.both = new Programmer.Screens2.COIncomingDNISMasterScreen.BothScreen();
            this.night = new Programmer.Screens2.COIncomingDNISMasterScreen.NightScreen();
            this.day = new Programmer.Screens2.COIncomingDNISMasterScreen.DayScreen();
            this.navbar = new System.Windows.Forms.Panel();
            this.radioBoth = new System.Windows.Forms.RadioButton();
            this.radioNight = new System.Windows.Forms.RadioButton();
            this.radioDay = new System.Windows.Forms.RadioButton();
            this.general = new Programmer.Screens2.COIncomingDNISMasterScreen.GeneralScreen();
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
            this.radioBoth.Text = "24 - Hour";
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
		/// All three grids are hidden and the sender's grid is shown only when the sender is now
		/// checked, so an event from a button being unchecked leaves every grid hidden.
		/// </summary>
		private void radioButtonCheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton) sender;
			Control screen = (Control) rb.Tag;

			day.Visible = false;
			night.Visible = false;
			both.Visible = false;
			screen.Visible = rb.Checked;
		}

        sealed class GeneralScreen : AbstractFormScreen
        {
            public GeneralScreen()
                : base(new Key[]{
							new Key(4, 70, 16),
							new Key(4, 70, 22) })
            { }
        }

        /// <summary>
        /// Columns shared by the three grids; ConversionAccessNo and ConversionPriority both bind
        /// item 2, the latter through field number 1, matching RowData's fields 0 and 1 of one key.
        /// </summary>
        abstract class BaseScreen : AbstractGridScreen
        {
            public BaseScreen()
            {
                AllowSorting = false;
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 1), "IncomingNo").SetAutoIncrementOnPaste());
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 2), "ConversionAccessNo").SetAutoIncrementOnPaste());
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 2), "ConversionPriority").SetFieldNumber(1).SetAutoIncrementOnPaste());
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 3), "NumberID").SetHeaderText("DNIS Name"));
                Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 7), "MOHInputPort"));
                DataGridTextBoxColumn rowHeaderIDs = new DataGridTextBoxColumn();
                rowHeaderIDs.HeaderText = "Table #";
                rowHeaderIDs.MappingName = "TableIDStr";
                rowHeaderIDs.ReadOnly = true;
                rowHeaderIDs.Width = 45;
                RowHeaderStyle = rowHeaderIDs;	
            }
        }

        sealed class DayScreen : BaseScreen
        {
            protected override IList GetDataSource(Database database)
            {
                // The table count is Dimensions[1] of item 1; row i holds table i + 1 with first
                // index 1, so a count of 4 gives tables 1 to 4.
                int count = database.Metadata.Classes[25].Items[1].Dimensions[1];
                RowData[] rowData = new RowData[count];
                for (int i = 0; i < count; ++i)
                {
                    rowData[i] = new RowData(database, 1, 1 + i, string.Empty);
                }
                return new DataGridBindingList(rowData, "ID");
            }
            /// <summary>
            /// Rebuilds the cell key with 1 as first index and the base key's E1 as second, the
            /// Key(25, item, e1, e2) layout RowData uses.
            /// </summary>
            protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
            {
                Key key = base.KeyForCell(row, col, style);
                return new Key(key.Class, key.Item, 1, key.E1);
            }
        }

        sealed class NightScreen : BaseScreen
        {
            protected override IList GetDataSource(Database database)
            {
                int count = database.Metadata.Classes[25].Items[1].Dimensions[1];
                RowData[] rowData = new RowData[count];
                for (int i = 0; i < count; ++i)
                {
                    // Same as the day grid except that the first index is 2.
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

        /// <summary>
        /// Indexed by row parity in the 24-hour grid, 0 for day and 1 for night, and read back by
        /// TableIDStr.
        /// </summary>
        static readonly string[] Suffix = { "day", "night" };

        sealed class BothScreen : BaseScreen
        {
            protected override IList GetDataSource(Database database)
            {
                int count = 2 * database.Metadata.Classes[25].Items[1].Dimensions[1];
                RowData[] rowData = new RowData[count];
                for (int i = 0; i < count; ++i)
                {
                    // Twice the rows, interleaved: row 0 is day table 1, row 1 night table 1, row
                    // 2 day table 2.
                    rowData[i] = new RowData(database, 1 + (i % 2), 1 + (i / 2), Suffix[i % 2]);
                }
                return new DataGridBindingList(rowData, "ID");
            }
            protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
            {
                Key key = base.KeyForCell(row, col, style);
                // Chooses day or night by row parity, the same interleaving as GetDataSource, so
                // row 3 writes to first index 2.
                int e1 = 1 + (row % 2);
                return new Key(key.Class, key.Item, e1, key.E1);
            }
        }
        
        sealed class RowData : IObjectID
		{
			readonly Database _db;
			readonly int _e2;
			readonly string _idParam;
			readonly Key _incomingNo;
			readonly Key _conversionNo;
			readonly Key _numberID;
			readonly Key _mohInputPort;

			public RowData(Database db, int e1, int e2, string idParam)
			{
				_db = db;
				_e2 = e2;
				_idParam = idParam;
				_incomingNo = new Key(25, 1, e1, e2);
				_conversionNo = new Key(25, 2, e1, e2);
				_numberID = new Key(25, 3, e1, e2);
				_mohInputPort = new Key(25, 7, e1, e2);
			}

			public string TableIDStr
			{
                // Without a suffix the header is the table number; with one, day rows show 2 × e2
                // − 1 and night rows 2 × e2, so table 3 shows 5 and 6 and headers count up by row.
                get { return (_idParam == string.Empty) ? _e2.ToString() : (_idParam == "day" ? ((_e2 * 2) - 1).ToString() : (_e2 * 2).ToString()); }
			}

			public int ID
			{
				get {return _e2;}
			}

			public string IncomingNo
			{
				get {return _db[_incomingNo][0];}
				set {_db[_incomingNo][0] = value;}
			}

			public string ConversionAccessNo
			{
				get {return _db[_conversionNo][0];}
				set {_db[_conversionNo][0] = value;}
			}

			public string ConversionPriority
			{
				get {return _db[_conversionNo][1];}
				set {_db[_conversionNo][1] = value;}
			}

			public string NumberID
			{
				get {return _db[_numberID][0]; }
				set {_db[_numberID][0] = value;}
			}

			public string MOHInputPort
			{
				get {return _db[_mohInputPort][0]; }
				set {_db[_mohInputPort][0] = value;}
			}
		}
	}
}
