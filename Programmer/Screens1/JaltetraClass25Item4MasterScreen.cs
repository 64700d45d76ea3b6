/*
 * Puts a trunk-number selector above a JaltetraClass25Item4Screen grid and pushes the selected
 * number into the grid's TrunkLogicalNumber. BindNavigationControls sets the caption from the
 * database metadata and limits the selector to 1 through MaxTrunks. Text edits and committed value
 * changes both forward to the grid, so the grid follows each keystroke as well as the spin
 * buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens1
{
	public class JaltetraClass25Item4MasterScreen : AbstractMasterScreen
	{
	    private Panel panel1;
	    private NumericUpDown nUpDownLog;
	    private Label lblLog;
	    private JaltetraClass25Item4Screen jaltetraClass25Item4Screen;
		private Container components = null;
        
		public JaltetraClass25Item4MasterScreen() {
			InitializeComponent();
			// TextChanged is wired here rather than in InitializeComponent, so typed digits reach
			// the grid before the control commits its Value.
			nUpDownLog.TextChanged += nUpDown_TextChanged;
		}

		protected override void BindNavigationControls(Database database) {
			CaptionText = database[new Key(25, 4)].Metadata.FirstField.Name;
			nUpDownLog.Minimum = 1;
			// The upper bound comes from database capacity, so it is known only after a database
			// is bound.
			nUpDownLog.Maximum = database.Metadata.Capacity.MaxTrunks;
			nUpDownLog.DecimalPlaces = 0;
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
            this.lblLog = new System.Windows.Forms.Label();
            this.jaltetraClass25Item4Screen = new Programmer.Screens1.JaltetraClass25Item4Screen();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jaltetraClass25Item4Screen)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nUpDownLog);
            this.panel1.Controls.Add(this.lblLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 32);
            this.panel1.TabIndex = 5;
            // 
            // nUpDownLog
            // 
            this.nUpDownLog.Location = new System.Drawing.Point(100, 8);
            this.nUpDownLog.Name = "nUpDownLog";
            this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
            this.nUpDownLog.TabIndex = 1;
            this.nUpDownLog.Enter += new System.EventHandler(this.nUpDown_GotFocus);
            this.nUpDownLog.Validated += new System.EventHandler(this.nUpDown_Validated);
            this.nUpDownLog.ValueChanged += new System.EventHandler(this.nUpDown_ValueChanged);
            // 
            // lblLog
            // 
            this.lblLog.Location = new System.Drawing.Point(8, 10);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(88, 16);
            this.lblLog.TabIndex = 0;
            this.lblLog.Text = "Trunk Log. No.";
            // 
            // jaltetraClass25Item4Screen
            // 
            this.jaltetraClass25Item4Screen.AllowDrop = true;
            this.jaltetraClass25Item4Screen.AllowSorting = false;
            this.jaltetraClass25Item4Screen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.jaltetraClass25Item4Screen.DataMember = "";
            this.jaltetraClass25Item4Screen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jaltetraClass25Item4Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.jaltetraClass25Item4Screen.Location = new System.Drawing.Point(0, 53);
            this.jaltetraClass25Item4Screen.Name = "jaltetraClass25Item4Screen";
            this.jaltetraClass25Item4Screen.RowHeaderWidth = 74;
            this.jaltetraClass25Item4Screen.Size = new System.Drawing.Size(536, 3725);
            this.jaltetraClass25Item4Screen.TabIndex = 6;
            // 
            // JaltetraClass25Item4MasterScreen
            // 
            this.CaptionText = "Class 25 Item 4";
            this.Controls.Add(this.jaltetraClass25Item4Screen);
            this.Controls.Add(this.panel1);
            this.Name = "JaltetraClass25Item4MasterScreen";
            this.Size = new System.Drawing.Size(536, 432);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.jaltetraClass25Item4Screen, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jaltetraClass25Item4Screen)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

        #region Event handlers
        private void nUpDown_GotFocus (object sender, EventArgs e) {
			// Selecting all the text on entry lets the next keystroke replace the old number
			// instead of appending to it.
			Cursor = Cursors.WaitCursor;
			try {
				NumericUpDown nUpDown = sender as NumericUpDown;
				nUpDown.Select(0, nUpDown.Text.Length);
			}
			finally {
				Cursor = Cursors.Default;
			}
		}
        
		private void nUpDown_Validated(object sender, EventArgs e) {
			Cursor = Cursors.WaitCursor;
			try {
				NumericUpDown nUpDown = sender as NumericUpDown;
				if (nUpDown.Value > nUpDown.Maximum) {
					nUpDown.Value = nUpDown.Maximum;
				}
			}
			finally {
				Cursor = Cursors.Default;
			}
		}

		private void nUpDown_TextChanged(object sender, EventArgs e) {
			Cursor = Cursors.WaitCursor;
			try {
				NumericUpDown nUpDown = sender as NumericUpDown;
				// A cleared field is left alone, so the grid keeps its last trunk number.
				if (nUpDown.Text == "") {
					return;
				}
				// Any minus sign resets the text to Minimum, which is "1".
				if (nUpDown.Text.IndexOf('-') >= 0) {
					nUpDown.Text = nUpDown.Minimum.ToString();
				}
				long typed;
				// Text that does not parse as a long stops here, before clamping and before the
				// grid is updated.
				if (!long.TryParse(nUpDown.Text, out typed)) {
					return;
				}
				// For example, with a Maximum of 64, typing 99 becomes "64".
				if (typed > nUpDown.Maximum) {
					nUpDown.Text = nUpDown.Maximum.ToString();
				}
				// This catches padded input that passes the value check: "0064" parses to 64,
				// which is not above 64, but it has 4 characters against 2, so it becomes "64".
				if (nUpDown.Text.Length > nUpDown.Maximum.ToString().Length) {
					nUpDown.Text = nUpDown.Maximum.ToString();
				}
				// Setting Text moves the caret, so this puts it back at the end for further
				// typing.
				nUpDown.Select(nUpDown.Text.Length, 1);
				jaltetraClass25Item4Screen.TrunkLogicalNumber = (int)nUpDownLog.Value;
			}
			finally {
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Covers spin-button and programmatic changes, which do not go through the text handler.
		/// </summary>
		private void nUpDown_ValueChanged(object sender, EventArgs e) {
			Cursor = Cursors.WaitCursor;
			try {
				jaltetraClass25Item4Screen.TrunkLogicalNumber = (int)nUpDownLog.Value;
			}
			finally {
				Cursor = Cursors.Default;
			}
		}
        #endregion
	}
}
