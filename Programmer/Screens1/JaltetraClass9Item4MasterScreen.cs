/*
 * Hosts a JaltetraClass9Item4Screen grid below a top panel holding a label and a NumericUpDown
 * picker, and keeps the grid's TrunkLogicalNumber equal to the picker's value.
 * BindNavigationControls relabels the picker from the database and limits it to 1 through
 * MaxTrunks. TextChanged clamps typed text as it arrives. Both TextChanged and ValueChanged push
 * the value to the grid, and Validated clamps once more.
 */
using System;
using System.Windows.Forms;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class JaltetraClass9Item4MasterScreen : AbstractMasterScreen
    {
        private Panel panel1;
        private NumericUpDown trunkLogicalPicker;
        private Label lblLog;
        private JaltetraClass9Item4Screen jaltetraClass9Item4Screen;
        private System.ComponentModel.Container components = null;

        public JaltetraClass9Item4MasterScreen()
        {
            InitializeComponent();
            trunkLogicalPicker.TextChanged += new System.EventHandler(this.nUpDown_TextChanged);
        }

        protected override void BindNavigationControls(Database database)
        {
            // The designer text "Trunk " stays only until this runs; after that the label shows
            // the name of metadata class 11.
            lblLog.Text = database.Metadata.Classes[11].Name;
            trunkLogicalPicker.Minimum = 1;
            // Minimum is 1 and Maximum comes from the database, so the picker never offers zero or
            // a number above the trunk capacity.
            trunkLogicalPicker.Maximum = database.Metadata.Capacity.MaxTrunks;
            trunkLogicalPicker.DecimalPlaces = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is moved to child index 0 last, so WinForms docks the top panel first and the
        /// grid fills the space left under it.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            trunkLogicalPicker = new NumericUpDown();
            lblLog = new Label();
            jaltetraClass9Item4Screen = new JaltetraClass9Item4Screen();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trunkLogicalPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(jaltetraClass9Item4Screen)).BeginInit();
            SuspendLayout();

            panel1.Controls.Add(trunkLogicalPicker);
            panel1.Controls.Add(lblLog);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 21);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(536, 32);
            panel1.TabIndex = 5;

            trunkLogicalPicker.Location = new System.Drawing.Point(136, 8);
            trunkLogicalPicker.Name = "trunkLogicalPicker";
            trunkLogicalPicker.Size = new System.Drawing.Size(56, 20);
            trunkLogicalPicker.TabIndex = 1;
            trunkLogicalPicker.Enter += new System.EventHandler(this.nUpDown_GotFocus);
            trunkLogicalPicker.Validated += new System.EventHandler(this.nUpDown_Validated);
            trunkLogicalPicker.ValueChanged += new System.EventHandler(this.nUpDown_ValueChanged);

            lblLog.Location = new System.Drawing.Point(8, 10);
            lblLog.Name = "lblLog";
            lblLog.Size = new System.Drawing.Size(120, 16);
            lblLog.TabIndex = 0;
            lblLog.Text = "Trunk ";

            jaltetraClass9Item4Screen.AllowDrop = true;
            jaltetraClass9Item4Screen.AllowSorting = false;
            jaltetraClass9Item4Screen.BackgroundColor = System.Drawing.SystemColors.Control;
            jaltetraClass9Item4Screen.DataMember = "";
            jaltetraClass9Item4Screen.Dock = DockStyle.Fill;
            jaltetraClass9Item4Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            jaltetraClass9Item4Screen.Location = new System.Drawing.Point(0, 53);
            jaltetraClass9Item4Screen.Name = "jaltetraClass9Item4Screen";
            jaltetraClass9Item4Screen.RowHeaderWidth = 74;
            jaltetraClass9Item4Screen.Size = new System.Drawing.Size(536, 379);
            jaltetraClass9Item4Screen.TabIndex = 6;

            CaptionText = "’…”Ô\u008D†‘Î‰žISDN’…\u0090M‰Â‹Ç\u0090ü";
            Controls.Add(jaltetraClass9Item4Screen);
            Controls.Add(panel1);
            Name = "JaltetraClass9Item4MasterScreen";
            Size = new System.Drawing.Size(536, 432);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(jaltetraClass9Item4Screen, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(trunkLogicalPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(jaltetraClass9Item4Screen)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Selecting all text on entry means the first keystroke replaces the whole value instead
        /// of appending to it.
        /// </summary>
        private void nUpDown_GotFocus(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var nUpDown = sender as NumericUpDown;
                nUpDown.Select(0, nUpDown.Text.Length);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// If Value has ended up above Maximum, it is pulled back down to Maximum after validation.
        /// </summary>
        private void nUpDown_Validated(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var nUpDown = sender as NumericUpDown;
                if (nUpDown.Value > nUpDown.Maximum) nUpDown.Value = nUpDown.Maximum;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clamps typed text in place. Empty text is left alone, any minus sign resets the text to
        /// Minimum, and a number above Maximum or text longer than Maximum's digits becomes
        /// Maximum. With Maximum 64, typing 70 or 0012 both give "64". Assigning Text raises this
        /// handler again, and the nested call finds the clamped text already within range.
        /// </summary>
        private void nUpDown_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var nUpDown = sender as NumericUpDown;
                if (nUpDown.Text == "") return;
                if (nUpDown.Text.IndexOf('-') >= 0) nUpDown.Text = nUpDown.Minimum.ToString();
                long typed;
                if (!long.TryParse(nUpDown.Text, out typed)) return;
                if (typed > nUpDown.Maximum) nUpDown.Text = nUpDown.Maximum.ToString();
                if (nUpDown.Text.Length > nUpDown.Maximum.ToString().Length) nUpDown.Text = nUpDown.Maximum.ToString();
                // Places the caret after the last character so further typing appends.
                nUpDown.Select(nUpDown.Text.Length, 1);
                jaltetraClass9Item4Screen.TrunkLogicalNumber = (int)trunkLogicalPicker.Value;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every committed value change is forwarded to the grid as an int.
        /// </summary>
        private void nUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                jaltetraClass9Item4Screen.TrunkLogicalNumber = (int)trunkLogicalPicker.Value;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
