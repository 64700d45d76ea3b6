/*
 * Shows two grids side by side, each listing every element of one array item of class 28: item 35
 * on the left and item 36 on the right. Each nested grid screen binds its FirstField column to its
 * item. In GetDataSource it reads the item's first dimension from the database metadata and wraps
 * each element in an ElementWrapper. A read-only ID column replaces the row header in both grids.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
	/// <summary>
	/// Opis podsumowujący dla SubSystemTollDialScreen.
	/// </summary>
	public class SubSystemTollDialScreen : Programmer.Controls.AbstractMasterScreen
	{
		#region Kod generowany przez Projektanta Formularzy Windows

		private MySubSystemGrid1Screen subSystemGrid1;

		private MySubSystemGrid2Screen subSystemGrid2;

		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public SubSystemTollDialScreen() : base()
		{
			// Wymagane przez projektanta
			InitializeComponent();
		}

		/// <summary> 
		/// Wyczyœæ wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so this null check skips and only
				// the base Dispose runs.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.subSystemGrid1 = new MySubSystemGrid1Screen();
			this.subSystemGrid2 = new MySubSystemGrid2Screen();
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid2)).BeginInit();
			this.SuspendLayout();
			// 
			// subSystemGrid1
			// 
			this.subSystemGrid1.AllowDrop = true;
			this.subSystemGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid1.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid1.CaptionText = "FAC Call Destinations";
			this.subSystemGrid1.CaptionVisible = true;
			this.subSystemGrid1.DataMember = "";
			this.subSystemGrid1.Dock = System.Windows.Forms.DockStyle.Left;
			this.subSystemGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid1.Location = new System.Drawing.Point(0, 88);
			this.subSystemGrid1.Name = "subSystemGrid1";
			this.subSystemGrid1.RowHeaderWidth = 50;
			this.subSystemGrid1.Size = new System.Drawing.Size(304, 412);
			this.subSystemGrid1.TabIndex = 1;
			// 
			// subSystemGrid2
			// 
			this.subSystemGrid2.AllowDrop = true;
			this.subSystemGrid2.BackgroundColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid2.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.subSystemGrid2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid2.CaptionText = "Emergency Dial Table";
			this.subSystemGrid2.CaptionVisible = true;
			this.subSystemGrid2.DataMember = "";
			this.subSystemGrid2.Dock = System.Windows.Forms.DockStyle.Left;
			this.subSystemGrid2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.subSystemGrid2.Location = new System.Drawing.Point(304, 88);
			this.subSystemGrid2.Name = "subSystemGrid2";
			this.subSystemGrid2.RowHeaderWidth = 50;
			this.subSystemGrid2.Size = new System.Drawing.Size(232, 412);
			this.subSystemGrid2.TabIndex = 2;
			// 
			// SubSystemTollDialScreen
			// 
			this.Controls.Add(this.subSystemGrid2);
			this.Controls.Add(this.subSystemGrid1);
			this.Name = "SubSystemTollDialScreen";
			this.Size = new System.Drawing.Size(856, 500);
			this.Controls.SetChildIndex(this.subSystemGrid1, 0);
			this.Controls.SetChildIndex(this.subSystemGrid2, 0);
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subSystemGrid2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region MySubSystemGrid1Screen

		private sealed class MySubSystemGrid1Screen : AbstractGridScreen
		{
			public MySubSystemGrid1Screen()
				: base()
			{
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 35), "FirstField"));

				DataGridColumnStyle style = new DataGridTextBoxColumn();
				style.HeaderText = "#";
				style.MappingName = "ID";
				style.ReadOnly = true;
				style.Width = 60;
				this.RowHeaderStyle = style;

			}

			protected override IList GetDataSource(Database database)
			{
				int length;
				ElementWrapper[] wrappers;

				// The row count comes from the metadata rather than from stored data, so the grid
				// shows one row per declared element.
				length = database.Metadata.Classes[28].Items[35].Dimensions[0];
				wrappers = new ElementWrapper[length];

				for (int j = 0; j < length; j++)
				{
					// Element keys are 1-based: with a length of 3 the loop builds Key(28, 35, 1),
					// Key(28, 35, 2) and Key(28, 35, 3) for j = 0, 1, 2.
					wrappers[j] = new ElementWrapper(database, new Key(28, 35, 1 + j));
				}

				return wrappers;
			}
		}

		/// <summary>
		/// Same as MySubSystemGrid1Screen except that it is bound to item 36; the two differ only
		/// in that item number.
		/// </summary>
		private sealed class MySubSystemGrid2Screen : AbstractGridScreen
		{
			public MySubSystemGrid2Screen()
				: base()
			{
				this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 36), "FirstField"));

				DataGridColumnStyle style = new DataGridTextBoxColumn();
				style.HeaderText = "#";
				style.MappingName = "ID";
				style.ReadOnly = true;
				style.Width = 60;
				this.RowHeaderStyle = style;

			}

			protected override IList GetDataSource(Database database)
			{
				int length;
				ElementWrapper[] wrappers;

				length = database.Metadata.Classes[28].Items[36].Dimensions[0];
				wrappers = new ElementWrapper[length];

				for (int j = 0; j < length; j++)
				{
					wrappers[j] = new ElementWrapper(database, new Key(28, 36, 1 + j));
				}

				return wrappers;
			}
		}

		#endregion

	}
}
