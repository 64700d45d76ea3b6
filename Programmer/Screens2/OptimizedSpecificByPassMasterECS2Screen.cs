/*
 * Builds a screen from three docked child screens: the bypass code table on the left, the
 * additional dial table beside it, and the route table along the bottom, which follows the bypass
 * code table through the RouteTableChanged event.
 */
using Programmer.Controls;

namespace Programmer.Screens2 {
    public class OptimizedSpecificByPassMasterECS2Screen : AbstractMasterScreen {
        private OptimizedRoutingSpecificByPassCodeScreen bypasscode;
        private OptimizedRoutingAddDialTableECS2Screen adddialtable;
        private OptimizedRoutingRouteTblMasterScreen routetable;
        private System.ComponentModel.Container components = null;

		public OptimizedSpecificByPassMasterECS2Screen() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
            this.bypasscode = new Programmer.Screens2.OptimizedRoutingSpecificByPassCodeScreen();
            this.adddialtable = new Programmer.Screens2.OptimizedRoutingAddDialTableECS2Screen();
            this.routetable = new Programmer.Screens2.OptimizedRoutingRouteTblMasterScreen();
            ((System.ComponentModel.ISupportInitialize)(this.bypasscode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adddialtable)).BeginInit();
            this.SuspendLayout();
            // 
            // bypasscode
            // 
            this.bypasscode.AllowDrop = true;
            this.bypasscode.BackgroundColor = System.Drawing.SystemColors.Control;
            this.bypasscode.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.bypasscode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.bypasscode.CaptionText = "Specific/Bypass Code Table";
            this.bypasscode.CaptionVisible = true;
            this.bypasscode.DataMember = "";
            this.bypasscode.Dock = System.Windows.Forms.DockStyle.Left;
            this.bypasscode.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.bypasscode.Location = new System.Drawing.Point(0, 0);
            this.bypasscode.Name = "bypasscode";
            this.bypasscode.RowHeaderWidth = 59;
            this.bypasscode.Size = new System.Drawing.Size(320, 312);
            this.bypasscode.TabIndex = 0;
            this.bypasscode.RouteTableChanged += new Programmer.Screens2.OptimizedRoutingSpecificByPassCodeScreen.RelatedIndexChangeCallback(this.bypasscode_RouteTableChanged);
            // 
            // adddialtable
            // 
            this.adddialtable.AllowDrop = true;
            this.adddialtable.AllowSorting = false;
            this.adddialtable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.adddialtable.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.adddialtable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.adddialtable.CaptionText = "Additional Dial Table";
            this.adddialtable.CaptionVisible = true;
            this.adddialtable.DataMember = "";
            this.adddialtable.Dock = System.Windows.Forms.DockStyle.Left;
            this.adddialtable.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.adddialtable.Location = new System.Drawing.Point(320, 0);
            this.adddialtable.Name = "adddialtable";
            this.adddialtable.RowHeaderWidth = 36;
            this.adddialtable.Size = new System.Drawing.Size(264, 312);
            this.adddialtable.TabIndex = 1;
            // 
            // routetable
            // 
            this.routetable.AllowDrop = true;
            this.routetable.AutoScroll = true;
            this.routetable.CaptionText = "Route Table";
            this.routetable.CaptionVisible = false;
            this.routetable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.routetable.Location = new System.Drawing.Point(0, 312);
            this.routetable.Name = "routetable";
            this.routetable.Size = new System.Drawing.Size(608, 128);
            this.routetable.TabIndex = 2;
            // 
            // OptimizedSpecificByPassMasterECS2Screen
            // 
            this.Controls.Add(this.adddialtable);
            this.Controls.Add(this.bypasscode);
            this.Controls.Add(this.routetable);
            this.Name = "OptimizedSpecificByPassMasterECS2Screen";
            this.Size = new System.Drawing.Size(608, 440);
            this.Controls.SetChildIndex(this.routetable, 0);
            this.Controls.SetChildIndex(this.bypasscode, 0);
            this.Controls.SetChildIndex(this.adddialtable, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bypasscode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adddialtable)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// The route table shows whichever table number the bypass code screen reports, so the two
        /// stay in step without the master holding any state.
        /// </summary>
        private void bypasscode_RouteTableChanged(object sender, int table) {
            routetable.TableNumber = table;
        }
    }
}
