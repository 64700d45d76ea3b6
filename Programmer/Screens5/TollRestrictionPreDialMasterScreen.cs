/*
 * Shows one toll-restriction pre-dial table at a time, using a numeric spinner that picks the
 * table. BindNavigationControls sets the spinner's range from the database metadata and wires its
 * handlers. SelectNavigationControls then moves the spinner to a key's E1. Both the text and value
 * handlers turn the one-based spinner value into the grid's zero-based TableIndex.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
	public class TollRestrictionPreDialMasterScreen : AbstractMasterScreen
	{
        private System.Windows.Forms.Panel panel1;
        private NumericUpDown nUpDownLog;
        private Label lblLog;
        /// <summary>
        /// Grid that fills the area below the spinner panel; only its TableIndex is changed after
        /// setup.
        /// </summary>
        private TollRestrictionPreDialScreen tollRestrictionPreDialScreen;
        private Container components = null;

        public TollRestrictionPreDialMasterScreen()
		{
			InitializeComponent();
		}

        protected override void BindNavigationControls(Database database)
        {
            // Must run before SelectNavigationControls, because NumericUpDown's Value setter
            // throws for values outside Minimum..Maximum.
            nUpDownLog.Minimum = 1;
            // The upper bound comes from the first dimension of the metadata item, so the spinner
            // offers exactly the tables that exist.
            nUpDownLog.Maximum = database.Metadata.Classes[6].Items[7].Dimensions[0];
            nUpDownLog.DecimalPlaces = 0;
            nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
            nUpDownLog.TextChanged +=new EventHandler(nUpDown_TextChanged);
            nUpDownLog.GotFocus += new EventHandler(nUpDown_GotFocus);
            nUpDownLog.Validated += new EventHandler(nUpDown_Validated);

        }

        protected override void SelectNavigationControls(Key k)
        {
            // Keys with E1 of zero or below leave the current selection, since the spinner's
            // minimum is 1.
            if (k.E1 > 0)
            {
                // Setting Value raises ValueChanged, which updates the grid, so no separate grid
                // call is needed here.
                nUpDownLog.Value = k.E1;
            }
        }

        #region Generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// A 32-pixel panel docked at the top holds the E1 label and spinner, and the pre-dial grid
		/// fills the space below it.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
            this.lblLog = new System.Windows.Forms.Label();
            this.tollRestrictionPreDialScreen = new Programmer.Screens5.TollRestrictionPreDialScreen();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tollRestrictionPreDialScreen)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nUpDownLog);
            this.panel1.Controls.Add(this.lblLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 32);
            this.panel1.TabIndex = 4;
            // 
            // nUpDownLog
            // 
            this.nUpDownLog.Location = new System.Drawing.Point(56, 8);
            this.nUpDownLog.Name = "nUpDownLog";
            this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
            this.nUpDownLog.TabIndex = 1;
            // 
            // lblLog
            // 
            this.lblLog.Location = new System.Drawing.Point(8, 10);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(56, 16);
            this.lblLog.TabIndex = 0;
            this.lblLog.Text = "E1:";
            // 
            // tollRestrictionPreDialScreen
            // 
            this.tollRestrictionPreDialScreen.AllowDrop = true;
            this.tollRestrictionPreDialScreen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.tollRestrictionPreDialScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.tollRestrictionPreDialScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.tollRestrictionPreDialScreen.CaptionText = "E1 = 1";
            this.tollRestrictionPreDialScreen.CaptionVisible = true;
            this.tollRestrictionPreDialScreen.DataMember = "";
            this.tollRestrictionPreDialScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tollRestrictionPreDialScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.tollRestrictionPreDialScreen.Location = new System.Drawing.Point(0, 32);
            this.tollRestrictionPreDialScreen.Name = "tollRestrictionPreDialScreen";
            this.tollRestrictionPreDialScreen.RowHeaderWidth = 59;
            this.tollRestrictionPreDialScreen.Size = new System.Drawing.Size(550, 268);
            this.tollRestrictionPreDialScreen.TabIndex = 5;
            // 
            // TollRestrictionPreDialMasterScreen
            // 
            this.CaptionText = "Station Outgoing CO Line Group";
            this.Controls.Add(this.tollRestrictionPreDialScreen);
            this.Controls.Add(this.panel1);
            this.Name = "TollRestrictionPreDialMasterScreen";
            this.Size = new System.Drawing.Size(550, 300);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.tollRestrictionPreDialScreen, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tollRestrictionPreDialScreen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        void nUpDown_GotFocus(object sender, EventArgs e)
        {
            // Selecting all text on focus lets a new number replace the old one as it is typed.
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.Text.Length);
        }

        void nUpDown_Validated(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            // Clamps the value once the user leaves the box, as a last guard after the
            // per-keystroke checks.
            if (nud.Value > nud.Maximum)
                nud.Value = nud.Maximum;
        }

        void nUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            // An empty box is left alone so the user can clear it and type a new number.
            if (nud.Text == "")
                return;

            if (nud.Text.IndexOf('-')>=0)
                nud.Text = nud.Minimum.ToString();
            // long.Parse runs after the minus sign is replaced, so "-5" becomes the minimum first;
            // any other non-digit text is skipped here.
            long typed;
            if (long.TryParse(nud.Text, out typed) && typed > nud.Maximum)
                nud.Text = nud.Maximum.ToString();
            // Caps typed input that has more digits than the maximum, so the box never grows past
            // its widest legal value.
            if (nud.Text.Length > nud.Maximum.ToString().Length)
                nud.Text =  nud.Maximum.ToString();

            // Puts the caret at the end so that rewriting Text does not break further typing.
            nud.Select(nud.Text.Length, 1);
            // The spinner is one-based while TableIndex is zero-based; for example, 3 selects
            // table index 2.
            tollRestrictionPreDialScreen.TableIndex = Decimal.ToInt32(this.nUpDownLog.Value) - 1;
        }

        void nUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Runs for arrow clicks and for programmatic changes; for example, a value of 1
            // selects table index 0.
            int item = Decimal.ToInt32(nUpDownLog.Value);
            tollRestrictionPreDialScreen.TableIndex = item - 1;
        }

    }
}
