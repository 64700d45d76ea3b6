/*
 * Lays out area code, office code and route table panels and links them through their events. A
 * change in the area code panel pushes table numbers into both the office code panel and the route
 * table panel. A change in the office code panel also pushes a table number into the route table
 * panel. Each handler shows a wait cursor while the target panel updates and restores the default
 * cursor in a finally block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	public class OptimizedRoutingAreaCodeMasterScreen : AbstractMasterScreen
	{
		private OptimizedRoutingAreaCodeScreen areacode;
		private OptimizedRoutingOfficeCodeScreen officecode;
		private OptimizedRoutingRouteTblScreen routetable;

		private System.ComponentModel.Container components = null;

		public OptimizedRoutingAreaCodeMasterScreen()
		{
			InitializeComponent();
		}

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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.areacode = new Programmer.Screens2.OptimizedRoutingAreaCodeScreen();
			this.officecode = new Programmer.Screens2.OptimizedRoutingOfficeCodeScreen();
			this.routetable = new Programmer.Screens2.OptimizedRoutingRouteTblScreen();
			this.SuspendLayout();
			// 
			// areacode
			// 
			this.areacode.CaptionVisible = true;
			this.areacode.Dock = System.Windows.Forms.DockStyle.Left;
			this.areacode.Location = new System.Drawing.Point(0, 0);
			this.areacode.Name = "areacode";
			this.areacode.Size = new System.Drawing.Size(278, 309);
			this.areacode.TabIndex = 0;
			this.areacode.OfficeCodeTableChanged += new Programmer.Screens2.OptimizedRoutingAreaCodeScreen.RelatedIndexChangeCallback(this.areacode_OfficeCodeTableChanged);
			this.areacode.RouteTableChanged += new Programmer.Screens2.OptimizedRoutingAreaCodeScreen.RelatedIndexChangeCallback(this.areacode_RouteTableChanged);
			// 
			// officecode
			// 
			this.officecode.CaptionVisible = true;
			this.officecode.Dock = System.Windows.Forms.DockStyle.Left;
			this.officecode.Location = new System.Drawing.Point(278, 0);
			this.officecode.Name = "officecode";
			this.officecode.Size = new System.Drawing.Size(180, 309);
			this.officecode.TabIndex = 1;
			this.officecode.RouteTableChanged += new Programmer.Screens2.OptimizedRoutingOfficeCodeScreen.RelatedIndexChangeCallback(this.officecode_RouteTableChanged);
			// 
			// routetable
			// 
			this.routetable.CaptionVisible = true;
			this.routetable.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.routetable.Location = new System.Drawing.Point(0, 309);
			this.routetable.Name = "routetable";
			this.routetable.Size = new System.Drawing.Size(472, 99);
			this.routetable.TabIndex = 2;
			// 
			// OptimizedRoutingAreaCodeMasterScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this.officecode);
			this.Controls.Add(this.areacode);
			this.Controls.Add(this.routetable);
			this.Name = "OptimizedRoutingAreaCodeMasterScreen";
			this.Size = new System.Drawing.Size(472, 408);
			this.Controls.SetChildIndex(this.routetable, 0);
			this.Controls.SetChildIndex(this.areacode, 0);
			this.Controls.SetChildIndex(this.officecode, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private void areacode_OfficeCodeTableChanged(object sender,System.Int32 table)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.officecode.TableNumber = table;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void areacode_RouteTableChanged(object sender,System.Int32 table)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// The route table panel has two sources, here and officecode_RouteTableChanged, so
				// the event that fires last decides which table it shows.
				this.routetable.TableNumber = table;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void officecode_RouteTableChanged(object sender,System.Int32 table)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.routetable.TableNumber = table;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

	}
}
