/*
 * Shows a row of numbered links over a grid; binding makes one link per table in the item's first
 * dimension, and a click switches the grid to that table.
 */
namespace Programmer.Screens1
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class JaltetraClass2Item78MasterScreen : Programmer.Controls.AbstractMasterScreen
	{
		private System.Windows.Forms.LinkLabel linkLabel1;
		private Programmer.Screens1.JaltetraClass2Item78GridScreen jaltetraClass2Item78GridScreen;
		private System.ComponentModel.Container components = null;

		public JaltetraClass2Item78MasterScreen()
		{
			InitializeComponent();
		}

		protected override void BindNavigationControls(Pelbetro.DB.Database database)
		{
			foreach(LinkLabel linkLabel in new LinkLabel[]{linkLabel1})
			{
				linkLabel.Links.Clear();
				int tableCount = database.Metadata.Classes[2].Items[78].Dimensions[0];
				for(int i=0;i<tableCount;i++)
				{
					// Each link spans two characters from offset 5*i, matching the label's
					// five-character spacing; i=2 gives offset 10, the "3".
					linkLabel.Links.Add(5*i, 2, i);
				}
			}
		}

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.jaltetraClass2Item78GridScreen = new Programmer.Screens1.JaltetraClass2Item78GridScreen();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item78GridScreen)).BeginInit();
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
			this.linkLabel1.Text = "1    2    3    4";
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkClicked);

			// 
			// jaltetraClass2Item78GridScreen
			//
			this.jaltetraClass2Item78GridScreen.CaptionVisible = true;
			this.jaltetraClass2Item78GridScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraClass2Item78GridScreen.Location = new System.Drawing.Point(0, 16);
			this.jaltetraClass2Item78GridScreen.Name = "jaltetraClass2Item78GridScreen";
			this.jaltetraClass2Item78GridScreen.Size = new System.Drawing.Size(550, 284);
			this.jaltetraClass2Item78GridScreen.TabIndex = 1;

			// 
			// JaltetraClass2Item78MasterScreen
			// 
			this.Controls.Add(this.jaltetraClass2Item78GridScreen);
			this.Controls.Add(this.linkLabel1);
			this.Name = "JaltetraClass2Item78MasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.linkLabel1, 0);
			this.Controls.SetChildIndex(this.jaltetraClass2Item78GridScreen, 0);
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item78GridScreen)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void linkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// LinkData is the zero-based index stored at binding; finally restores the cursor
				// even if setting it throws.
				this.jaltetraClass2Item78GridScreen.TableIndex = (int)e.Link.LinkData;;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}
}
