/*
 * Lays out an area code grid and an office code grid side by side above a route table grid, and
 * wires their events so a table number chosen in the area code grid retargets the office code and
 * route grids, and one from the office code grid retargets the route grid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for OptimizedRoutingAreaCodeMasterECS2Screen.
	/// </summary>
	public class OptimizedRoutingAreaCodeMasterECS2Screen : AbstractMasterScreen
	{
		private OptimizedRoutingAreaCodeScreen areacode;
		private OptimizedRoutingOfficeCodeScreen officecode;
		private OptimizedRoutingRouteTblMasterScreen routetable;
		private System.ComponentModel.Container components = null;

		public OptimizedRoutingAreaCodeMasterECS2Screen()
		{
			InitializeComponent();
		}

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Implementation
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.areacode = new OptimizedRoutingAreaCodeScreen();
			this.officecode = new OptimizedRoutingOfficeCodeScreen();
			this.routetable = new OptimizedRoutingRouteTblMasterScreen();
			((System.ComponentModel.ISupportInitialize)(this.areacode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.officecode)).BeginInit();
			this.SuspendLayout();
			// 
			// areacode
			// 
			this.areacode.CaptionVisible = true;
			this.areacode.AllowDrop = true;
			this.areacode.BackgroundColor = System.Drawing.SystemColors.Control;
			this.areacode.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.areacode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.areacode.CaptionText = "Area Code Table";
			this.areacode.DataMember = "";
			this.areacode.Dock = System.Windows.Forms.DockStyle.Left;
			this.areacode.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.areacode.Location = new System.Drawing.Point(0, 0);
			this.areacode.Name = "areacode";
			this.areacode.RowHeaderWidth = 74;
			this.areacode.Size = new System.Drawing.Size(278, 320);
			this.areacode.TabIndex = 0;
			this.areacode.RouteTableChanged+=new OptimizedRoutingAreaCodeScreen.RelatedIndexChangeCallback(areacode_RouteTableChanged);
			this.areacode.OfficeCodeTableChanged+=new OptimizedRoutingAreaCodeScreen.RelatedIndexChangeCallback(areacode_OfficeCodeTableChanged);
			// 
			// officecode
			// 
			this.officecode.CaptionVisible = true;
			this.officecode.AllowDrop = true;
			this.officecode.BackgroundColor = System.Drawing.SystemColors.Control;
			this.officecode.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.officecode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.officecode.DataMember = "";
			this.officecode.Dock = System.Windows.Forms.DockStyle.Left;
			this.officecode.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.officecode.Location = new System.Drawing.Point(278, 0);
			this.officecode.Name = "officecode";
			this.officecode.RowHeaderWidth = 79;
			this.officecode.Size = new System.Drawing.Size(180, 320);
			this.officecode.TabIndex = 1;
			this.officecode.RouteTableChanged+=new OptimizedRoutingOfficeCodeScreen.RelatedIndexChangeCallback(officecode_RouteTableChanged);
			// 
			// routetable
			// 
			this.routetable.CaptionVisible = false;
			this.routetable.AutoScroll = true;
			this.routetable.CaptionText = "Route Table";
			this.routetable.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.routetable.Location = new System.Drawing.Point(0, 320);
			this.routetable.Name = "routetable";
			this.routetable.Size = new System.Drawing.Size(472, 128);
			this.routetable.TabIndex = 2;
			// 
			// OptimizedRoutingAreaCodeMasterECS2Screen
			// 
			this.Controls.Add(this.officecode);
			this.Controls.Add(this.areacode);
			this.Controls.Add(this.routetable);
			this.Name = "OptimizedRoutingAreaCodeMasterECS2Screen";
			this.Size = new System.Drawing.Size(472, 448);
			this.Controls.SetChildIndex(this.routetable, 0);
			this.Controls.SetChildIndex(this.areacode, 0);
			this.Controls.SetChildIndex(this.officecode, 0);
			((System.ComponentModel.ISupportInitialize)(this.areacode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.officecode)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void areacode_OfficeCodeTableChanged(object sender, int table)
		{
			try
			{
				// Shows a wait cursor while TableNumber is assigned; the finally block restores
				// the default cursor even if the assignment throws.
				this.Cursor = Cursors.WaitCursor;
				this.officecode.TableNumber = table;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void areacode_RouteTableChanged(object sender, int table)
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

		private void officecode_RouteTableChanged(object sender, int table)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Both the area code and office code events set this same route grid, so whichever
				// event fires last decides which table it shows.
				this.routetable.TableNumber = table;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		#endregion
	}
}
