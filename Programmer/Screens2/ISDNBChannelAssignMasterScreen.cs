/*
 * Puts a numeric table selector above an ISDNBChannelAssignmentScreen grid and keeps the grid's
 * TableIndex in step with it. BindNavigationControls limits the selector to 1 through the
 * database's trunk-group capacity, and SelectNavigationControls moves it to a key's E1 value. The
 * focus, text, validation and value-change handlers clamp what the user types. They also turn the
 * 1-based selector value into the grid's 0-based TableIndex.
 */
using System;

using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;
using Pelbetro.Data;

namespace Programmer.Screens2
{
    public class ISDNBChannelAssignMasterScreen : AbstractMasterScreen
    {
        private Panel panel1;
        private NumericUpDown nUpDownLog;
        private Label lblLog;
        private System.ComponentModel.Container components = null;
        private ISDNBChannelAssignmentScreen isdnbChannelAssignmentScreen;

        public ISDNBChannelAssignMasterScreen()
        {
            InitializeComponent();

            // Handling TextChanged lets the grid follow typed digits before the control commits
            // its Value, which only ValueChanged reports.
            this.nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
        }

        protected override void BindNavigationControls(Pelbetro.DB.Database database)
        {
            this.nUpDownLog.Minimum = 1;
            // The upper bound comes from the trunk-group capacity, and nUpDown_TextChanged and
            // nUpDown_Validated clamp to it.
            this.nUpDownLog.Maximum = database.Metadata.Capacity.TrunkGroups;
            this.nUpDownLog.DecimalPlaces = 0;
        }

        protected override void SelectNavigationControls(Key k)
        {
            // An E1 of zero or less leaves the selector where it is, since the selector's range
            // starts at 1.
            if (k.E1 > 0) { this.nUpDownLog.Value = k.E1; }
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
            this.lblLog = new System.Windows.Forms.Label();
            this.isdnbChannelAssignmentScreen = new Programmer.Screens2.ISDNBChannelAssignmentScreen();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isdnbChannelAssignmentScreen)).BeginInit();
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
            this.lblLog.Text = "Table No.";
            // 
            // isdnbChannelAssignmentScreen
            // 
            this.isdnbChannelAssignmentScreen.CaptionVisible = true;
            this.isdnbChannelAssignmentScreen.AllowDrop = true;
            this.isdnbChannelAssignmentScreen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.isdnbChannelAssignmentScreen.DataMember = "";
            this.isdnbChannelAssignmentScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.isdnbChannelAssignmentScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.isdnbChannelAssignmentScreen.Location = new System.Drawing.Point(0, 53);
            this.isdnbChannelAssignmentScreen.Name = "isdnbChannelAssignmentScreen";
            this.isdnbChannelAssignmentScreen.RowHeaderWidth = 74;
            this.isdnbChannelAssignmentScreen.Size = new System.Drawing.Size(536, 379);
            this.isdnbChannelAssignmentScreen.TabIndex = 6;
            // 
            // ISDNBChannelAssignMasterScreen
            // 
            this.CaptionText = "ISDN B-Channel Assignment";
            this.Controls.Add(this.isdnbChannelAssignmentScreen);
            this.Controls.Add(this.panel1);
            this.Name = "ISDNBChannelAssignMasterScreen";
            this.Size = new System.Drawing.Size(536, 432);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.isdnbChannelAssignmentScreen, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isdnbChannelAssignmentScreen)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        void nUpDown_GotFocus(object sender, EventArgs e)
        {
            NumericUpDown c = sender as NumericUpDown;
            // Selecting the whole text on entry means the first keystroke replaces the old number.
            c.Select(0, c.Text.Length);
        }

        void nUpDown_Validated(object sender, EventArgs e)
        {
            NumericUpDown c = sender as NumericUpDown;

            // Clamps a value above Maximum once the user leaves the control.
            if (c.Value > c.Maximum)
            {
                c.Value = c.Maximum;
            }
        }

        void nUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown c = sender as NumericUpDown;

            // Empty text happens while the user is editing, so return here before the text is
            // parsed.
            if (c.Text == "")
            {
                return;
            }

            // Any minus sign resets the text to Minimum, since negative table numbers are not
            // allowed.
            if (c.Text.IndexOf('-') >= 0)
            {
                c.Text = c.Minimum.ToString();
            }

            long parsed;
            if (!long.TryParse(c.Text, out parsed))
            {
                return;
            }

            // With Maximum 32, typing 45 gives parsed 45 > 32, so the text becomes "32".
            if ((decimal)parsed > c.Maximum)
            {
                c.Text = c.Maximum.ToString();
            }

            // This catches leading zeros. With Maximum 32, "0005" parses to 5, which passes the
            // check above, but its length 4 > 2, so the text becomes "32".
            if (c.Text.Length > c.Maximum.ToString().Length)
            {
                c.Text = c.Maximum.ToString();
            }
            // Puts the caret after the last digit so that typing continues at the end.
            c.Select(c.Text.Length, 1);

            // The selector counts from 1 and TableIndex from 0, so table 1 maps to index 0.
            isdnbChannelAssignmentScreen.TableIndex = (int)nUpDownLog.Value - 1;
        }

        private void nUpDown_ValueChanged(object sender, EventArgs e)
        {
            isdnbChannelAssignmentScreen.TableIndex = (int)nUpDownLog.Value - 1;
        }
    }
}
