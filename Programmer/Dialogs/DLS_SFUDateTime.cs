/*
 * A modal dialog that collects a delayed execution date and time plus three system-command
 * options. The constructor builds two metadata-described elements, binds their first fields to the
 * mask boxes, prefills the current date and time, and loads code/name pairs into the combo boxes.
 * On OK the box texts are written into the elements, after which callers read Value, GetDateTime
 * or GetSFU; GetDateTime reads element bytes, so it reflects only what OK stored.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Dialogs
{
	public class DLS_SFUDateTime : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panel1;
		private Programmer.Controls.MaskFieldBox timeBox;
		private Programmer.Controls.MaskFieldBox dateBox;
		private System.Windows.Forms.GroupBox gbDLS;
		private System.Windows.Forms.GroupBox gbSFU;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbFileSource;
		private System.Windows.Forms.ComboBox cmbDBFile;
		private System.Windows.Forms.ComboBox cmbPhaseMode;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Index 0 holds the date element (key 3,2) and index 1 the time element (key 3,1).
		/// </summary>
		private readonly Element[] _value = new Element[2];

		public DLS_SFUDateTime(DatabaseMetadata dm)
		{
			InitializeComponent();
			// Buffer length is the metadata bit count divided by 8; integer division drops any
			// leftover bits.
			_value[0] = new Element(new Key(3, 2), new byte[dm[3][2].ElementBitCount / 8], dm[new Key(3, 2)]);
			_value[1] = new Element(new Key(3, 1), new byte[dm[3][1].ElementBitCount / 8], dm[new Key(3, 1)]);
			dateBox.Metadata = _value[0].Metadata.FirstField;
			timeBox.Metadata = _value[1].Metadata.FirstField;
			// United Kingdom databases get day-first date text, all others month-first, matching
			// the year/month/day byte order GetDateTime expects.
			if (dm.Version.Country == CountryCode.UNITED_KINGDOM)
				dateBox.Text = DateTime.Now.ToString("dd/MM/yy");
			else
				dateBox.Text = DateTime.Now.ToString("MM/dd/yy");
			timeBox.Text = DateTime.Now.ToString("HH:mm");

			var al = new ArrayList(3);
			al.Add(new SFUName("Program", 0));
			al.Add(new SFUName("System Database", 1));
			al.Add(new SFUName("Both", 2));
			cmbFileSource.Items.Clear();
			cmbFileSource.DataSource = al;
			cmbFileSource.DisplayMember = "Name";
			cmbFileSource.ValueMember = "Code";
			// Selection is by code through ValueMember, so 0 picks the first entry.
			cmbFileSource.SelectedValue = 0;

			al = new ArrayList(2);
			al.Add(new SFUName("Master", 0));
			al.Add(new SFUName("Backup", 1));
			cmbDBFile.Items.Clear();
			cmbDBFile.DataSource = al;
			cmbDBFile.DisplayMember = "Name";
			cmbDBFile.ValueMember = "Code";
			cmbDBFile.SelectedValue = 0;

			al = new ArrayList(2);
			al.Add(new SFUName("Do Not Resume update in Phase 2", 0));
			al.Add(new SFUName("Resume update in Phase 2", 1));
			cmbPhaseMode.Items.Clear();
			cmbPhaseMode.DataSource = al;
			cmbPhaseMode.DisplayMember = "Name";
			cmbPhaseMode.ValueMember = "Code";
			cmbPhaseMode.SelectedValue = 0;
		}

		public string GetSFU()
		{
			// With the default selections this yields "SFU 0,0,0".
			return string.Format("SFU {0},{1},{2}", cmbFileSource.SelectedValue, cmbDBFile.SelectedValue, cmbPhaseMode.SelectedValue);
		}

		public string GetDateTime()
		{
			// The year byte's hex digits are read as decimal, so 0x24 becomes 24 + 2000 = 2024;
			// the other bytes print as two hex digits, so 0x09 shows as 09.
			return string.Format("{0}-{1:X2}-{2:X2},{3:X2}:{4:X2}",
				int.Parse(string.Format("{0:X}", _value[0].Binary[0])) + 2000, _value[0].Binary[1], _value[0].Binary[2], _value[1].Binary[0], _value[1].Binary[1]);
		}

		public Element[] Value
		{
			get { return _value; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.timeBox = new Programmer.Controls.MaskFieldBox();
			this.dateBox = new Programmer.Controls.MaskFieldBox();
			this.gbDLS = new System.Windows.Forms.GroupBox();
			this.gbSFU = new System.Windows.Forms.GroupBox();
			this.cmbPhaseMode = new System.Windows.Forms.ComboBox();
			this.cmbDBFile = new System.Windows.Forms.ComboBox();
			this.cmbFileSource = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.gbDLS.SuspendLayout();
			this.gbSFU.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(144, 194);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(229, 194);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.timeBox);
			this.panel1.Controls.Add(this.dateBox);
			this.panel1.Location = new System.Drawing.Point(8, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(209, 56);
			this.panel1.TabIndex = 8;
			// 
			// timeBox
			// 
			this.timeBox.AllowDrop = true;
			this.timeBox.BoxEnabled = true;
			this.timeBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.timeBox.LabelEnabled = true;
			this.timeBox.LabelText = "label area";
			this.timeBox.LabelVisible = true;
			this.timeBox.LabelWidth = 120;
			this.timeBox.Location = new System.Drawing.Point(8, 32);
			this.timeBox.Name = "timeBox";
			this.timeBox.Size = new System.Drawing.Size(192, 20);
			this.timeBox.TabIndex = 10;
			// 
			// dateBox
			// 
			this.dateBox.AllowDrop = true;
			this.dateBox.BoxEnabled = true;
			this.dateBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.dateBox.LabelEnabled = true;
			this.dateBox.LabelText = "label area";
			this.dateBox.LabelVisible = true;
			this.dateBox.LabelWidth = 120;
			this.dateBox.Location = new System.Drawing.Point(8, 8);
			this.dateBox.Name = "dateBox";
			this.dateBox.Size = new System.Drawing.Size(192, 20);
			this.dateBox.TabIndex = 9;
			// 
			// gbDLS
			// 
			this.gbDLS.Controls.Add(this.panel1);
			this.gbDLS.Location = new System.Drawing.Point(2, 0);
			this.gbDLS.Name = "gbDLS";
			this.gbDLS.Size = new System.Drawing.Size(224, 80);
			this.gbDLS.TabIndex = 9;
			this.gbDLS.TabStop = false;
			this.gbDLS.Text = "Delayed Execution Time";
			// 
			// gbSFU
			// 
			this.gbSFU.Controls.Add(this.cmbPhaseMode);
			this.gbSFU.Controls.Add(this.cmbDBFile);
			this.gbSFU.Controls.Add(this.cmbFileSource);
			this.gbSFU.Controls.Add(this.label3);
			this.gbSFU.Controls.Add(this.label2);
			this.gbSFU.Controls.Add(this.label1);
			this.gbSFU.Location = new System.Drawing.Point(2, 81);
			this.gbSFU.Name = "gbSFU";
			this.gbSFU.Size = new System.Drawing.Size(302, 108);
			this.gbSFU.TabIndex = 10;
			this.gbSFU.TabStop = false;
			this.gbSFU.Text = "System Command";
			// 
			// cmbPhaseMode
			// 
			this.cmbPhaseMode.Location = new System.Drawing.Point(96, 78);
			this.cmbPhaseMode.Name = "cmbPhaseMode";
			this.cmbPhaseMode.Size = new System.Drawing.Size(200, 21);
			this.cmbPhaseMode.TabIndex = 5;
			// 
			// cmbDBFile
			// 
			this.cmbDBFile.Location = new System.Drawing.Point(96, 48);
			this.cmbDBFile.Name = "cmbDBFile";
			this.cmbDBFile.Size = new System.Drawing.Size(152, 21);
			this.cmbDBFile.TabIndex = 4;
			// 
			// cmbFileSource
			// 
			this.cmbFileSource.Location = new System.Drawing.Point(96, 16);
			this.cmbFileSource.Name = "cmbFileSource";
			this.cmbFileSource.Size = new System.Drawing.Size(152, 21);
			this.cmbFileSource.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 23);
			this.label3.TabIndex = 2;
			this.label3.Text = "Phase Mode:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 23);
			this.label2.TabIndex = 1;
			this.label2.Text = "DB File Type:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "File Source:";
			// 
			// DLS_SFUDateTime
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(306, 223);
			this.Controls.Add(this.gbSFU);
			this.Controls.Add(this.gbDLS);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DLS_SFUDateTime";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Delayed System Command Execution";
			this.panel1.ResumeLayout(false);
			this.gbDLS.ResumeLayout(false);
			this.gbSFU.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// btnOK carries DialogResult.OK, so these stores run before the dialog closes; Cancel
			// leaves the elements with their zeroed buffers.
			_value[0][0] = dateBox.Text;
			_value[1][0] = timeBox.Text;
		}
	}
}
