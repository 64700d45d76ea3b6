/*
 * Defines data-entry screens over numbered classes and items of a Pelbetro database. Some are form
 * screens that take a fixed list of keys; the others are grid screens whose rows are built from
 * the database. Each grid screen registers its column binders in its constructor but gets rows
 * only when GetDataSource is called with a database, so any caption that needs metadata is set
 * there. Row objects hold only a key and go to the database on every property read or write, so
 * edits in a grid change the stored value directly. The class 2 item 20 grid shows one slice of a
 * three-dimensional item at a time, and its master screen picks the slice through a numeric
 * selector that sets TableIndex.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Programmer.Models;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens1{
	/// <summary>
	/// Form over five keys of the IP block class; the comments below name what each key addresses,
	/// and the last two keys differ only in their third number.
	/// </summary>
	public class IPBlockFile1IP060107Screen : AbstractFormScreen {
		// IP Address: 1 field, 1 trunk
		// Subnet Mask: 1 field, 1 trunk
		// SOR Number: 1 field, 1 trunk
		// IP Address: 5 field, 1 trunk
		// Port No: 5 field, 2 trunk
		public IPBlockFile1IP060107Screen() : 
			base(new Key[]{
							new Key(new ClassID(PelbetroBlock.IP, 1, 6), 1, 1, 1),
							new Key(new ClassID(PelbetroBlock.IP, 1, 6), 2, 1, 1),
							new Key(new ClassID(PelbetroBlock.IP, 1, 6), 3, 1, 1),
							new Key(new ClassID(PelbetroBlock.IP, 1, 6), 5, 1, 1),
			                new Key(new ClassID(PelbetroBlock.IP, 1, 6), 5, 2, 1)
						}){}
	}
	
	/// <summary>
	/// Single-column grid over class 4 item 60, with one row per element of the item's first
	/// dimension.
	/// </summary>
	public class JaltetraGrid460Screen : AbstractGridScreen{

		// Class 4, Item 60: 1 dimension
		public JaltetraGrid460Screen()
			:base(){
			
			CaptionText = "4.60";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 60), "Day").SetWidth(150));
			
			DataGridTextBoxColumn cloIdRow = new DataGridTextBoxColumn();
			cloIdRow.HeaderText = "#";
			cloIdRow.MappingName = "ID";
			cloIdRow.ReadOnly = true;
			cloIdRow.Width = 30;
			// A read-only text column bound to ID is the row header, so each row shows its 1-based
			// element number.
			this.RowHeaderStyle = cloIdRow;
			
		}
		
		/// <summary>
		/// Called once the database is known; each call builds a new list over that database.
		/// </summary>
		protected override IList GetDataSource(Database database){
			return new JaltetraGrid460(database);
		}

		public class JaltetraGrid460 : List{
			private readonly Database _database;
			public JaltetraGrid460(Database database)
				:base(typeof(Class460), database.Metadata.Classes[4].Items[60].Dimensions[0], 1){
				_database = database;
			}
		
			/// <summary>
			/// Shadows the base indexer so it takes a 1-based row ID: ID 1 reads position 0, and ID
			/// n reads position n − 1.
			/// </summary>
			public new Class460 this[int ID]{
				get{
					return (Class460)((IList)this)[ID - 1];
				}
			}
		
			/// <summary>
			/// Builds the row object for a given ID; getId below does the reverse and reads the ID
			/// back from a row.
			/// </summary>
			protected override object createObject(int ID){
				return new Class460(ID, _database);
			}
		
			protected override int getId(object value){
				return ((Class460)value).ID;
			}
		}
		
		/// <summary>
		/// Row view over element id of class 4 item 60; it keeps only the key and caches no value,
		/// so every read goes to the database.
		/// </summary>
		public class Class460 : IObjectID	{		
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;
			public Class460(int id, Database db){
				_db = db;
				_id = id;
				_day = new Key(4, 60, id);		
			}
			public int ID{
				get{return _id;}
			}
			public string Day{
				// Field 0 of the element's value; a set writes straight into the database.
				get{return _db[_day][0];}
				set{_db[_day][0] = value;}
			}
		}
		
	}
	
	// 407間二単位定時繰替Ｃｌａｓｓ //
	public class JaltetraGrid407Screen : AbstractGridScreen{

		// Class 4, Item 7: 1 dimension
		public JaltetraGrid407Screen()
			:base(){
			
			CaptionText = "4.07";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 7), "Day").SetWidth(150));
			
			DataGridTextBoxColumn cloIdRow = new DataGridTextBoxColumn();
			cloIdRow.HeaderText = "#";
			cloIdRow.MappingName = "ID";
			cloIdRow.ReadOnly = true;
			cloIdRow.Width = 30;
			this.RowHeaderStyle = cloIdRow;
			
		}
		
		protected override IList GetDataSource(Database database){
			return new JaltetraGrid407(database);
		}

		/// <summary>
		/// Same layout as JaltetraGrid460 but over class 4 item 7. Row IDs run from 1 to the size of
		/// the first dimension.
		/// </summary>
		public class JaltetraGrid407 : List{
			private readonly Database _database;
			public JaltetraGrid407(Database database)
				:base(typeof(Class407), database.Metadata.Classes[4].Items[7].Dimensions[0], 1){
				_database = database;
			}
		
			public new Class407 this[int ID]{
				get{
					return (Class407)((IList)this)[ID - 1];
				}
			}
		
			protected override object createObject(int ID){
				return new Class407(ID, _database);
			}
		
			protected override int getId(object value){
				return ((Class407)value).ID;
			}
		}
		
		/// <summary>
		/// Same pattern as Class460, but keyed on (4, 7, id).
		/// </summary>
		public class Class407 : IObjectID	{		
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;
			public Class407(int id, Database db){
				_db = db;
				_id = id;
				_day = new Key(4, 7, id);		
			}
			public int ID{
				get{return _id;}
			}
			public string Day{
				get{return _db[_day][0];}
				set{_db[_day][0] = value;}
			}
		}
		
	}
	
/// <summary>
/// Grid over class 2 item 92, with one column for each of fields 1 to 4 of an element.
/// </summary>
public class JaltetraGrid292Screen : AbstractGridScreen{

		// Class 2, Item 92: 1 dimension
		public JaltetraGrid292Screen()
			:base(){
			
			CaptionText = "2.92";
			// Each binder's field number equals the index its property reads: field 1 binds
			// Item92_2, which reads index 1, and so on up to field 4 and Item92_5.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 92), "Item92_2").SetFieldNumber(1).SetWidth(90));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 92), "Item92_3").SetFieldNumber(2).SetWidth(90));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 92), "Item92_4").SetFieldNumber(3).SetWidth(90));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 92), "Item92_5").SetFieldNumber(4).SetWidth(90));
			
			DataGridTextBoxColumn cloIdRow = new DataGridTextBoxColumn();
			cloIdRow.HeaderText = "#";
			cloIdRow.MappingName = "ID";
			cloIdRow.ReadOnly = true;
			cloIdRow.Width = 30;
			this.RowHeaderStyle = cloIdRow;
						
		}
		
		protected override IList GetDataSource(Database database){
			return new JaltetraGrid292(database);
		}

		public class JaltetraGrid292 : List{
			private readonly Database _database;
			public JaltetraGrid292(Database database)
				:base(typeof(Class292), database.Metadata.Classes[2].Items[92].Dimensions[0], 1){
				_database = database;
			}
		
			public new Class292 this[int ID]{
				get{
					return (Class292)((IList)this)[ID - 1];
				}
			}
		
			protected override object createObject(int ID){
				return new Class292(ID, _database);
			}
		
			protected override int getId(object value){
				return ((Class292)value).ID;
			}
		}
		
		public class Class292 : IObjectID	{		
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _item92;
			public Class292(int id, Database db){
				_db = db;
				_id = id;
				// One key covers the whole element; the properties differ only in which field
				// index of it they read or write.
				_item92 = new Key(2, 92, id);		
			}
			public int ID{
				get{return _id;}
			}
			public string Item92_1{
				get{return _db[_item92][0];}
				set{_db[_item92][0] = value;}
			}
			public string Item92_2{
				get{return _db[_item92][1];}
				set{_db[_item92][1] = value;}
			}
			public string Item92_3{
				get{return _db[_item92][2];}
				set{_db[_item92][2] = value;}
			}
			public string Item92_4{
				get{return _db[_item92][3];}
				set{_db[_item92][3] = value;}
			}
			public string Item92_5{
				get{return _db[_item92][4];}
				set{_db[_item92][4] = value;}
			}
			public string Item92_6{
				get{return _db[_item92][5];}
				set{_db[_item92][5] = value;}
			}
			public string Item92_7{
				get{return _db[_item92][6];}
				set{_db[_item92][6] = value;}
			}
			public string Item92_8{
				get{return _db[_item92][7];}
				set{_db[_item92][7] = value;}
			}
		}
		
	}
	
	public class JaltetraGrid239Screen : AbstractGridScreen{

		// Class 2, Item 39: 1 field x 10 dimension
		public JaltetraGrid239Screen()
			:base(){
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 39), "Day").SetWidth(100));
			
			DataGridTextBoxColumn cloIdRow = new DataGridTextBoxColumn();
			cloIdRow.HeaderText = "#";
			cloIdRow.MappingName = "ID";
			cloIdRow.ReadOnly = true;
			cloIdRow.Width = 30;
			this.RowHeaderStyle = cloIdRow;
			
		}
		
		protected override IList GetDataSource(Database database){
			
			// The caption is the item's first field name, which needs the database, so it is set
			// here and not in the constructor.
			CaptionText = database[new Key(2, 39)].Metadata.FirstField.Name;
			
			return new JaltetraGrid239(database);
		}

		public class JaltetraGrid239 : List{
			private readonly Database _database;
			public JaltetraGrid239(Database database)
				:base(typeof(Class239), database.Metadata.Classes[2].Items[39].Dimensions[0], 1){
				_database = database;
			}
		
			public new Class239 this[int ID]{
				get{
					return (Class239)((IList)this)[ID - 1];
				}
			}
		
			protected override object createObject(int ID){
				return new Class239(ID, _database);
			}
		
			protected override int getId(object value){
				return ((Class239)value).ID;
			}
		}
		
		public class Class239 : IObjectID	{		
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;
			public Class239(int id, Database db){
				_db = db;
				_id = id;
				_day = new Key(2, 39, id);		
			}
			public int ID{
				get{return _id;}
			}
			public string Day{
				get{return _db[_day][0];}
				set{_db[_day][0] = value;}
			}
		}
		
	}
	
	public class JaltetraClass957Screen : AbstractFormScreen {
		public JaltetraClass957Screen() : base(new Key[]{
														new Key(9, 5),
														new Key(9, 6),
														new Key(9, 7)											
													}){}
	}
	
	/// <summary>
	/// Form over the listed items of class 4; items missing from the array, such as 2, 4 and 6 to
	/// 8, are not on this form.
	/// </summary>
	public class JaltetraClass4132Screen : AbstractFormScreen {
		public JaltetraClass4132Screen() : base(new Key[]{
														new Key(4, 1),
														new Key(4, 3),
														new Key(4, 5),
														new Key(4, 9),
														new Key(4, 14),
														new Key(4, 15),
														new Key(4, 16),
														new Key(4, 17),
														new Key(4, 18),
														new Key(4, 19),
														new Key(4, 20),
														new Key(4, 21),
														new Key(4, 22),
														new Key(4, 23),
														new Key(4, 25),
														new Key(4, 27),
														new Key(4, 28),
														new Key(4, 29),
														new Key(4, 30),
														new Key(4, 31),
														new Key(4, 32)											
													}){}
	}

	/// <summary>
	/// Grid over one slice of the three-dimensional class 2 item 20. The selected first-dimension
	/// index picks the slice, each row is a second-dimension element, and the columns repeat across
	/// the third dimension.
	/// </summary>
	public class JaltetraClass2Item20Screen : AbstractGridScreen {
		private int _index;
		private Class2Item20Pool _pool;
		/// <summary>
		/// Kept in a field so the same row header can be applied again when TableIndex switches the
		/// data source.
		/// </summary>
		private DataGridColumnStyle _c1;

		public JaltetraClass2Item20Screen(){
			AllowSorting = false;
			
			_c1 = new DataGridTextBoxColumn();
			_c1.HeaderText = "E2";
			_c1.MappingName = "ID";
			_c1.ReadOnly = true;
			_c1.Width = 55;
			RowHeaderStyle = _c1;
			
			// Columns repeat over dimension 3 and bind to each row's Fields, whose flat index is
			// mapped in pairs both here in KeyForCell and in Item20Field.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 20), "Fields").SetRepeated(ColumnRepetition.Dimension3).SetWidth(55).SetHeaderText("E3: "));
		}

		/// <summary>
		/// Builds every slice up front and shows the first; the caption shows that slice's 1-based
		/// ID as E1.
		/// </summary>
		protected override IList GetDataSource(Database database){
			_pool = new Class2Item20Pool(database);
			CaptionText = string.Format("E1 = {0}", _pool.Class2Items[0].ID);
			_index = 0;
			return _pool.Class2Items[0].Items;
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public int TableIndex{
			get{return _index;}
			// Before GetDataSource runs there is no pool, so the value is ignored; this is what
			// happens to the designer's TableIndex = 0. Negative values are raised to 0.
			set{
				if(_pool == null)
					return;
				if(value < 0)
					value = 0;
				DataSource = _pool.Class2Items[value].Items;
				// The row header is set again after the data source changes, reusing the column
				// object built in the constructor.
				RowHeaderStyle = _c1;
				CaptionText = string.Format("E1 = {0}", _pool.Class2Items[value].ID);
				_index = value;
			}
		}

		/// <summary>
		/// Maps a zero-based grid cell to a key: _index and row become 1-based first and second
		/// coordinates, and columns pair up onto third-dimension elements. For example, _index 2,
		/// row 0 and col 3 give (class, item, 3, 1, 2), because (3 + 2) / 2 = 2.
		/// </summary>
		protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style){
			Key j = style.ElementKeyMask;
			return new Key(j.Class, j.Item, _index + 1, row + 1, (col + 2) / 2);
		}

		// Class 2 Item 20 Pool: does the actual fetching//
		private class Class2Item20Pool{
			private readonly Class2Item20[] _trunkItems;

			public Class2Item20Pool(Database db){
				int trunkCount = db.Metadata.Classes[2].Items[20].Dimensions[0];
				_trunkItems = new Class2Item20[trunkCount];
				for (int i = 0; i < trunkCount; i++)
					_trunkItems[i] = new Class2Item20(i + 1, db);
			}

			public Class2Item20[] Class2Items{
				get{return _trunkItems;}
			}
		}

		/// <summary>
		/// One first-dimension element, holding Dimensions[1] rows whose IDs start at 1.
		/// </summary>
		private class Class2Item20{
			private readonly int _id;
			private readonly Item20[] _items;

			public Class2Item20(int id, Database db){
				_id = id;
				int scarIndexCount = db.Metadata.Classes[2].Items[20].Dimensions[1];
				_items = new Item20[scarIndexCount];
				for (int i = 0; i < scarIndexCount; i++)
					_items[i] = new Item20(this, i + 1, db);
			}

			public int ID{
				get{return _id;}
			}

			public Item20[] Items{
				get{return _items;}
			}
		}

		private class Item20 : IObjectID{
			private readonly int _id;
			private readonly Item20FieldNo _fields;

			public Item20(Class2Item20 isdnBChannel, int id, Database db){
				_id = id;
				_fields = new Item20FieldNo(isdnBChannel, this, db);
			}

			public int ID{
				get{return _id;}
			}

			public Item20FieldNo Fields{
				get{return _fields;}
			}
		}

		/// <summary>
		/// Flat view of a row's fields in which each key appears twice: the index picks the key,
		/// and the index's parity picks field 0 or 1 of that key's value.
		/// </summary>
		private class Item20Field{
			private readonly Database _db;
			private readonly Key[] _channels;

			internal Item20Field(Database db, Key[] channels){
				_db = db;
				_channels = channels;
			}

			public string this[int index]{
				get{
					// Index 3 uses _channels[3] (element 2) and reads field 1; index 4 uses
					// element 3 and reads field 0.
					return _db[_channels[index]][index % 2];
				}
				set{
					_db[_channels[index]][index % 2] = value;
				}
			}

			public int Count{
				get{return _channels.Length;}
			}
		}

		private class Item20FieldNo : Item20Field{
			public Item20FieldNo(Class2Item20 trunkItem20, Item20 item28, Database db) :
				base(db, fetch(trunkItem20, item28, db)){}
			
			/// <summary>
			/// Builds Dimensions[2] × 2 keys. (i + 2) / 2 gives 1, 1, 2, 2, 3 and so on, so each
			/// consecutive pair shares one third-dimension element, which matches KeyForCell's
			/// column mapping.
			/// </summary>
			private static Key[] fetch(Class2Item20 trunkItem20, Item20 item28, Database db){
				Key[] keys = new Key[db.Metadata.Classes[2].Items[20].Dimensions[2] * 2];
				for (int i = 0; i < keys.Length; i++)
					keys[i] = new Key(2, 20, trunkItem20.ID, item28.ID, (i + 2) / 2);
				return keys;
			}
		}

	}

	/// <summary>
	/// Places the item 20 grid below a panel whose numeric selector picks the 1-based
	/// first-dimension element; the grid's TableIndex is that value minus one.
	/// </summary>
	public class JaltetraClass2Item20MasterScreen : AbstractMasterScreen{
		private Panel panel1;
		private NumericUpDown nUpDownLog;
		private Label lblLog;
		private JaltetraClass2Item20Screen jaltetraClass2Item20Screen;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public JaltetraClass2Item20MasterScreen(){
			InitializeComponent();
			// TextChanged is hooked here, outside the designer code, so typed text switches slices
			// as well as value changes do.
			nUpDownLog.TextChanged += new System.EventHandler(this.nUpDown_TextChanged);
		}

		/// <summary>
		/// The selector's range runs from 1 to the size of the first dimension, with whole numbers
		/// only.
		/// </summary>
		protected override void BindNavigationControls(Database database){
			CaptionText = database[new Key(2, 20)].Metadata.FirstField.Name;
			nUpDownLog.Minimum = 1;
			nUpDownLog.Maximum = database.Metadata.Classes[2].Items[20].Dimensions[0];
			nUpDownLog.DecimalPlaces = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing){
			if (disposing){
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			this.panel1 = new System.Windows.Forms.Panel();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.jaltetraClass2Item20Screen = new JaltetraClass2Item20Screen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item20Screen)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(536, 32);
			this.panel1.TabIndex = 5;
			// 
			// nUpDownLog
			// 
			this.nUpDownLog.Location = new System.Drawing.Point(64, 8);
			this.nUpDownLog.Name = "nUpDownLog";
			this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
			this.nUpDownLog.TabIndex = 1;
			this.nUpDownLog.Enter += new System.EventHandler(this.nUpDown_GotFocus);
			this.nUpDownLog.Validated += new System.EventHandler(this.nUpDown_Validated);
			this.nUpDownLog.ValueChanged += new System.EventHandler(this.nUpDown_ValueChanged);
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(48, 16);
			this.lblLog.TabIndex = 0;
			this.lblLog.Text = "E1:";
			// 
			// jaltetraClass2Item20Screen
			// 
			this.jaltetraClass2Item20Screen.AllowDrop = true;
			this.jaltetraClass2Item20Screen.AllowSorting = false;
			this.jaltetraClass2Item20Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.jaltetraClass2Item20Screen.DataMember = "";
			this.jaltetraClass2Item20Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraClass2Item20Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.jaltetraClass2Item20Screen.Location = new System.Drawing.Point(0, 53);
			this.jaltetraClass2Item20Screen.Name = "jaltetraClass2Item20Screen";
			this.jaltetraClass2Item20Screen.RowHeaderWidth = 55;
			this.jaltetraClass2Item20Screen.Size = new System.Drawing.Size(536, 379);
			this.jaltetraClass2Item20Screen.TabIndex = 6;
			this.jaltetraClass2Item20Screen.TableIndex = 0;
			// 
			// JaltetraClass2Item20MasterScreen
			// 
			this.CaptionText = "Class 2 Item 20";
			this.Controls.Add(this.jaltetraClass2Item20Screen);
			this.Controls.Add(this.panel1);
			this.Name = "JaltetraClass2Item20MasterScreen";
			this.Size = new System.Drawing.Size(536, 432);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.jaltetraClass2Item20Screen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item20Screen)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Selects all the text on entry, so typing replaces the current number.
		/// </summary>
		private void nUpDown_GotFocus(object sender, EventArgs e){
			// The wait cursor is shown for the handler's work, and finally restores the default
			// cursor even if the work throws.
			try{
				this.Cursor = Cursors.WaitCursor;
				
				NumericUpDown control = sender as NumericUpDown;
				control.Select(0, control.Text.Length);

			}finally{
				this.Cursor = Cursors.Default;
			}
		}
		
		private void nUpDown_Validated(object sender, EventArgs e){
			try{
				this.Cursor = Cursors.WaitCursor;
				
				NumericUpDown numericUpDown = sender as NumericUpDown;
				// A value above Maximum is brought back to Maximum after validation.
				if(numericUpDown.Value > numericUpDown.Maximum)
					numericUpDown.Value = numericUpDown.Maximum;

			}finally{
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Cleans up typed text before switching slices. Empty or unparsable text changes nothing,
		/// a minus sign anywhere resets the text to Minimum, and a number above Maximum or longer
		/// than Maximum's digits becomes Maximum. With Maximum 32, typing 40 sets the text to 32.
		/// </summary>
		private void nUpDown_TextChanged(object sender, EventArgs e){
			try{
				this.Cursor = Cursors.WaitCursor;
							
				NumericUpDown control = sender as NumericUpDown;
				if(control.Text == "")				
					return;
				if(control.Text.IndexOf('-') >= 0)
					control.Text = control.Minimum.ToString();
				long parsed;
				if(!long.TryParse(control.Text, out parsed))
					return;
				if(parsed > control.Maximum)
					control.Text = control.Maximum.ToString();
				if(control.Text.Length > control.Maximum.ToString().Length)
					control.Text = control.Maximum.ToString();
				// Puts the caret after the last character so further typing appends.
				control.Select(control.Text.Length, 1);
				jaltetraClass2Item20Screen.TableIndex = (int)nUpDownLog.Value - 1;
			}finally{
				this.Cursor = Cursors.Default;
			}
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e){
			try{
				this.Cursor = Cursors.WaitCursor;
				
				// Value 1 selects TableIndex 0, the first slice.
				jaltetraClass2Item20Screen.TableIndex = (int)nUpDownLog.Value - 1;

			}finally{
				this.Cursor = Cursors.Default;
			}
		}
	}
}
