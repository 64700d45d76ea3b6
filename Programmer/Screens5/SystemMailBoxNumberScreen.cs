/*
 * Places a station mailbox grid and a subsystem mailbox grid side by side, both docked left. The
 * child-index calls leave the subsystem grid in front, so the 472-pixel station grid docks first
 * at the left edge and the 168-pixel subsystem grid sits to its right.
 */
namespace Programmer.Screens5
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Programmer.Models;
	using Programmer.Controls;

	/// <summary>
	/// Summary description for SystemMailBoxNumberScreen.
	/// </summary>
	public class SystemMailBoxNumberScreen : AbstractMasterScreen
	{
		private MyStationGridScreen stationGrid;
		private SubSystemGrid10Screen subsystemGrid;
		private System.ComponentModel.IContainer components = null;

		public SystemMailBoxNumberScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.stationGrid = new SystemMailBoxNumberScreen.MyStationGridScreen();
			this.subsystemGrid = new SubSystemGrid10Screen();
			((System.ComponentModel.ISupportInitialize)(this.stationGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subsystemGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stationGrid
			// 
			this.stationGrid.AllowDrop = true;
			this.stationGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.stationGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.stationGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.stationGrid.CaptionText = "Station Mailbox Number";
			this.stationGrid.CaptionVisible = true;
			this.stationGrid.DataMember = "";
			this.stationGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.stationGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.stationGrid.Location = new System.Drawing.Point(0, 0);
			this.stationGrid.Name = "stationGrid";
			this.stationGrid.RowHeaderWidth = 48;
			this.stationGrid.Size = new System.Drawing.Size(472, 500);
			this.stationGrid.TabIndex = 2;
			// 
			// subsystemGrid
			// 
			this.subsystemGrid.AllowDrop = true;
			this.subsystemGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.subsystemGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.subsystemGrid.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.subsystemGrid.CaptionText = "Subsystem Mailbox Number";
			this.subsystemGrid.CaptionVisible = true;
			this.subsystemGrid.DataMember = "";
			this.subsystemGrid.Dock = System.Windows.Forms.DockStyle.Left;
			this.subsystemGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.subsystemGrid.Location = new System.Drawing.Point(472, 0);
			this.subsystemGrid.Name = "subsystemGrid";
			this.subsystemGrid.RowHeaderWidth = 48;
			this.subsystemGrid.Size = new System.Drawing.Size(168, 500);
			this.subsystemGrid.TabIndex = 3;
			// 
			// SystemMailBoxNumberScreen
			// 
			this.Controls.Add(this.subsystemGrid);
			this.Controls.Add(this.stationGrid);
			this.Name = "SystemMailBoxNumberScreen";
			this.Size = new System.Drawing.Size(672, 500);
			this.Controls.SetChildIndex(this.stationGrid, 0);
			this.Controls.SetChildIndex(this.subsystemGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.stationGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subsystemGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds two columns, keyed (10, 76, 0, 5) and (10, 76, 0, 6), to whatever columns
		/// StationAbstractScreen sets up.
		/// </summary>
		private sealed class MyStationGridScreen : StationAbstractScreen
		{
			public MyStationGridScreen()
			{
				Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 5), "Item76_5"));
				Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 6), "Item76_6"));
			}
		}
	}
}
