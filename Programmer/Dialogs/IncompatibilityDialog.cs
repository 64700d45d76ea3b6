/*
 * Warns that a database file does not match the PELBETRO system, lists the sizes and offers
 * radio-button choices. With the control box turned off and only an OK button, OK is the only way
 * to close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	public class IncompatibilityDialog : Form
	{
		private Label label1;
		private ListView listView1;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private Button accepter;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private System.ComponentModel.Container components = null;

		public IncompatibilityDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each call appends three rows without clearing, so calling it twice duplicates them. Each
		/// count goes into the second ("File") column, and the third column stays empty.
		/// </summary>
		public void SetDisplay(Pelbetro.Data.SystemSize value)
		{
			listView1.Items.Add(new ListViewItem("Ports")).SubItems.Add(value.TotalPortCount.ToString());
			listView1.Items.Add(new ListViewItem("Stations")).SubItems.Add(value.StationCount.ToString());
			listView1.Items.Add(new ListViewItem("Trunks")).SubItems.Add(value.TrunkCount.ToString());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.accepter = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(296, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "The database file is incompatible with the PELBETRO system.";
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1,
									this.columnHeader2,
									this.columnHeader3});
			this.listView1.Location = new System.Drawing.Point(8, 48);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(296, 97);
			this.listView1.TabIndex = 1;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "File";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "PELBETRO System";
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton1.Location = new System.Drawing.Point(8, 168);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(280, 24);
			this.radioButton1.TabIndex = 2;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "&Disable uploads and downloads";
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Location = new System.Drawing.Point(8, 192);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(280, 24);
			this.radioButton2.TabIndex = 3;
			this.radioButton2.Text = "&Convert database file to match the PELBETRO system";
			// 
			// radioButton3
			// 
			this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton3.Location = new System.Drawing.Point(8, 216);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(280, 24);
			this.radioButton3.TabIndex = 4;
			this.radioButton3.Text = "&Open another database file";
			// 
			// radioButton4
			// 
			this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton4.Location = new System.Drawing.Point(8, 240);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(280, 24);
			this.radioButton4.TabIndex = 5;
			this.radioButton4.Text = "Change PELBETRO system &size";
			this.radioButton4.Visible = false;
			// 
			// accepter
			// 
			this.accepter.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.accepter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.accepter.Location = new System.Drawing.Point(232, 296);
			this.accepter.Name = "accepter";
			this.accepter.TabIndex = 6;
			this.accepter.Text = "OK";
			// 
			// IncompatibilityDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(314, 328);
			this.ControlBox = false;
			this.Controls.Add(this.accepter);
			this.Controls.Add(this.radioButton4);
			this.Controls.Add(this.radioButton3);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "IncompatibilityDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Incompatibility Warning";
			this.ResumeLayout(false);
		}		
	}
}
