/*
 * Lets the user pick a station logical number with a numeric box and shows that station in the
 * embedded Station29ItemScreen. The box and the item screen stay in step both ways. Typing and
 * value changes push the number to the item screen, and the item screen's
 * StationLogicalNumberChanged event writes it back to the box. The box keeps the control's default
 * range until BindNavigationControls sets it from the database.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

using Programmer;

namespace Programmer.Screens1
{
    public class Station29MasterScreen : AbstractMasterScreen
    {
        private Panel panel1;
        private NumericUpDown nUpDownLog;
        private Label lblLog;
        private Station29ItemScreen station29ItemScreen;
        private System.ComponentModel.Container components = null;

        public Station29MasterScreen()
        {
            InitializeComponent();

            // Hooking TextChanged lets the item screen follow each keystroke, not only the
            // committed values that raise ValueChanged.
            nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
        }

        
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
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
            this.lblLog = new System.Windows.Forms.Label();
            this.station29ItemScreen = new Programmer.Screens1.Station29ItemScreen();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.station29ItemScreen)).BeginInit();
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
            this.lblLog.Text = "Station Log. No.";
            // 
            // station29ItemScreen
            // 
            this.station29ItemScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.station29ItemScreen.Location = new System.Drawing.Point(0, 53);
            this.station29ItemScreen.Name = "station29ItemScreen";
            this.station29ItemScreen.Size = new System.Drawing.Size(536, 379);
            this.station29ItemScreen.TabIndex = 6;
            this.station29ItemScreen.StationLogicalNumberChanged += new System.EventHandler(this.station29ItemScreen_StationLogicalNumberChanged);
            // 
            // Station29MasterScreen
            // 
            this.CaptionText = "Class 10 Item 29";
            this.Controls.Add(this.station29ItemScreen);
            this.Controls.Add(this.panel1);
            this.Name = "Station29MasterScreen";
            this.Size = new System.Drawing.Size(536, 432);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.station29ItemScreen, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.station29ItemScreen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Limits the box to whole numbers from 1 to the database's MaxStations.
        /// </summary>
        protected override void BindNavigationControls(Database database)
        {
            nUpDownLog.Minimum = 1;
            nUpDownLog.Maximum = database.Metadata.Capacity.MaxStations;
            nUpDownLog.DecimalPlaces = 0;
        }

        /// <summary>
        /// Setting Text inside this handler raises TextChanged again, and that second pass finds
        /// the text in range and stops. Example with Maximum 250: "999" parses above 250 and
        /// becomes "250". A 22-digit entry fails to parse but is longer than "250", so it also
        /// becomes "250".
        /// </summary>
        private void nUpDown_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                NumericUpDown nUpDown = sender as NumericUpDown;
                if (nUpDown.Text == "") return;

                // Any minus sign resets the text to Minimum, so negative entries never reach the
                // item screen.
                if (nUpDown.Text.IndexOf('-') >= 0) nUpDown.Text = nUpDown.Minimum.ToString();
                // Clamps before the length check; input that is not numeric or is too long for a
                // long is skipped here and left to the length check.
                long parsed;
                if (long.TryParse(nUpDown.Text, out parsed) && parsed > nUpDown.Maximum) nUpDown.Text = nUpDown.Maximum.ToString();
                if (nUpDown.Text.Length > nUpDown.Maximum.ToString().Length) nUpDown.Text = nUpDown.Maximum.ToString();
                // Puts the caret after the last character so further typing appends to the number.
                nUpDown.Select(nUpDown.Text.Length, 1);
               
                station29ItemScreen.StationLogicalNumber = (Int32)nUpDownLog.Value;
            }
            finally { this.Cursor = Cursors.Default; }
        }
        
        private void nUpDown_Validated(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                NumericUpDown nUpDown = sender as NumericUpDown;
                if (nUpDown.Value > nUpDown.Maximum) nUpDown.Value = nUpDown.Maximum;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        private void nUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Setting the item screen's number can lead back to the handler below, which
                // writes Value. NumericUpDown raises ValueChanged only when the value really
                // changes, so the round trip ends there.
                station29ItemScreen.StationLogicalNumber = (Int32)nUpDownLog.Value;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        private void nUpDown_GotFocus(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                NumericUpDown nUpDown = sender as NumericUpDown;
                // Wired to Enter; selecting all the text lets new typing replace the whole number.
                nUpDown.Select(0, nUpDown.Text.Length);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        private void station29ItemScreen_StationLogicalNumberChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The item screen's number must lie within Minimum..Maximum, or the NumericUpDown
                // Value setter throws ArgumentOutOfRangeException.
                nUpDownLog.Value = station29ItemScreen.StationLogicalNumber;
            }
            finally { this.Cursor = Cursors.Default; }
        }
    }
}
