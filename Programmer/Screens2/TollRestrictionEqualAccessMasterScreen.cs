/*
 * Edits the equal access settings for one equal access number at a time. A link bar at the top
 * picks the number; the grid shows one row per second index, with columns bound to class 6 items 8
 * to 12. Clicking a link or calling SelectNavigationControls sets the grid's E1, which rebuilds
 * the rows through buildDataSource once a database is known. Row objects read and write their
 * cells directly in the database by key, and KeyForCell and RowForKey map between grid cells and
 * keys.
 */
namespace Programmer.Screens2
{
	using System.Collections;
	using System.ComponentModel;
	using Programmer.Controls;
	using Pelbetro.DB;
	using Pelbetro.Metadata;
	using Pelbetro.Data;

	/// <summary>
	/// Summary description for TollRestrictionEqualAccessMasterScreen.
	/// </summary>
	public class TollRestrictionEqualAccessMasterScreen : AbstractMasterScreen
	{
		#region Nested type: MyGridScreen

		sealed class MyGridScreen : AbstractGridScreen
		{
			/// <summary>
			/// Zero-based copy of the selected equal access number; E1 adds one back, so E1 = 3 is
			/// stored as 2.
			/// </summary>
			int _index;
			Database _db;

			public MyGridScreen()
			{
				this.AllowSorting = false;
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 8), "Eqa").SetWidth(90));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 9), "EqaPinCode").SetWidth(90));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 10), "EqaPinPos").SetWidth(80));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 11), "EqaPinPrefix").SetWidth(90));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 12), "EqaCOLineGrp").SetWidth(90));
				// The row header shows each row's ID, which is its one-based second index, and
				// cannot be edited.
				System.Windows.Forms.DataGridColumnStyle tcs = new System.Windows.Forms.DataGridTextBoxColumn();
				tcs.HeaderText = "Grp #(11.40)";
				tcs.MappingName = "ID";
				tcs.ReadOnly = true;
				tcs.Width = 70;
				this.RowHeaderStyle = tcs;
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public int E1
			{
				get { return _index + 1; }
				set
				{
					// Before GetDataSource has supplied a database, the setter only stores the
					// number; the rows are built with it when the data source is first requested.
					if (_db != null)
					{
						DataSource = TollRestrictionEqualAccessMasterScreen.buildDataSource(value, _db);
						CaptionText = "Equal Access No. " + value;
					}
					_index = value - 1;
				}
			}

			protected override IList GetDataSource(Database database)
			{
				// Keeping the database lets later E1 changes rebuild the rows without waiting for
				// another data source request.
				_db = database;
				CaptionText = "Equal Access No. " + E1;
				return TollRestrictionEqualAccessMasterScreen.buildDataSource(E1, database);
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				// The key combines the column's class and item with the current E1 and the row
				// object's one-based ID, matching the keys that MyRowData reads and writes.
				return new Key(style.ElementKeyMask.Class, style.ElementKeyMask.Item, E1, ((IObjectID)this.ListManager.List[row]).ID);
			}

			protected override int RowForKey(Key k)
			{
				// This reverses KeyForCell: with E1 = 2, a key with E1 = 2 and E2 = 5 maps to row
				// 4. A key for another number, or one with E2 of 0 or less, falls back to row 0.
				if (k.E1 == E1 && k.E2 > 0)
				{
					return k.E2 - 1;
				}
				return 0;
			}
		}

		#endregion

		#region Nested type: MyRowData

		/// <summary>
		/// Each property reads or writes element 0 of the database value at its precomputed key (6,
		/// item, e1, e2), so edits in the grid go straight to the database.
		/// </summary>
		sealed class MyRowData : IObjectID
		{
			readonly Database _db;
			readonly int _e2;
			readonly Key _eqa;
			readonly Key _eqaPinCode;
			readonly Key _eqaPinPos;
			readonly Key _eqaPinPrefix;
			readonly Key _eqaCOLineGrp;

			public MyRowData(int e1, int e2, Database db)
			{
				this._db = db;
				this._e2 = e2;
				this._eqa = new Key(6, 8, e1, e2);
				this._eqaPinCode = new Key(6, 9, e1, e2);
				this._eqaPinPos = new Key(6, 10, e1, e2);
				this._eqaPinPrefix = new Key(6, 11, e1, e2);
				this._eqaCOLineGrp = new Key(6, 12, e1, e2);
			}

			public int ID { get { return _e2; } }

			public string Eqa
			{
				get { return _db[_eqa][0]; }
				set { _db[_eqa][0] = value; }
			}

			public string EqaPinCode
			{
				get { return _db[_eqaPinCode][0]; }
				set { _db[_eqaPinCode][0] = value; }
			}

			public string EqaPinPos
			{
				get { return _db[_eqaPinPos][0]; }
				set { _db[_eqaPinPos][0] = value; }
			}

			public string EqaPinPrefix
			{
				get { return _db[_eqaPinPrefix][0]; }
				set { _db[_eqaPinPrefix][0] = value; }
			}

			public string EqaCOLineGrp
			{
				get { return _db[_eqaCOLineGrp][0]; }
				set { _db[_eqaCOLineGrp][0] = value; }
			}
		}

		#endregion

		private System.Windows.Forms.LinkLabel navbar;
		private MyGridScreen grid;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TollRestrictionEqualAccessMasterScreen()
		{
			InitializeComponent();
		}

		protected override void BindNavigationControls(Database database)
		{
			this.navbar.Links.Clear();
			// Dimension 0 of class 6 item 8 gives how many equal access numbers exist, and so how
			// many links the bar gets.
			int items = database.Metadata.Classes[6].Items[8].Dimensions[0];
			for (int c = 0; c < items; ++c)
			{
				// Link c starts at character c*5 and spans 2 characters, matching the spacing of
				// "1    2    3    4": c = 2 starts at 10, the "3". LinkData carries the one-based
				// number 1+c.
				navbar.Links.Add(c*5, 2, 1+c);
			}
		}

		protected override void SelectNavigationControls(Key key)
		{
			// Keys with no first index leave the current selection unchanged.
			if (key.E1 > 0)
			{
				this.grid.E1 = key.E1;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			this.navbar = new System.Windows.Forms.LinkLabel();
			this.grid = new MyGridScreen();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// navbar
			// 
			this.navbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.navbar.Location = new System.Drawing.Point(0, 0);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(550, 16);
			this.navbar.TabIndex = 0;
			this.navbar.TabStop = true;
			this.navbar.Text = "1    2    3    4";
			this.navbar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
			// 
			// grid
			// 
			this.grid.CaptionVisible = true;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(550, 284);
			this.grid.TabIndex = 1;
			// 
			// TollRestrictionEqualAccessMasterScreen
			// 
			this.Controls.Add(this.grid);
			this.Controls.Add(this.navbar);
			this.Name = "TollRestrictionEqualAccessMasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.navbar, 0);
			this.Controls.SetChildIndex(this.grid, 0);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		static MyRowData[] buildDataSource(int e1, Database db)
		{
			// Dimension 1 gives the row count; row c gets second index c+1, so IDs run from 1 to
			// count.
			int count = db.Metadata.Classes[6].Items[8].Dimensions[1];
			MyRowData[] array = new MyRowData[count];
			for (int c = 0; c < count; ++c)
			{
				array[c] = new MyRowData(e1, c + 1, db);
			}
			return array;
		}

		void linkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// LinkData was set to a boxed int in BindNavigationControls, so this cast yields the
			// one-based number directly.
			grid.E1 = (int) e.Link.LinkData;
		}
	}
}
