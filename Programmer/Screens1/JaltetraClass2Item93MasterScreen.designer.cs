namespace Programmer.Screens1
{
	partial class JaltetraClass2Item93MasterScreen
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.jaltetraClass2Item93Screen = new JaltetraClass2Item93Screen();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item93Screen)).BeginInit();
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
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
			// 
			// jaltetraClass2Item93Screen
			// 
			this.jaltetraClass2Item93Screen.CaptionVisible = true;
			this.jaltetraClass2Item93Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraClass2Item93Screen.Location = new System.Drawing.Point(0, 16);
			this.jaltetraClass2Item93Screen.Name = "jaltetraClass2Item93Screen";
			this.jaltetraClass2Item93Screen.Size = new System.Drawing.Size(550, 284);
			this.jaltetraClass2Item93Screen.TabIndex = 1;
			// 
			// JaltetraClass2Item93MasterScreen
			// 
			this.Controls.Add(this.jaltetraClass2Item93Screen);
			this.Controls.Add(this.linkLabel1);
			this.Name = "JaltetraClass2Item93MasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.linkLabel1, 0);
			this.Controls.SetChildIndex(this.jaltetraClass2Item93Screen, 0);
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item93Screen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.LinkLabel linkLabel1;
		private JaltetraClass2Item93Screen jaltetraClass2Item93Screen;
	}
}
