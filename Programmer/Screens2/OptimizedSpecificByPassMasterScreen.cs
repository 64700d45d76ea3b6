/*
 * Arranges a bypass code grid and an added-dial table side by side along the left, with a route
 * table docked along the bottom. Each RouteTableChanged event from the bypass code grid is
 * forwarded to the route table's TableNumber; the added-dial table receives no events from this
 * screen.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for OptimizedSpecificByPassMasterScreen.
	/// </summary>
	public class OptimizedSpecificByPassMasterScreen : AbstractMasterScreen
	{
		private OptimizedRoutingSpecificByPassCodeScreen bypasscode; 
		private OptimizedRoutingAddDialTableScreen adddialtable;
		private OptimizedRoutingRouteTblScreen routetable;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OptimizedSpecificByPassMasterScreen()
		{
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
			this.bypasscode = new Programmer.Screens2.OptimizedRoutingSpecificByPassCodeScreen();
			this.adddialtable = new Programmer.Screens2.OptimizedRoutingAddDialTableScreen();
			this.routetable = new Programmer.Screens2.OptimizedRoutingRouteTblScreen();
			this.SuspendLayout();
			// 
			// bypasscode
			// 
			this.bypasscode.CaptionVisible = true;
			this.bypasscode.Dock = System.Windows.Forms.DockStyle.Left;
			this.bypasscode.Location = new System.Drawing.Point(0, 0);
			this.bypasscode.Name = "bypasscode";
			this.bypasscode.Size = new System.Drawing.Size(328, 293);
			this.bypasscode.TabIndex = 0;
			this.bypasscode.RouteTableChanged += new Programmer.Screens2.OptimizedRoutingSpecificByPassCodeScreen.RelatedIndexChangeCallback(this.bypasscode_RouteTableChanged);
			// 
			// adddialtable
			// 
			this.adddialtable.CaptionVisible = true;
			this.adddialtable.Dock = System.Windows.Forms.DockStyle.Left;
			this.adddialtable.Location = new System.Drawing.Point(328, 0);
			this.adddialtable.Name = "adddialtable";
			this.adddialtable.Size = new System.Drawing.Size(200, 293);
			this.adddialtable.TabIndex = 1;
			// 
			// routetable
			// 
			this.routetable.CaptionVisible = true;
			this.routetable.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.routetable.Location = new System.Drawing.Point(0, 293);
			this.routetable.Name = "routetable";
			this.routetable.Size = new System.Drawing.Size(528, 99);
			this.routetable.TabIndex = 2;
			// 
			// OptimizedSpecificByPassMasterScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this.adddialtable);
			this.Controls.Add(this.bypasscode);
			this.Controls.Add(this.routetable);
			this.Name = "OptimizedSpecificByPassMasterScreen";
			this.Size = new System.Drawing.Size(488, 392);
			this.Controls.SetChildIndex(this.routetable, 0);
			this.Controls.SetChildIndex(this.bypasscode, 0);
			this.Controls.SetChildIndex(this.adddialtable, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private void bypasscode_RouteTableChanged(object sender, int table)
		{
			// No wait cursor is set here, so any delay inside the TableNumber setter shows the
			// normal cursor.
			this.routetable.TableNumber = table;
		}
	}
}
