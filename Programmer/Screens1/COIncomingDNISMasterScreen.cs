/*
 * Defines screens that edit numbered items of a database described by its own metadata. The master
 * screen stacks two grids with one shared column layout, differing only in the first element index
 * they address (1 or 2), and a pair of radio buttons shows one grid at a time. Most other grid
 * screens pair a row object with a list. The row object reads and writes one database key through
 * the database indexer. The list's length comes from the item's first dimension, and it builds
 * rows by ID through createObject. The last two screens are form screens built from fixed key or
 * editor lists.
 */
namespace Programmer.Screens1
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using Pelbetro.Data;	

	/// <summary>
	/// Hosts the day and night grids plus a top navigation panel. Each radio button's Tag points at
	/// the grid it reveals, so one change handler serves both buttons.
	/// </summary>
	public class COIncomingDNISMasterScreen : Programmer.Controls.AbstractMasterScreen
	{
		#region BaseScreen
		/// <summary>
		/// Shared column layout for both grids. Subclasses supply only the rows and the first
		/// element index used when a cell is turned into a key.
		/// </summary>
		abstract class BaseScreen : Programmer.Controls.AbstractGridScreen
		{
			public BaseScreen()
			{
				AllowSorting = false;
				
				// The first three columns are marked for auto-increment on paste, while NumberID
				// and RingingTone are not.
				Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(25, 1), "IncomingNo").SetAutoIncrementOnPaste());
				Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(25, 2), "ConversionAccessNo").SetAutoIncrementOnPaste());
				// ConversionAccessNo and ConversionPriority bind to the same item 25.2.
				// SetFieldNumber(1) points this column at field 1, matching the RowData getter
				// that reads index 1 of the same key.
				Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(25, 2), "ConversionPriority").SetFieldNumber(1).SetAutoIncrementOnPaste());
				Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(25, 3), "NumberID"));
				Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(25, 14), "RingingTone"));

				// The read-only row header shows TableIDStr, the row's 1-based position, instead
				// of a generic row marker.
				DataGridTextBoxColumn style = new DataGridTextBoxColumn();
				style.HeaderText = "Table #";
				style.MappingName = "TableIDStr";
				style.ReadOnly = true;
				style.Width = 45;
				this.RowHeaderStyle = style;
			}
		}
		#endregion
	
		#region Class "DayScreen"
		sealed class DayScreen : BaseScreen
		{
			/// <summary>
			/// Builds one row per entry of the second dimension of item 25.1, with e1 fixed at 1.
			/// For example, a dimension of 3 yields rows whose keys use e2 = 1, 2, 3. The rows are
			/// keyed by their ID property, which is e2.
			/// </summary>
			protected override IList GetDataSource(Pelbetro.DB.Database database)
			{
				int itemCount = database.Metadata.Classes[25].Items[1].Dimensions[1];
				RowData[] outputRows = new RowData[itemCount];
				for (int index = 0; index < itemCount; index++)
				{
					outputRows[index] = new RowData(database, 1, 1 + index, string.Empty);
				}
				return new Programmer.Controls.DataGridBindingList(outputRows, "ID");
			}

			/// <summary>
			/// Takes the base key and rebuilds it with 1 in the first element position, moving the
			/// base key's E1 into the second position. This matches the (e1, e2) layout RowData
			/// uses, so a cell in this grid addresses the day set.
			/// </summary>
			protected override Key KeyForCell(int row, int col, Programmer.Controls.DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				return new Key(key.Class, key.Item, 1, key.E1);
			}
		}
		#endregion

		#region Class "NightScreen"
		sealed class NightScreen : BaseScreen
		{
			/// <summary>
			/// Same as DayScreen.GetDataSource but with e1 fixed at 2, so every row reads and
			/// writes the night set of class 25 items.
			/// </summary>
			protected override IList GetDataSource(Pelbetro.DB.Database database)
			{
				int itemCount = database.Metadata.Classes[25].Items[1].Dimensions[1];
				RowData[] outputRows = new RowData[itemCount];
				for (int index = 0; index < itemCount; index++)
				{
					outputRows[index] = new RowData(database, 2, 1 + index, string.Empty);
				}
				return new Programmer.Controls.DataGridBindingList(outputRows, "ID");
			}

			/// <summary>
			/// Same remapping as DayScreen.KeyForCell with 2 as the first element, keeping edits
			/// made through the grid on the same keys the night rows read.
			/// </summary>
			protected override Key KeyForCell(int row, int col, Programmer.Controls.DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				return new Key(key.Class, key.Item, 2, key.E1);
			}
		}
		#endregion

		#region Class "RowData"
		/// <summary>
		/// One grid row that reads and writes four class 25 items at a fixed (e1, e2) pair. Values
		/// are not cached; every get and set goes straight to the database indexer.
		/// </summary>
		sealed class RowData : Pelbetro.Metadata.IObjectID
		{
			private readonly Pelbetro.DB.Database _db;
			private readonly int _e2;
			private readonly string _idParam;

			private readonly Key _incomingNo;
			private readonly Key _conversionNo;
			private readonly Key _numberID;
			private readonly Key _ringingTone;

			
			/// <summary>
			/// The keys are built once here, so a row always addresses the same entries. For
			/// example, e1 = 2 and e2 = 5 makes IncomingNo use Key(25, 1, 2, 5).
			/// </summary>
			public RowData(Pelbetro.DB.Database db, int e1, int e2, string idParam)
			{
				_db = db;
				_e2 = e2;
				_idParam = idParam;

				_incomingNo = new Key(25, 1, e1, e2);
				_conversionNo = new Key(25, 2, e1, e2);
				_numberID = new Key(25, 3, e1, e2);
				_ringingTone = new Key(25, 14, e1, e2);
			}

			/// <summary>
			/// Concatenates e2 with the id parameter. Both grids pass an empty string, so the
			/// header shows just the number.
			/// </summary>
			public string TableIDStr
			{ get { return _e2.ToString() + _idParam; } }
			public int ID
			{ get { return _e2; } }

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
			/// Field 1 of the same key that ConversionAccessNo reads as field 0.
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
			public string RingingTone
			{
				get { return _db[_ringingTone][0]; }
				set { _db[_ringingTone][0] = value; }
			}
		}
		#endregion
	
		private System.Windows.Forms.Panel navbar;
		private NightScreen night;
		private DayScreen day;
		private System.Windows.Forms.RadioButton radioNight;
		private System.Windows.Forms.RadioButton radioDay;
 		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The Tags can only be set after InitializeComponent, because the grids do not exist
		/// before it runs.
		/// </summary>
		public COIncomingDNISMasterScreen()
		{
			InitializeComponent();

			radioDay.Tag = day;
			radioNight.Tag = night;
		}

		/// <summary>
		/// Only for the SingaporeSubmarine country code are the designer labels replaced with
		/// English text. Every other country keeps the labels set in InitializeComponent.
		/// </summary>
		protected override void BindNavigationControls(Pelbetro.DB.Database database)
		{
			if(database.Metadata.Version.Country == Pelbetro.Data.CountryCode.SingaporeSubmarine)
			{
				this.radioDay.Text = "Day";
				this.radioNight.Text = "Night";
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.night = new NightScreen();
			this.day = new DayScreen();
			this.navbar = new System.Windows.Forms.Panel();
			this.radioNight = new System.Windows.Forms.RadioButton();
			this.radioDay = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.night)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.day)).BeginInit();
			this.navbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// night
			// 
			this.night.AllowDrop = true;
			this.night.AllowSorting = false;
			this.night.BackgroundColor = System.Drawing.SystemColors.Control;
			this.night.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.night.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.night.CaptionVisible = false;
			this.night.DataMember = "";
			this.night.Dock = System.Windows.Forms.DockStyle.Fill;
			this.night.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.night.Location = new System.Drawing.Point(0, 0);
			this.night.Name = "night";
			this.night.RowHeaderWidth = 59;
			this.night.Size = new System.Drawing.Size(500, 500);
			this.night.TabIndex = 1;
			this.night.Visible = false;
			// 
			// day
			// 
			this.day.AllowDrop = true;
			this.day.AllowSorting = false;
			this.day.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day.CaptionVisible = false;
			this.day.DataMember = "";
			this.day.Dock = System.Windows.Forms.DockStyle.Fill;
			this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day.Location = new System.Drawing.Point(0, 45);
			this.day.Name = "day";
			this.day.RowHeaderWidth = 59;
			this.day.Size = new System.Drawing.Size(500, 455);
			this.day.TabIndex = 0;
			// 
			// navbar
			// 
			this.navbar.Controls.Add(this.radioNight);
			this.navbar.Controls.Add(this.radioDay);
			this.navbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.navbar.Location = new System.Drawing.Point(0, 21);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(500, 24);
			this.navbar.TabIndex = 4;
			// 
			// radioNight
			// 
			this.radioNight.Location = new System.Drawing.Point(112, 4);
			this.radioNight.Name = "radioNight";
			this.radioNight.Size = new System.Drawing.Size(100, 20);
			this.radioNight.TabIndex = 6;
			this.radioNight.Text = "夜間";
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
			this.radioDay.Text = "昼間";
			this.radioDay.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			// 
			// COIncomingDNISMasterScreen
			// 
			this.Controls.Add(this.day);
			this.Controls.Add(this.night);
			this.Controls.Add(this.navbar);
			this.Name = "COIncomingDNISMasterScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.Controls.SetChildIndex(this.navbar, 0);
			this.Controls.SetChildIndex(this.night, 0);
			this.Controls.SetChildIndex(this.day, 0);
			((System.ComponentModel.ISupportInitialize)(this.night)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.day)).EndInit();
			this.navbar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// Hides both grids, then shows the sender's grid only if that button is now checked; an
		/// unchecked sender leaves both hidden. The cast relies on Tag holding a Control. During
		/// InitializeComponent, radioDay.Checked is set before the handler is attached, so no event
		/// runs while the Tags are still unset.
		/// </summary>
		private void radioButtonCheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton r = (RadioButton)sender;
            System.Windows.Forms.Control p = (System.Windows.Forms.Control)r.Tag;
            
			day.Visible = false;
			night.Visible = false;

			p.Visible = r.Checked;
		}
	}

	#region JaltetraTrunkDelayedRingingStationSceen
	/// <summary>
	/// Trunk Delayed Ringing Station
	/// </summary>
	public class JaltetraTrunkDelayedRingingStationScreen : TrunkAbstractScreen
	{
		/// <summary>
		/// Adds one repeated column for item 11.29, using the A0A9A_ repetition in extension mode,
		/// to the trunk screen's existing columns.
		/// </summary>
		public JaltetraTrunkDelayedRingingStationScreen()
		{
			CaptionText = "JaltetraTrunk Delayed Ringing Station";
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(11, 29), "DelayedRingingStations")
				.SetRepeated(Programmer.Controls.ColumnRepetition.A0A9A_).SetExtensionMode().SetWidth(40).SetAlignment(HorizontalAlignment.Center));
		}
	}
	#endregion

	#region JaltetraTrunkClass11Item77OPScreen
	public class JaltetraTrunkClass11Item77Screen : TrunkAbstractScreen
	{
		/// <summary>
		/// Same pattern as the delayed-ringing screen, but for item 11.77, with wider columns and
		/// without extension mode.
		/// </summary>
		public JaltetraTrunkClass11Item77Screen()
		{
			CaptionText = "JaltetraTrunk Class11 Item 77";
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(11, 77), "Item77")
				.SetRepeated(Programmer.Controls.ColumnRepetition.A0A9A_).SetWidth(80).SetAlignment(HorizontalAlignment.Center));
		}
	}
	#endregion

	#region Actetogrid4_79
	public class JaltetraGrid479Screen : Programmer.Controls.AbstractGridScreen
	{
		/// <summary>
		/// Row for item 4.79. Its single-index key uses the row ID directly as the element index,
		/// and Day is field 0.
		/// </summary>
		public class Class479 : Pelbetro.Metadata.IObjectID
		{	
			readonly Pelbetro.DB.Database _db;
			readonly int _id;
			readonly Key _day;

			public Class479(int id, Pelbetro.DB.Database db)
			{
				_db = db;
				_id = id;

				_day = new Key(4, 79, id);
			}
		
			public int ID
			{ get { return _id; } }

			public string Day
			{
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}

		}

		#region Class "JaltetraGrid479List"
		public class JaltetraGrid479 : Programmer.Models.List
		{
			readonly Pelbetro.DB.Database _database;

			/// <summary>
			/// The list length is the first dimension of item 4.79, and the trailing 1 makes IDs
			/// start at 1.
			/// </summary>
			public JaltetraGrid479(Pelbetro.DB.Database database)
				: base(typeof(Class479), database.Metadata.Classes[4].Items[79].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// IDs are 1-based while the IList position is 0-based, so ID 1 is position 0. An ID of
			/// 0 or one past the count falls outside the list.
			/// </summary>
			public Class479 this[int ID]
			{ get { return (Class479)((IList)this)[ID - 1]; } }

			protected override object createObject(int ID)
			{ return new Class479(ID, _database); }

			protected override int getId(object value)
			{ return ((Class479)value).ID; }
		}
		#endregion

		/// <summary>
		/// Binds the Day property to item 4.79 and shows the row ID as a read-only header.
		/// </summary>
		public JaltetraGrid479Screen()
		{
			CaptionText = "4.79";
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(4, 79), "Day").SetWidth(75));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}

		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{ return new JaltetraGrid479(database); }
	}
	#endregion

	#region Actetogrid4_61
	public class JaltetraGrid461Screen : Programmer.Controls.AbstractGridScreen
	{
		/// <summary>
		/// Same shape as Class479, keyed on item 4.61.
		/// </summary>
		public class Class461 : Pelbetro.Metadata.IObjectID
		{
			readonly Pelbetro.DB.Database _db;
			readonly int _id;
			readonly Key _day;

			public Class461(int id, Pelbetro.DB.Database db)
			{
				_db = db;
				_id = id;

				_day = new Key(4, 61, id);
			}

			public int ID
			{ get { return _id; } }

			public string Day
			{
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}

		}

		#region Class "JaltetraGrid461List"
		public class JaltetraGrid461 : Programmer.Models.List
		{
			readonly Pelbetro.DB.Database _database;

			/// <summary>
			/// The length comes from the first dimension of item 4.61, and IDs start at 1.
			/// </summary>
			public JaltetraGrid461(Pelbetro.DB.Database database)
				: base(typeof(Class461), database.Metadata.Classes[4].Items[61].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// Converts a 1-based ID to a 0-based list position.
			/// </summary>
			public Class461 this[int ID]
			{ get { return (Class461)((IList)this)[ID - 1]; } }

			protected override object createObject(int ID)
			{ return new Class461(ID, _database); }

			protected override int getId(object value)
			{ return ((Class461)value).ID; }
		}
		#endregion
		
		public JaltetraGrid461Screen()
		{
			CaptionText = "4.61";
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(4, 61), "Day").SetWidth(200));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}

		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{ return new JaltetraGrid461(database); }
	}
	#endregion
	
	#region JaltetraGrid4_8
	public class JaltetraGrid408Screen : Programmer.Controls.AbstractGridScreen
	{
		/// <summary>
		/// Row for item 4.8 exposing two fields of the same key: Field1 is field 0 and Field2 is
		/// field 1.
		/// </summary>
		public class Class408 : Pelbetro.Metadata.IObjectID
		{
			readonly Pelbetro.DB.Database _db;
			readonly int _id;
			readonly Key _field;

			public Class408(int id, Pelbetro.DB.Database db)
			{
				_db = db;
				_id = id;

				_field = new Key(4, 8, id);
			}

			public int ID
			{ get { return _id; } }

			public string Field1
			{
				get { return _db[_field][0]; }
				set { _db[_field][0] = value; }
			}

			public string Field2
			{
				get { return _db[_field][1]; }
				set { _db[_field][1] = value; }
			}
		}

		#region Class "JaltetraGrid408List"
		public class JaltetraGrid408 : Programmer.Models.List
		{
			readonly Pelbetro.DB.Database _database;

			/// <summary>
			/// The row count is the first dimension of item 4.8.
			/// </summary>
			public JaltetraGrid408(Pelbetro.DB.Database database)
				: base(typeof(Class408), database.Metadata.Classes[4].Items[8].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// Converts a 1-based ID to a 0-based list position.
			/// </summary>
			public Class408 this[int ID]
			{ get { return (Class408)((IList)this)[ID - 1]; } }

			protected override object createObject(int ID)
			{ return new Class408(ID, _database); }

			protected override int getId(object value)
			{ return ((Class408)value).ID; }
		}
		#endregion
		
		public JaltetraGrid408Screen()
		{
			CaptionText = "4.08";
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(4, 8), "Field1").SetWidth(175));
			// SetFieldNumber(1) binds this second column to field 1, the one Field2 reads and
			// writes.
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(4, 8), "Field2").SetFieldNumber(1).SetWidth(150));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}

		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{ return new JaltetraGrid408(database); }
	}
	#endregion
	
	#region Actetogrid2_93_OPscreen
	public class JaltetraGrid293Screen : Programmer.Controls.AbstractGridScreen
	{
		/// <summary>
		/// Same shape as Class479, keyed on item 2.93.
		/// </summary>
		public class Class293 : Pelbetro.Metadata.IObjectID
		{			
			readonly Pelbetro.DB.Database _db;
			readonly int _id;
			readonly Key _day;

			public Class293(int id, Pelbetro.DB.Database db)
			{
				_db = db;
				_id = id;

				_day = new Key(2, 93, id);
			}
		
			public int ID
			{ get { return _id; } }

			public string Day
			{
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}

		}

		#region Class "JaltetraGrid293List"
		public class JaltetraGrid293 : Programmer.Models.List
		{
			readonly Pelbetro.DB.Database _database;

			/// <summary>
			/// The length comes from the first dimension of item 2.93, and IDs start at 1.
			/// </summary>
			public JaltetraGrid293(Pelbetro.DB.Database database)
				: base(typeof(Class293), database.Metadata.Classes[2].Items[93].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// Converts a 1-based ID to a 0-based list position.
			/// </summary>
			public Class293 this[int ID]
			{ get { return (Class293)((IList)this)[ID - 1]; } }

			protected override object createObject(int ID)
			{ return new Class293(ID, _database); }

			protected override int getId(object value)
			{ return ((Class293)value).ID; }
		}
		#endregion
		
		public JaltetraGrid293Screen()
		{
			CaptionText = "2.93";

			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(2, 93), "Day").SetWidth(150));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}
		
		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{ return new JaltetraGrid293(database); }
	}
	#endregion

	#region JaltetraGrid2_33_OP Screen
	/// <summary>
	/// Grid over the two-dimensional item 2.33. Each row is one table (the first index), and its
	/// Translations list spans the second index.
	/// </summary>
	public class JaltetraGrid233Screen : Programmer.Controls.AbstractGridScreen
	{
		#region NetworkInternalConversion
		/// <summary>
		/// Index and ID both return the table number. The list's getId uses Index.
		/// </summary>
		class NetworkInternalConversion : Pelbetro.Metadata.IObjectID
		{
			readonly NetworkInternalTranslationList translations_;
			readonly int table_;

			public NetworkInternalConversion(Pelbetro.DB.Database database, int table)
			{
				translations_ = new NetworkInternalTranslationList(database, table);
				table_ = table;
			}

			public NetworkInternalTranslationList Translations
			{
				get
				{
					return translations_;
				}
			}

			public int Index
			{
				get
				{
					return table_;
				}
			}

			public int ID
			{
				get
				{
					return table_;
				}
			}
		}
		#endregion

		#region NetworkInternalTranslationList
		class NetworkInternalTranslationList
		{
			readonly Pelbetro.DB.Database _db;
			readonly int _count;

			readonly int _e1;

			/// <summary>
			/// Count is the size of the second dimension of item 2.33, and the table number becomes
			/// the first element index of every key.
			/// </summary>
			public NetworkInternalTranslationList(Pelbetro.DB.Database database, int index)
			{
				_db = database;
				_count = _db.Metadata[2][33].Dimensions[1];

				_e1 = index;
			}

			/// <summary>
			/// The indexer is 0-based while element indexes are 1-based, so index 0 maps to Key(2,
			/// 33, table, 1). The key is rebuilt on every access, and only field 0 is used.
			/// </summary>
			public string this[int index]
			{ 
				get 
				{ 
					return _db[new Key(2, 33, _e1, index + 1)][0];
				}

				set
				{ 
					_db[new Key(2, 33, _e1, index + 1)][0] = value;
				}
			}

			public int Count
			{
				get { return _count; }
			}
		}
		#endregion

		#region NetworkInternalConversionTable
		class NetworkInternalConversionTable : Programmer.Models.List
		{
			readonly Pelbetro.DB.Database _database;

			/// <summary>
			/// One row per entry in the first dimension of item 2.33, numbered from 1.
			/// </summary>
			public NetworkInternalConversionTable(Pelbetro.DB.Database database)
				: base(typeof(NetworkInternalConversion), database.Metadata[2][33].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// Subtracts BaseIndex from the list instead of a literal 1, so a table number maps to
			/// its 0-based position.
			/// </summary>
			public NetworkInternalConversion this[int index]
			{ get { return (NetworkInternalConversion)((IList)this)[index - base.BaseIndex]; } }

			protected override object createObject(int index)
			{ return new NetworkInternalConversion(_database, index); }

			protected override int getId(object value)
			{ return ((NetworkInternalConversion)value).Index; }
		}
		#endregion

		public JaltetraGrid233Screen()
		{
			CaptionText = "JaltetraGrid233Screen";
			// The repeated A0A9A_ column is bound to the Translations property with an empty
			// header.
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(2, 33), "Translations")
				.SetRepeated(Programmer.Controls.ColumnRepetition.A0A9A_).SetWidth(30).SetHeaderText(""));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "Index #";
			style.MappingName = "Index";
			style.ReadOnly = true;
			style.Width = 45;
			RowHeaderStyle = style;
		}

		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{ return new NetworkInternalConversionTable(database); }
	}
	#endregion
	
	#region Actetogrid2_22Screen
	public class JaltetraGrid222Screen : Programmer.Controls.AbstractGridScreen
	{
		/// <summary>
		/// Same shape as Class479, keyed on item 2.22.
		/// </summary>
		public class Class222 : Pelbetro.Metadata.IObjectID
		{			
			readonly Pelbetro.DB.Database _db;
			readonly int _id;
			readonly Key _day;

			public Class222(int id, Pelbetro.DB.Database db)
			{
				_db = db;
				_id = id;

				_day = new Key(2, 22, id);
			}
		
			public int ID
			{ get { return _id; } }

			public string Day
			{
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}

		}

		#region Class "JaltetraGrid222List"
		public class JaltetraGrid222 : Programmer.Models.List
		{
			readonly Pelbetro.DB.Database _database;

			/// <summary>
			/// The length comes from the first dimension of item 2.22, and IDs start at 1.
			/// </summary>
			public JaltetraGrid222(Pelbetro.DB.Database database)
				: base(typeof(Class222), database.Metadata.Classes[2].Items[22].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// Converts a 1-based ID to a 0-based list position.
			/// </summary>
			public Class222 this[int ID]
			{ get { return (Class222)((IList)this)[ID - 1]; } }

			protected override object createObject(int ID)
			{ return new Class222(ID, _database); }

			protected override int getId(object value)
			{ return ((Class222)value).ID; }
		}
		#endregion
		
		/// <summary>
		/// Unlike the sibling grids, no caption is set here; GetDataSource sets it instead.
		/// </summary>
		public JaltetraGrid222Screen()
		{
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(2, 22), "Day").SetWidth(250));

			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}
		
		/// <summary>
		/// Sets the caption from the metadata name of the first field of item 2.22 before building
		/// the list, so the title follows the loaded database.
		/// </summary>
		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{	CaptionText = database[new Key(2, 22)].Metadata.FirstField.Name;
			return new JaltetraGrid222(database); }
    }
	#endregion

	#region JaltetraClass4item_86OPScreen
	public class JaltetraClass4Item86Screen : Programmer.Controls.AbstractFormScreen
	{
		/// <summary>
		/// A form screen over the three keys 4.86, 4.87 and 4.88.
		/// </summary>
		public JaltetraClass4Item86Screen()
			: base(new Key[] { new Key(4, 86), new Key(4, 87), new Key(4, 88) })
		{

		}
	}
	#endregion
		
	#region JaltetraClass4Item75Screen
	public class JaltetraClass4Item75Screen : Programmer.Controls.AbstractFormScreen
	{
		/// <summary>
		/// Ten default editors cover the first five element indexes of item 4.75. Each element gets
		/// two editors, one with 1 and one with 2 as the second argument.
		/// </summary>
		public JaltetraClass4Item75Screen()
			: base(new IEditor[]{
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 1), 1),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 1), 2),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 2), 1),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 2), 2),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 3), 1),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 3), 2),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 4), 1),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 4), 2),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 5), 1),
				new Programmer.Controls.AbstractFormScreen.DefaultEditor(new Key(4, 75, 5), 2)
			})
		{

		}
	}
	#endregion
}
