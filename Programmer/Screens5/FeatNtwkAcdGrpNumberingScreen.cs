/*
 * Shows three numbering grids side by side, docked left: feature codes, PBX network access numbers
 * and ACD group access numbers. Each grid binds one column to FirstField of a single metadata
 * item. Through GetDataSource, each grid builds one row wrapper for every element that the
 * database metadata declares for that item. This host screen only creates, lays out and disposes
 * the grids.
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
	public class FeatNtwkAcdGrpNumberingScreen : Programmer.Controls.AbstractMasterScreen
	{
		private System.ComponentModel.IContainer components;
        private FeatureCodeScreen featNumberingScreen;
        private MyPBXNetworkAccessScreen ntwkNumberingScreen;
        private AcdGroupNumberingScreen acdGrpNumberingScreen;

		public FeatNtwkAcdGrpNumberingScreen()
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
		/// <summary>
		/// Captions set here run after each grid's constructor, so they replace the captions those
		/// constructors assign.
		/// </summary>
		private void InitializeComponent() {
			this.featNumberingScreen = new FeatureCodeScreen();
			this.ntwkNumberingScreen = new MyPBXNetworkAccessScreen();
			this.acdGrpNumberingScreen = new AcdGroupNumberingScreen();
			((System.ComponentModel.ISupportInitialize)(this.featNumberingScreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ntwkNumberingScreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.acdGrpNumberingScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// featNumberingScreen
			// 
			this.featNumberingScreen.AllowDrop = true;
			this.featNumberingScreen.AllowSorting = false;
			this.featNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.featNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.featNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.featNumberingScreen.CaptionText = "Feature Code Access #";
			this.featNumberingScreen.CaptionVisible = true;
			this.featNumberingScreen.DataMember = "";
			this.featNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.featNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.featNumberingScreen.Location = new System.Drawing.Point(0, 21);
			this.featNumberingScreen.Name = "featNumberingScreen";
			this.featNumberingScreen.RowHeaderWidth = 90;
			this.featNumberingScreen.Size = new System.Drawing.Size(208, 451);
			this.featNumberingScreen.TabIndex = 0;
			// 
			// ntwkNumberingScreen
			// 
			this.ntwkNumberingScreen.AllowDrop = true;
			this.ntwkNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.ntwkNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.ntwkNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.ntwkNumberingScreen.CaptionText = "PBX Network Access #";
			this.ntwkNumberingScreen.CaptionVisible = true;
			this.ntwkNumberingScreen.DataMember = "";
			this.ntwkNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.ntwkNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ntwkNumberingScreen.Location = new System.Drawing.Point(208, 21);
			this.ntwkNumberingScreen.Name = "ntwkNumberingScreen";
			this.ntwkNumberingScreen.RowHeaderWidth = 50;
			this.ntwkNumberingScreen.Size = new System.Drawing.Size(175, 451);
			this.ntwkNumberingScreen.TabIndex = 1;
			// 
			// acdGrpNumberingScreen
			// 
			this.acdGrpNumberingScreen.AllowDrop = true;
			this.acdGrpNumberingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.acdGrpNumberingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.acdGrpNumberingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.acdGrpNumberingScreen.CaptionText = "Acd Grp Access #";
			this.acdGrpNumberingScreen.CaptionVisible = true;
			this.acdGrpNumberingScreen.DataMember = "";
			this.acdGrpNumberingScreen.Dock = System.Windows.Forms.DockStyle.Left;
			this.acdGrpNumberingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.acdGrpNumberingScreen.Location = new System.Drawing.Point(385, 21);
			this.acdGrpNumberingScreen.Name = "acdGrpNumberingScreen";
			this.acdGrpNumberingScreen.RowHeaderWidth = 54;
			this.acdGrpNumberingScreen.Size = new System.Drawing.Size(168, 451);
			this.acdGrpNumberingScreen.TabIndex = 2;
			// 
			// FeatNtwkAcdGrpNumberingScreen
			// 
			this.Controls.Add(this.acdGrpNumberingScreen);
			this.Controls.Add(this.ntwkNumberingScreen);
			this.Controls.Add(this.featNumberingScreen);
			this.Name = "FeatNtwkAcdGrpNumberingScreen";
			this.Size = new System.Drawing.Size(672, 472);
			this.Controls.SetChildIndex(this.featNumberingScreen, 0);
			this.Controls.SetChildIndex(this.ntwkNumberingScreen, 0);
			this.Controls.SetChildIndex(this.acdGrpNumberingScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.featNumberingScreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ntwkNumberingScreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.acdGrpNumberingScreen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// Private grid used only by this screen; its row header shows the read-only ID of each
		/// element, and values pasted into the bound column auto-increment down the rows.
		/// </summary>
		private sealed class MyPBXNetworkAccessScreen : AbstractGridScreen
		{
			public MyPBXNetworkAccessScreen()
			{
				this.CaptionText="PBX Network Access #";
				Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7,5),"FirstField").SetAutoIncrementOnPaste().SetWidth(84));				
				DataGridColumnStyle column;
				column=new DataGridTextBoxColumn();
				column.HeaderText="#";
				column.MappingName="ID";
				column.ReadOnly=true;
				column.Width=90;
				RowHeaderStyle=column;
			}
			protected override IList GetDataSource(Database database)
			{
				ElementWrapper[] items;
				// Row count comes from the first dimension of class 7, item 5; a count of zero
				// yields an empty grid.
				int count=database.Metadata.Classes[7].Items[5].Dimensions[0];
				items=new ElementWrapper[count];
				for (int i=0; i<count; i++)
				{
					// Keys are 1-based: with a count of 3 the rows get keys (7,5,1), (7,5,2) and
					// (7,5,3).
					items[i]=new ElementWrapper(database,new Key(7,5,1+i));
				}
				return items;
			}
		}
	}

	/// <summary>
	/// Same pattern as the network grid, but for item (7,6) and with a row header labelled Feature
	/// Code.
	/// </summary>
	public sealed class FeatureCodeScreen : AbstractGridScreen
	{
		public FeatureCodeScreen()
		{
			this.CaptionText="Feature Code Numbering";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7,6),"FirstField").SetAutoIncrementOnPaste().SetWidth(84));				
			DataGridColumnStyle column;
			column=new DataGridTextBoxColumn();
			column.HeaderText="Feature Code";
			column.MappingName="ID";
			column.ReadOnly=true;
			column.Width=90;
			RowHeaderStyle=column;
		}
		protected override IList GetDataSource(Database database)
		{
			ElementWrapper[] items;
			int count=database.Metadata.Classes[7].Items[6].Dimensions[0];
			items=new ElementWrapper[count];
			for (int i=0; i<count; i++)
			{
				// Element indexes run from 1 to count, matching the key numbering of the network
				// grid.
				items[i]=new ElementWrapper(database,new Key(7,6,1+i));
			}
			return items;
		}
	}
}
