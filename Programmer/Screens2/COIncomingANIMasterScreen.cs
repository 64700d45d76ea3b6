/*
 * Edits class 24 incoming ANI conversion tables for day and night ringing. A header form shows the
 * related timers. A panel of radio buttons switches between three grids: day, night, and both
 * interleaved. Each grid row is a RowData that reads and writes items 1 to 3 by key, with E1 = 1
 * for day, 2 for night, and E2 as the table number. Each grid's KeyForCell rebuilds the base key
 * into the same (E1, E2) layout as its data source. Each button's Tag holds its grid, and the
 * shared handler shows the grid of the checked button.
 */
using System;
using System.ComponentModel;
using System.Collections;

using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for COIncomingANIMasterScreen.
	/// </summary>
	public class COIncomingANIMasterScreen : AbstractMasterScreen
	{
		private System.Windows.Forms.Panel navbar;
		private COIncomingANIMasterScreen.GeneralScreen general;
		private COIncomingANIMasterScreen.BothScreen both;
		private COIncomingANIMasterScreen.NightScreen night;
		private COIncomingANIMasterScreen.DayScreen day;
		private System.Windows.Forms.RadioButton radioBoth;
		private System.Windows.Forms.RadioButton radioNight;
		private System.Windows.Forms.RadioButton radioDay;
		/// <summary>
		/// Disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Common base for the grids on this page.
		/// </summary>
		private abstract class BaseScreen : AbstractGridScreen
		{
			/// <summary>
			/// ConversionAccessNo and ConversionPriority share item 2. The priority column uses
			/// field number 1, which matches RowData reading element 1 of that same key.
			/// </summary>
			public BaseScreen()
			{
				AllowSorting = false;

				Binders.Add( new ColumnBindingDescriptor(
					new ItemNumber(24, 1), "IncomingNo" ).SetAutoIncrementOnPaste() );
				Binders.Add( new ColumnBindingDescriptor(
					new ItemNumber(24, 2), "ConversionAccessNo" ).SetAutoIncrementOnPaste() );
				Binders.Add( new ColumnBindingDescriptor(
					new ItemNumber(24, 2),
					"ConversionPriority" ).SetFieldNumber(1).SetAutoIncrementOnPaste() );
				Binders.Add( new ColumnBindingDescriptor(
					new ItemNumber(24, 3), "NumberID" ) );

				// The row header shows TableIDStr, the table number plus an optional " day" or "
				// night" suffix.
				DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
				rowHeaderStyle.HeaderText = "Table #";
				rowHeaderStyle.MappingName = "TableIDStr";
				rowHeaderStyle.ReadOnly = true;
				rowHeaderStyle.Width = 45;
				RowHeaderStyle = rowHeaderStyle;
			}

		} // BaseScreen


		/// <summary>
		/// Day Ringing page.
		/// </summary>
		private sealed class DayScreen : BaseScreen
		{

			protected override System.Collections.IList
				GetDataSource(Database database)
			{
				// The table count comes from the metadata dimensions of class 24, item 1.
				int count = database.Metadata.Classes[24].Items[1].Dimensions[1];
				RowData[] rows = new RowData[count];
				for (int i = 0; i < count; i++)
				{
					// Day rows use E1 = 1 and E2 = 1 + i, so table numbers start at 1.
					rows[i] = new RowData( database, 1, 1 + i, string.Empty );
				}

				return new DataGridBindingList( rows, "ID" );
			}

			
			protected override Key KeyForCell(
				int row,
				int col,
				DataGridAbstractFieldColumn style )
			{
				// Keeps the class and item and fixes E1 at 1 for day. The base key's E1 moves into
				// the E2 position to match RowData's keys.
				Key k = base.KeyForCell( row, col, style );
				return new Key( k.Class, k.Item, 1, k.E1 );
			}
		
		} // DayScreen


		/// <summary>
		/// Night Ringing page.
		/// </summary>
		private sealed class NightScreen : BaseScreen
		{
			protected override System.Collections.IList
				GetDataSource(Database database)
			{
				int count = database.Metadata.Classes[24].Items[1].Dimensions[1];
				RowData[] rows = new RowData[count];
				for (int i = 0; i < count; i++)
				{
					rows[i] = new RowData( database, 2, 1 + i, string.Empty );
				}

				return new DataGridBindingList( rows, "ID" );
			}

			
			protected override Key KeyForCell(
				int row,
				int col,
				DataGridAbstractFieldColumn style )
			{
				Key k = base.KeyForCell( row, col, style );
				// Same rebuild as the day grid, with E1 fixed at 2 for night.
				return new Key( k.Class, k.Item, 2, k.E1 );
			}
		
		} // NightScreen


		/// <summary>
		/// Day/Night Ringing page.
		/// </summary>
		private sealed class BothScreen : BaseScreen
		{
			protected override System.Collections.IList
				GetDataSource(Database database)
			{
				// Two rows per table, day then night.
				int count = 2 * database.Metadata.Classes[24].Items[1].Dimensions[1];
				RowData[] rows = new RowData[count];
				for (int i = 0; i < count; i++)
				{
					string desc = Suffix[i % 2];
					// i = 0 gives E1 1, E2 1, "1 day"; i = 1 gives E1 2, E2 1, "1 night"; i = 2
					// gives E1 1, E2 2, "2 day".
					rows[i] = new RowData( database, 1 + (i % 2), 1 + (i / 2), desc );
				}

				return rows;
			}

			
			protected override Key KeyForCell(
				int row,
				int col,
				DataGridAbstractFieldColumn style )
			{
				Key k = base.KeyForCell( row, col, style );
				// Row parity gives E1 in the same order as GetDataSource: row 3 gives 1 + 1 = 2,
				// night.
				int e1 = 1 + (row % 2);
				return new Key( k.Class, k.Item, e1, k.E1 );
			}

			private static readonly string[] Suffix = new string[]
			{
				" day",
				" night"
			};

		} // BothScreen


		/// <summary>
		/// One row of the day/night/both data grid.
		/// </summary>
		private sealed class RowData : IObjectID
		{
			/// <summary>
			/// ID and TableIDStr depend only on e2. In the both grid, a day row and a night row
			/// therefore share an ID and differ only in their suffix.
			/// </summary>
			public RowData( Database db, int e1, int e2, string idParam )
			{
				_db = db;
				_e2 = e2;
				_idParam = idParam;

				_incomingNo = new Key( 24, 1, e1, e2 );
				_conversionNo = new Key( 24, 2, e1, e2 );
				_numberID = new Key( 24, 3, e1, e2 );
			}

			/// <summary>
			/// The display ID to identify the row in the grid.
			/// </summary>
			public string TableIDStr { get { return _e2 + _idParam; } }

			public int ID { get { return _e2; } }

			public string IncomingNo
			{
				get { return _db[_incomingNo][0]; }
				set { _db[_incomingNo][0] = value; }
			}
			public string ConversionAccessNo
			{
				get { return _db[_conversionNo][0]; }
				set { _db[_conversionNo][0] = value; }
			}
			/// <summary>
			/// Reads element 1 of the same key that ConversionAccessNo reads at element 0.
			/// </summary>
			public string ConversionPriority
			{
				get { return _db[_conversionNo][1]; }
				set { _db[_conversionNo][1] = value; }
			}
			public string NumberID
			{
				get { return _db[_numberID][0]; }
				set { _db[_numberID][0] = value; }
			}

			private readonly Database _db;
			private readonly int _e2;
			private readonly string _idParam;

			private readonly Key _incomingNo;
			private readonly Key _conversionNo;
			private readonly Key _numberID;

		} // RowData


		/// <summary>
		/// Header page.
		/// </summary>
		private sealed class GeneralScreen : AbstractFormScreen
		{
			public GeneralScreen()
				: base( new Key[]
				{
					// BDF: 094331
					new Key( 24, 4 ),	// Pause Time before All Trunks Busy Out

					new Key( 24, 5 ),	// Pause Time before First Operator Answer
					new Key( 24, 6 ),	// Pause time before Next Operator Answer

					// BDF: 042222
					new Key( 4, 70, 16 ), // Incoming Collect Code Timer
					new Key( 4, 70, 22 ), // Flat Rate CO Answer Timeout
				})
			{
			}

		} // GeneralScreen


		/// <summary>
		/// This screen represents a tiny bug in PGM for DOS.  See 2466,
		/// Section 2.15.8.9.
		/// </summary>
		public COIncomingANIMasterScreen() : base()
		{
			// The Tags can only be set after InitializeComponent has created the grids and
			// buttons. The handler casts each Tag back to the grid it shows.
			InitializeComponent();

			radioBoth.Tag = both; 
			radioDay.Tag = day;
			radioNight.Tag = night;
		}

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only when called with disposing true. The base class is
			// always called.
			if (disposing)
			{
				if( components != null )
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
			// Screens
			both = new BothScreen();
			night = new NightScreen();
			day = new DayScreen();


			// Navbar
			navbar = new System.Windows.Forms.Panel();
			radioBoth = new System.Windows.Forms.RadioButton();
			radioNight = new System.Windows.Forms.RadioButton();
			radioDay = new System.Windows.Forms.RadioButton();

			// General
			general = new GeneralScreen();


			((System.ComponentModel.ISupportInitialize)(this.both)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.night)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.day)).BeginInit();
			this.navbar.SuspendLayout();
			this.SuspendLayout();


			// Screens
			this.both.AllowDrop = true;
			this.both.AllowSorting = false;
			this.both.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.both.BackgroundColor = System.Drawing.SystemColors.Control;
			this.both.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.both.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.both.CaptionText = "CO Incoming ANI Ringing";
			this.both.CaptionVisible = false;
			this.both.DataMember = "";
			this.both.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.both.Location = new System.Drawing.Point(0, 88);
			this.both.Name = "both";
			this.both.RowHeaderWidth = 59;
			this.both.Size = new System.Drawing.Size(500, 412);
			this.both.TabIndex = 2;
			this.both.Visible = false;

			this.night.AllowDrop = true;
			this.night.AllowSorting = false;
			this.night.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.night.BackgroundColor = System.Drawing.SystemColors.Control;
			this.night.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.night.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.night.CaptionText = "CO Incoming ANI Ringing";
			this.night.CaptionVisible = false;
			this.night.DataMember = "";
			this.night.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.night.Location = new System.Drawing.Point(0, 88);
			this.night.Name = "night";
			this.night.RowHeaderWidth = 59;
			this.night.Size = new System.Drawing.Size(500, 412);
			this.night.TabIndex = 1;
			this.night.Visible = false;

			this.day.AllowDrop = true;
			this.day.AllowSorting = false;
			this.day.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.day.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day.CaptionText = "CO Incoming ANI Ringing";
			this.day.CaptionVisible = false;
			this.day.DataMember = "";
			this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day.Location = new System.Drawing.Point(0, 88);
			this.day.Name = "day";
			this.day.RowHeaderWidth = 59;
			this.day.Size = new System.Drawing.Size(500, 412);
			this.day.TabIndex = 0;

			// NavBar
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


			// General
			this.general.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.general.AutoScroll = true;
			this.general.CaptionText = "";
			this.general.CaptionVisible = false;
			this.general.Location = new System.Drawing.Point(152, 0);
			this.general.Name = "general";
			this.general.Size = new System.Drawing.Size(348, 88);
			this.general.TabIndex = 2;


			this.CaptionVisible = false;

			// Control list
			this.Controls.Add(this.navbar);
			this.Controls.Add(this.general);
			this.Controls.Add(this.both);
			this.Controls.Add(this.night);
			this.Controls.Add(this.day);
			this.Name = "COIncomingANIMasterScreen";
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
		/// Each call hides all three grids, then shows the sender's grid only if that button is now
		/// checked.
		/// </summary>
		private void radioButtonCheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rb = (RadioButton) sender;
			Control screen = (Control) rb.Tag;
			day.Visible = false;
			night.Visible = false;
			both.Visible = false;
			screen.Visible = rb.Checked;
		}
	}
}
