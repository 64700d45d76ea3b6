/*
 * Builds a screen with a form across the top and three grids side by side below it. The grids show
 * station, trunk and subsystem forced account codes. Each nested screen class adds its column
 * bindings in its constructor. The subsystem grid builds one row object per element of item 38's
 * first dimension, and those rows read and write the database directly.
 */
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Pelbetro.Data;
using Pelbetro.Metadata;
using FENROREX.Configuring;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class SystemForcedAccountCodeScreen : AbstractMasterScreen
	{
		private MyFormScreen form;
		private MyStationGridScreen stationGrid;
		private MyTrunkGridScreen trunkGrid;
		private MySubSystemForcedAcctScreen subSystemGrid;
		private IContainer components = null;

		public SystemForcedAccountCodeScreen()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The SetChildIndex calls leave form at the back of the z-order, so it docks first across
		/// the top. The left-docked grids then stack station, trunk, subsystem from the left edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.form = new MyFormScreen();
			this.stationGrid = new MyStationGridScreen();
			this.trunkGrid = new MyTrunkGridScreen();
			this.subSystemGrid = new MySubSystemForcedAcctScreen();
			((System.ComponentModel.ISupportInitialize)(this.stationGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trunkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// form
			// 
			this.form.AutoScroll = true;
			this.form.CaptionText = "";
			this.form.CaptionVisible = false;
			this.form.Dock = System.Windows.Forms.DockStyle.Top;
			this.form.FieldLabelsVisible = true;
			this.form.Location = new System.Drawing.Point(0, 0);
			this.form.Name = "form";
			this.form.Size = new System.Drawing.Size(944, 67);
			this.form.TabIndex = 1;
			// 
			// stationGrid
			// 
			this.stationGrid.AllowDrop = true;
			this.stationGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.stationGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.stationGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.stationGrid.CaptionText = "Station Forced Account Code";
			this.stationGrid.CaptionVisible = true;
			this.stationGrid.DataMember = "";
			this.stationGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.stationGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.stationGrid.Location = new System.Drawing.Point(0, 67);
			this.stationGrid.Name = "stationGrid";
			this.stationGrid.RowHeaderWidth = 48;
			this.stationGrid.Size = new System.Drawing.Size(304, 433);
			this.stationGrid.TabIndex = 2;
			// 
			// trunkGrid
			// 
			this.trunkGrid.AllowDrop = true;
			this.trunkGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.trunkGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.trunkGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.trunkGrid.CaptionText = "Trunk Forced Account Code";
			this.trunkGrid.CaptionVisible = true;
			this.trunkGrid.DataMember = "";
			this.trunkGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.trunkGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.trunkGrid.Location = new System.Drawing.Point(304, 67);
			this.trunkGrid.Name = "trunkGrid";
			this.trunkGrid.RowHeaderWidth = 48;
			this.trunkGrid.Size = new System.Drawing.Size(232, 433);
			this.trunkGrid.TabIndex = 3;
			// 
			// subSystemGrid
			// 
			this.subSystemGrid.AllowDrop = true;
			this.subSystemGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid.CaptionText = "SubSystem Forced Account Code";
			this.subSystemGrid.CaptionVisible = true;
			this.subSystemGrid.DataMember = "";
			this.subSystemGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.subSystemGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid.Location = new System.Drawing.Point(536, 67);
			this.subSystemGrid.Name = "subSystemGrid";
			this.subSystemGrid.RowHeaderWidth = 50;
			this.subSystemGrid.Size = new System.Drawing.Size(392, 433);
			this.subSystemGrid.TabIndex = 4;
			// 
			// SystemForcedAccountCodeScreen
			// 
			this.Controls.Add(this.subSystemGrid);
			this.Controls.Add(this.trunkGrid);
			this.Controls.Add(this.stationGrid);
			this.Controls.Add(this.form);
			this.Name = "SystemForcedAccountCodeScreen";
			this.Size = new System.Drawing.Size(944, 500);
			this.Controls.SetChildIndex(this.form, 0);
			this.Controls.SetChildIndex(this.stationGrid, 0);
			this.Controls.SetChildIndex(this.trunkGrid, 0);
			this.Controls.SetChildIndex(this.subSystemGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.stationGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trunkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid)).EndInit();
			this.ResumeLayout(false);

		}

		private sealed class MyFormScreen : AbstractFormScreen
		{
			public MyFormScreen() : base(new Key[] {
					new Key(28, 31),
					new Key(28, 32),
					new Key(28, 33),
					new Key(28, 34)
					})
			{
			}
		}

		private sealed class MyStationGridScreen : StationAbstractScreen
		{
			public MyStationGridScreen()
			{
				this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 90), "Item90").SetWidth(150));
			}
		}

		private sealed class MyTrunkGridScreen : TrunkAbstractScreen
		{
			public MyTrunkGridScreen()
			{
				this.Binders.Add(new ColumnBindingDescriptor(new Key(11, 86), "Item86").SetWidth(75));
			}
		}

		private sealed class MySubSystemForcedAcctScreen : AbstractGridScreen
		{
			public MySubSystemForcedAcctScreen()
			{
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 38), "Item38"));
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 39), "Item39"));

				DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
				rowHeaderStyle.HeaderText = "#";
				rowHeaderStyle.MappingName = "ID";
				rowHeaderStyle.ReadOnly = true;
				rowHeaderStyle.Width = 60;
				// The "ID" mapping matches MyRowData.ID, so the row header shows each row's
				// one-based number.
				this.RowHeaderStyle = rowHeaderStyle;
			}

			protected override IList GetDataSource(Database database)
			{
				// Row count comes only from item 38's first dimension; item 39 is assumed to have
				// at least as many elements. For example, size 8 gives rows with IDs 1 to 8.
				int size = database.Metadata.Classes[28].Items[38].Dimensions[0];
				MyRowData[] rowDatas = new MyRowData[size];
				for (int i = 0; i < size; i++)
				{
					rowDatas[i] = new MyRowData(1 + i, database);
				}
				return rowDatas;
			}

			/// <summary>
			/// Property names Item38, Item39 and ID must match the binder and mapping names set in
			/// the constructor above.
			/// </summary>
			private sealed class MyRowData : IObjectID
			{
				private readonly Database _db;
				private readonly int _e1;

				private readonly Key _item38;
				private readonly Key _item39;

				public MyRowData(int e1, Database db)
				{
					_db = db;
					_e1 = e1;

					_item38 = new Key(28, 38, e1);
					_item39 = new Key(28, 39, e1);
				}

				public int ID { get { return _e1; } }

				public string Item38
				{
					// The getter and setter both go straight to element 0 of the stored value, so
					// edits in the grid take effect immediately.
					get { return _db[_item38][0]; }
					set { _db[_item38][0] = value; }
				}

				public string Item39
				{
					get { return _db[_item39][0]; }
					set { _db[_item39][0] = value; }
				}
			}
		}
	}
}
