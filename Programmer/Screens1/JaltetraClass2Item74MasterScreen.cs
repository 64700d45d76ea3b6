using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Programmer.Screens1
{
	public class JaltetraClass2Item74MasterScreen : Programmer.Controls.AbstractMasterScreen
	{
		private System.Windows.Forms.LinkLabel linkLabel1;
		private JaltetraClass2Item74Screen jaltetraClass2Item74Screen;
		private System.ComponentModel.Container components = null;

		public JaltetraClass2Item74MasterScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void BindNavigationControls(Pelbetro.DB.Database database)
		{
			foreach (LinkLabel linkLabel in new LinkLabel[] {linkLabel1})
			{
				// Existing links are cleared first so that binding again does not add a second set
				// of links.
				linkLabel.Links.Clear();
				int count = database.Metadata.Classes[2].Items[74].Dimensions[0];
				// Link i starts at character i*5 and spans two characters, with i as its LinkData;
				// with the designer text "1    2    3", i = 2 starts at offset 10, the "3".
				for (int i = 0; i < count; i++)
					linkLabel.Links.Add(i * 5, 2, i);
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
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
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.jaltetraClass2Item74Screen = new Programmer.Screens1.JaltetraClass2Item74Screen();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item74Screen)).BeginInit();
			this.SuspendLayout();
			// 
			// linkLabel1
			// 
			this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLabel1.Location = new System.Drawing.Point(0, 21);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(550, 16);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "1    2    3";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
			// 
			// jaltetraClass2Item74Screen
			// 
			this.jaltetraClass2Item74Screen.CaptionVisible = true;
			this.jaltetraClass2Item74Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraClass2Item74Screen.Location = new System.Drawing.Point(0, 37);
			this.jaltetraClass2Item74Screen.Name = "jaltetraClass2Item74Screen";
			this.jaltetraClass2Item74Screen.Size = new System.Drawing.Size(550, 263);
			this.jaltetraClass2Item74Screen.TabIndex = 1;
			// 
			// JaltetraClass2Item74MasterScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this.jaltetraClass2Item74Screen);
			this.Controls.Add(this.linkLabel1);
			this.Name = "JaltetraClass2Item74MasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.linkLabel1, 0);
			this.Controls.SetChildIndex(this.jaltetraClass2Item74Screen, 0);
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item74Screen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void linkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// LinkData is the index stored when the links were bound, so clicking the third
				// link sets TableIndex to 2.
				jaltetraClass2Item74Screen.TableIndex = (int) e.Link.LinkData;
			}
			finally
			{
				// This runs in finally, so the cursor is restored even if setting TableIndex
				// throws.
				Cursor = Cursors.Default;
			}
		}
	}
}
