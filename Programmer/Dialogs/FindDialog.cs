/*
 * Offers a search term box, prefilled with earlier terms, and reports each search through the
 * onFind event rather than searching itself. Find raises the event with start true and Find Next
 * with start false. NextEnabled can be set from outside and swaps which of the two buttons is
 * enabled. Editing the term turns Find Next off again, so a changed term begins with Find. F3 is
 * caught through KeyPreview and clicks Find Next.
 */
using System;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Summary description for FindDialog.
	/// </summary>
	public class FindDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbFindData;
		private System.Windows.Forms.Button btnFind;
		private System.Windows.Forms.Button btnFindNext;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every entry in myAL must be a string; the foreach cast throws for any other type.
		/// </summary>
		public FindDialog(System.Collections.IList myAL)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			foreach(string s in myAL)
				this.cmbFindData.Items.Add(s);

			this.cmbFindData.TextChanged += new System.EventHandler(this.cmbFindData_TextChanged);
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FindDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.cmbFindData = new System.Windows.Forms.ComboBox();
			this.btnFind = new System.Windows.Forms.Button();
			this.btnFindNext = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Find what:";
			// 
			// cmbFindData
			// 
			this.cmbFindData.Location = new System.Drawing.Point(72, 8);
			this.cmbFindData.Name = "cmbFindData";
			this.cmbFindData.Size = new System.Drawing.Size(216, 21);
			this.cmbFindData.TabIndex = 1;
			// 
			// btnFind
			// 
			this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFind.Location = new System.Drawing.Point(128, 40);
			this.btnFind.Name = "btnFind";
			this.btnFind.TabIndex = 2;
			this.btnFind.Text = "Find";
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// btnFindNext
			// 
			this.btnFindNext.Enabled = false;
			this.btnFindNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFindNext.Location = new System.Drawing.Point(208, 40);
			this.btnFindNext.Name = "btnFindNext";
			this.btnFindNext.TabIndex = 3;
			this.btnFindNext.Text = "Find Next";
			this.btnFindNext.Click += new System.EventHandler(this.btnFindNext_Click);
			// 
			// FindDialog
			// 
			this.AcceptButton = this.btnFind;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(296, 69);
			this.Controls.Add(this.btnFindNext);
			this.Controls.Add(this.btnFind);
			this.Controls.Add(this.cmbFindData);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Find";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FindScreen_KeyUp);
			this.ResumeLayout(false);

		}
		#endregion

		public bool NextEnabled
		{
			get
			{
				return this.btnFindNext.Enabled;
			}
			set
			{
				this.btnFindNext.Enabled = value;
				// Exactly one button is enabled at a time: true enables Find Next and disables
				// Find, and false does the reverse.
				this.btnFind.Enabled = !value;
			}
		}

		public event OnFind onFind;
		/// <summary>
		/// data is the combo box text and is never empty.
		/// </summary>
		public delegate void OnFind(FindDialog sender, string data, bool start);
			
		private void btnFind_Click(object sender, System.EventArgs e)
		{
			// Nothing happens when no handler is attached or the term is empty.
			if(onFind != null && cmbFindData.Text != "")
				onFind(this, cmbFindData.Text, true);
		}

		private void btnFindNext_Click(object sender, System.EventArgs e)
		{
			if(onFind != null && cmbFindData.Text != "")
				onFind(this, cmbFindData.Text, false);
		}

		private void cmbFindData_TextChanged(object sender, System.EventArgs e)
		{
			this.NextEnabled = false;
		}

		private void FindScreen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// PerformClick does nothing while Find Next is disabled, so F3 has no effect until
			// NextEnabled is true.
			if(e.KeyCode == System.Windows.Forms.Keys.F3)
				this.btnFindNext.PerformClick();
		}
	}
}
