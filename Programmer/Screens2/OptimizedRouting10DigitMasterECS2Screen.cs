/*
 * Shows a master grid filling the screen above a bottom-docked route table, and keeps the table in
 * step with the master. When the master raises its route-table or route-class change events, each
 * handler passes the new number to the route table under a wait cursor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for OptimizedRouting10DigitMasterECS2Screen.
	/// </summary>
	public class OptimizedRouting10DigitMasterECS2Screen : Programmer.Controls.AbstractMasterScreen
	{
		private OptimizedRouting1715_2MasterECS2Screen _1715Master;
		private OptimizedRoutingRouteTblECS2Screen routetable;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OptimizedRouting10DigitMasterECS2Screen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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


		private void InitializeComponent()
		{
			this._1715Master = new OptimizedRouting1715_2MasterECS2Screen();
			this.routetable = new OptimizedRoutingRouteTblECS2Screen();
			this.SuspendLayout();
			// 
			// _1715Master
			// 
			this._1715Master.AllowDrop = true;
			this._1715Master.AutoScroll = true;
			this._1715Master.CaptionText = "Local Area Code Table";
			this._1715Master.CaptionVisible = false;
			this._1715Master.Dock = System.Windows.Forms.DockStyle.Fill;
			this._1715Master.Location = new System.Drawing.Point(0, 0);
			this._1715Master.Name = "_1715Master";
			this._1715Master.Size = new System.Drawing.Size(628, 280);
			this._1715Master.TabIndex = 0;
			this._1715Master.RouteTableChanged += new Programmer.Screens2.OptimizedRouting1715_2MasterECS2Screen.RelatedIndexChangeCallback(this._1715Master_RouteTableChanged);
			this._1715Master.RouteClassChanged += new Programmer.Screens2.OptimizedRouting1715_2MasterECS2Screen.RelatedIndexRouteClassChangeCallback(this._1715Master_RouteClassChanged);
			// 
			// routetable
			//
			this.routetable.CaptionText = "";
			this.routetable.CaptionVisible = true;
			this.routetable.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.routetable.Location = new System.Drawing.Point(0, 280);
			this.routetable.Name = "routetable";
			this.routetable.Size = new System.Drawing.Size(488, 128);
			this.routetable.TabIndex = 1;

			// OptimizedRouting10DigitMasterECS2Screen
			// 
			this.Controls.Add(this._1715Master);
			this.Controls.Add(this.routetable);
			this.Name = "OptimizedRouting10DigitMasterECS2Screen";
			this.Size = new System.Drawing.Size(488, 408);
			this.Controls.SetChildIndex(this.routetable, 0);
			this.Controls.SetChildIndex(this._1715Master, 0);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The finally block restores the default cursor even if setting TableNumber throws.
		/// </summary>
		private void _1715Master_RouteTableChanged(	object sender,  int table)
		{
			try 
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				this.routetable.TableNumber = table;
			}
			finally 
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private void _1715Master_RouteClassChanged( object sender,  int routeClassID)
		{
			try 
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// Mirrors the table handler, passing the reported route class instead of the table
				// number.
				this.routetable.ClassNumber = routeClassID;
			}
			finally 
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
	}
}
