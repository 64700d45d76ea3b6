/*
 * Lays out three numbering grids side by side in one master screen and defines the CO line group
 * grid among them. InitializeComponent docks each grid to the left at 160 pixels wide, placing
 * stations, trunks and CO line groups at x 0, 160 and 320 of the 560-pixel width. The CO line
 * group grid builds its rows from the database metadata in GetDataSource.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
	public class StationTrunkGroupNumberingScreen : Programmer.Controls.AbstractMasterScreen
	{
		private StationNumberingScreen stationNumberingScreen;
		private TrunkNumberingScreen trunkNumberingScreen;
		private System.ComponentModel.IContainer components;
		private COLineGroupScreen coLineGroupNumberingScreen;

		public StationTrunkGroupNumberingScreen()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent() {
			this.stationNumberingScreen = new StationNumberingScreen();
			this.trunkNumberingScreen = new TrunkNumberingScreen();
			this.coLineGroupNumberingScreen = new COLineGroupScreen();
			this.SuspendLayout();
			// 
			// stationNumberingScreen
			// 
			this.stationNumberingScreen.CaptionVisible = true;
			this.stationNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.stationNumberingScreen.Location = new System.Drawing.Point(0, 0);
			this.stationNumberingScreen.Name = "stationNumberingScreen";
			this.stationNumberingScreen.Size = new System.Drawing.Size(160, 488);
			this.stationNumberingScreen.TabIndex = 0;
			// 
			// trunkNumberingScreen
			// 
			this.trunkNumberingScreen.CaptionVisible = true;
			this.trunkNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.trunkNumberingScreen.Location = new System.Drawing.Point(160, 0);
			this.trunkNumberingScreen.Name = "trunkNumberingScreen";
			this.trunkNumberingScreen.Size = new System.Drawing.Size(160, 488);
			this.trunkNumberingScreen.TabIndex = 1;
			// 
			// coLineGroupNumberingScreen
			// 
			this.coLineGroupNumberingScreen.CaptionVisible = true;
			this.coLineGroupNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.coLineGroupNumberingScreen.Location = new System.Drawing.Point(320, 0);
			this.coLineGroupNumberingScreen.Name = "coLineGroupNumberingScreen";
			this.coLineGroupNumberingScreen.Size = new System.Drawing.Size(160, 488);
			this.coLineGroupNumberingScreen.TabIndex = 2;
			// 
			// StationTrunkGroupNumberingScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this.coLineGroupNumberingScreen);
			this.Controls.Add(this.trunkNumberingScreen);
			this.Controls.Add(this.stationNumberingScreen);
			this.Name = "StationTrunkGroupNumberingScreen";
			this.Size = new System.Drawing.Size(560, 488);
			this.Controls.SetChildIndex(this.stationNumberingScreen, 0);
			this.Controls.SetChildIndex(this.trunkNumberingScreen, 0);
			this.Controls.SetChildIndex(this.coLineGroupNumberingScreen, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// One row per element of item (7,3); FirstField auto-increments on paste and has no
		/// explicit width.
		/// </summary>
		internal sealed class COLineGroupScreen : AbstractGridScreen
		{
			public COLineGroupScreen()
			{
				this.CaptionText="CO Line Group Access #";
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7,3),"FirstField").SetAutoIncrementOnPaste());
				DataGridTextBoxColumn column;
				column=new DataGridTextBoxColumn();
				column.HeaderText="#";
				column.MappingName="ID";
				// The read-only ID row header keeps the index fixed while access numbers are
				// edited.
				column.ReadOnly=true;
				column.Width=30;
				// The ID column becomes the row header style instead of a column bound through
				// Binders.
				RowHeaderStyle=column;
			}		
			protected override IList GetDataSource(Database database)
			{
				ElementWrapper[] items;
				// Keys are 1-based: a first dimension of 4 gives (7,3,1) to (7,3,4), and zero
				// leaves the grid empty.
				int count=database.Metadata.Classes[7].Items[3].Dimensions[0];
				items=new ElementWrapper[count];
				for (int i=0; i<count; i++)
				{
					// Each wrapper pairs the shared database with one element key, so row i edits
					// element i+1.
					items[i]=new ElementWrapper(database,new Key(7,3,1+i));
				}
				return items;
			}
		}
	}
}
