/*
 * Shows UCD settings as a form of fixed database items beside a grid with one row per hunt group.
 * The grid sizes its rows from the database's hunt group capacity, and each row object maps its
 * string properties to database entries keyed by that row's hunt group number. Reading or editing
 * a cell goes to the database through its indexer, with no local copy.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2 {
    public class SystemUCDScreen : AbstractMasterScreen {
		private MyFormScreen form;
		private MyGridScreen grid;
		private System.ComponentModel.IContainer components = null;

		public SystemUCDScreen() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing ) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
            this.form = new Programmer.Screens2.SystemUCDScreen.MyFormScreen();
            this.grid = new Programmer.Screens2.SystemUCDScreen.MyGridScreen();
            this.SuspendLayout();
            // 
            // form
            // 
            this.form.Dock = System.Windows.Forms.DockStyle.Left;
            this.form.Location = new System.Drawing.Point(0, 0);
            this.form.Name = "form";
            this.form.Size = new System.Drawing.Size(280, 500);
            this.form.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.CaptionText = "UCD Hunting Time";
            this.grid.Dock = System.Windows.Forms.DockStyle.Left;
            this.grid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.grid.Location = new System.Drawing.Point(280, 0);
            this.grid.Name = "grid";
            this.grid.RowHeaderWidth = 84;
            this.grid.Size = new System.Drawing.Size(422, 500);
            this.grid.TabIndex = 2;
            // 
            // SystemUCDScreen
            // 
            this.Controls.Add(this.grid);
            this.Controls.Add(this.form);
            this.Name = "SystemUCDScreen";
            this.Size = new System.Drawing.Size(744, 500);
            this.Controls.SetChildIndex(this.form, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.ResumeLayout(false);

        }
		#endregion

		private sealed class MyFormScreen : AbstractFormScreen {
			/// <summary>
			/// The form edits only these five fixed entries, which are not tied to any hunt group.
			/// </summary>
			public MyFormScreen() : base(new Key[] {new Key(4, 34), new Key(4, 71, 2), new Key(4, 71, 5), new Key(4, 20, 59), new Key(4, 20, 60)}) {}
		}

		private sealed class MyGridScreen : AbstractGridScreen {
			public MyGridScreen() {
				// Each binder pairs a database item with the MyRowData property of the same name,
				// which supplies that column's values.
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7, 2), "HuntAccess").SetAutoIncrementOnPaste());
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 21), "HuntingTime"));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(8, 1), "HuntGrpType").SetWidth(90));
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(8, 3), "HuntGrpID").SetWidth(80));
				// The read-only row header shows each row's ID, its one-based hunt group number.
				System.Windows.Forms.DataGridColumnStyle hs = new System.Windows.Forms.DataGridTextBoxColumn();
				hs.HeaderText = "Hunt Group";
				hs.MappingName = "ID";
				hs.ReadOnly = true;
				hs.Width = 70;
				RowHeaderStyle = hs;
			}

			protected override System.Collections.IList GetDataSource(Database database) {
				int max = database.Metadata.Capacity.HuntGroups;
				MyRowData[] rows = new MyRowData[max];
				// Rows are numbered from 1: with a capacity of 3 the loop builds rows with IDs 1,
				// 2 and 3, and each number becomes the last element of that row's keys. A capacity
				// of zero gives an empty grid.
				for (int e1 = 0; e1 < max; e1++)
					rows[e1] = new MyRowData(1 + e1, database);
				return rows;
			}
		}

		private sealed class MyRowData : IObjectID {
			private readonly Database _db;
			private readonly int _e1;
			private readonly Key _huntAccess;
			private readonly Key _time;
			private readonly Key _huntGrpType;
			private readonly Key _huntGrpID;

			/// <summary>
			/// The keys are built once per row, so every later property access reaches the same
			/// four database entries.
			/// </summary>
			public MyRowData(int e1, Database db) {
				_db = db;
				_e1 = e1;
				_huntAccess = new Key(7, 2, e1);
				_time = new Key(4, 21, e1);
				_huntGrpType = new Key(8, 1, e1);
				_huntGrpID = new Key(8, 3, e1);
			}

			public int ID {
				get { return _e1; }
			}

			public string HuntAccess {
				// Each property reads and writes element 0 of its entry, and nothing is cached, so
				// the grid shows the database's current value.
				get { return _db[_huntAccess][0]; }
				set { _db[_huntAccess][0] = value; }
			}

			public string HuntingTime {
				get { return _db[_time][0]; }
				set { _db[_time][0] = value; }
			}

			public string HuntGrpType {
				get { return _db[_huntGrpType][0]; }
				set { _db[_huntGrpType][0] = value; }
			}

			public string HuntGrpID {
				get { return _db[_huntGrpID][0]; }
				set { _db[_huntGrpID][0] = value; }
			}
		}
	}
}
