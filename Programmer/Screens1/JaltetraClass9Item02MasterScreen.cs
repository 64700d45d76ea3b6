/*
 * Shows a link label docked above a table screen and uses its links to choose which table that
 * screen shows. BindNavigationControls rebuilds the links from database metadata, and linkClicked
 * passes the clicked link's index to the child screen.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1 {
	public class JaltetraClass9Item02MasterScreen : AbstractMasterScreen {
		private System.Windows.Forms.LinkLabel linkLabel1;
		private JaltetraClass9Item02Screen jaltetraClass9Item02Screen;
		private System.ComponentModel.Container components;

		public JaltetraClass9Item02MasterScreen() {
			InitializeComponent();
		}

		protected override void BindNavigationControls(Database database) {
			
			foreach (LinkLabel linkLabel in new LinkLabel[] {linkLabel1} ) {
				linkLabel.Links.Clear();
				// The size of the first dimension sets how many links are built.
				int count = database.Metadata.Classes[9].Items[2].Dimensions[0];
				for (int i=0; i<count; i++) {
					// Link i spans two characters starting at i*5, so with three entries the links
					// start at offsets 0, 5 and 10, and each carries i as its data.
					linkLabel.Links.Add(i*5, 2, i);
				}
			}
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.jaltetraClass9Item02Screen = new Programmer.Screens1.JaltetraClass9Item02Screen();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass9Item02Screen)).BeginInit();
			this.SuspendLayout();
			// 
			// linkLabel1
			// 
			this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLabel1.Location = new System.Drawing.Point(0, 0);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(550, 16);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "1    2";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
			// 
			// jaltetraClass9Item02Screen
			// 
			this.jaltetraClass9Item02Screen.CaptionVisible = true;
			this.jaltetraClass9Item02Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraClass9Item02Screen.Location = new System.Drawing.Point(0, 16);
			this.jaltetraClass9Item02Screen.Name = "jaltetraClass9Item02Screen";
			this.jaltetraClass9Item02Screen.Size = new System.Drawing.Size(550, 284);
			this.jaltetraClass9Item02Screen.TabIndex = 1;
			// 
			// JaltetraClass9Item02MasterScreen
			// 
			this.Controls.Add(this.jaltetraClass9Item02Screen);
			this.Controls.Add(this.linkLabel1);
			this.Name = "JaltetraClass9Item02MasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.linkLabel1, 0);
			this.Controls.SetChildIndex(this.jaltetraClass9Item02Screen, 0);
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass9Item02Screen)).EndInit();
			this.ResumeLayout(false);

		}

		private void linkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				// The finally block restores the cursor even if setting the index throws.
				jaltetraClass9Item02Screen.TableIndex = (int)e.Link.LinkData;
			} finally {
				this.Cursor = Cursors.Default;
			}
		}
	}
}
