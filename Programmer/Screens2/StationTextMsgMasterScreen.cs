/*
 * Lets the user pick an entry either by logical number in a spin box or by extension in a combo
 * box, keeps the two in step, and points the embedded text-message grid at the matching row.
 * BindNavigationControls loads two lookup tables from a StationExtensionMap, fills the combo box
 * and wires the handlers. After that, a change to the spin box value updates the combo text and
 * the grid row, and choosing an extension sets the spin box, which repeats that same path.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using FENROREX.Primitives;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{

    public class StationTextMsgMasterScreen : AbstractMasterScreen
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbBoxExt;
        private System.Windows.Forms.Label lblExt;
        private System.Windows.Forms.NumericUpDown nUpDownLog;
        private System.Windows.Forms.Label lblLog;
        private Programmer.Screens2.StationTextMsgScreen stationTextMsgScreen;
        /// <summary>
        /// Logical number (int key) to extension string, read with keys 1 to Count.
        /// </summary>
        private Hashtable _logMap;
        /// <summary>
        /// Extension string to logical number, the reverse of _logMap.
        /// </summary>
        private Hashtable _extMap;

        private System.ComponentModel.Container components = null;

        public StationTextMsgMasterScreen()
            : base()
        {
            InitializeComponent();
        }

        protected override void BindNavigationControls(Database database)
        {
            nUpDownLog.Minimum = 1;
            // The range 1 to StationCount keeps every reachable Value a valid row, since the grid
            // row is Value - 1.
            nUpDownLog.Maximum = database.StationCount;

            nUpDownLog.DecimalPlaces = 0;

            // event handlers
            nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
            nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
            nUpDownLog.GotFocus += new EventHandler(nUpDown_GotFocus);
            nUpDownLog.Validated += new EventHandler(nUpDown_Validated);

            StationExtensionMap statExtMap = new StationExtensionMap(database);
            _logMap = statExtMap.ExtensionsByLogical;
            _extMap = statExtMap.LogicalsByExtension;

            cmbBoxExt.Sorted = true;
            // The blank item sorts ahead of every extension in the sorted list, so it stays at
            // Items[0], which cmbBoxExt_TextChanged falls back to.
            cmbBoxExt.Items.Add("");

            // Logicals with no extension, or an empty one, are not added to the list.
            for (int i = 0; i < _logMap.Count; i++)
            {
                if (_logMap[i + 1] != null && ((string)_logMap[i + 1]) != "")
                {
                    cmbBoxExt.Items.Add((string)_logMap[i + 1]);
                }
            }

            // initial selection
            if (_logMap.ContainsKey(1) && _logMap[1] != null && ((string)_logMap[1]) != "")
            {
                // Set before the combo handlers are attached, so this first text skips the
                // autocomplete pass.
                cmbBoxExt.Text = (string)_logMap[1];
            }

            // event handlers
            cmbBoxExt.TextChanged += new EventHandler(cmbBoxExt_TextChanged);
            cmbBoxExt.SelectedIndexChanged += new EventHandler(cmbBoxExt_ValueChanged);
        }

        protected override void SelectNavigationControls(Key k)
        {
            if (k.E1 > 0)
            {
                int jKey = k.E1; 
                if (k.Class.ClassNo == 27) // button class
                {
                    jKey = jKey + 224; // button e1s are offset from the station e1s.
                }
                // Setting Value fires nUpDown_ValueChanged, which moves the combo box and grid,
                // and it throws if jKey lies outside 1 to StationCount.
                nUpDownLog.Value = jKey;
            }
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
            this.cmbBoxExt = new System.Windows.Forms.ComboBox();
            this.lblExt = new System.Windows.Forms.Label();
            this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
            this.lblLog = new System.Windows.Forms.Label();
            this.stationTextMsgScreen = new Programmer.Screens2.StationTextMsgScreen();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbBoxExt);
            this.panel1.Controls.Add(this.lblExt);
            this.panel1.Controls.Add(this.nUpDownLog);
            this.panel1.Controls.Add(this.lblLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 32);
            this.panel1.TabIndex = 4;
            // 
            // cmbBoxExt
            // 
            this.cmbBoxExt.Location = new System.Drawing.Point(176, 8);
            this.cmbBoxExt.Name = "cmbBoxExt";
            this.cmbBoxExt.Size = new System.Drawing.Size(88, 21);
            this.cmbBoxExt.TabIndex = 3;
            // 
            // lblExt
            // 
            this.lblExt.Location = new System.Drawing.Point(128, 10);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new System.Drawing.Size(48, 16);
            this.lblExt.TabIndex = 2;
            this.lblExt.Text = "Ext. No.";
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
            this.lblLog.Text = "Log. No.";
            // 
            // stationTextMsgScreen
            // 
            this.stationTextMsgScreen.CaptionVisible = true;
            this.stationTextMsgScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stationTextMsgScreen.Location = new System.Drawing.Point(0, 53);
            this.stationTextMsgScreen.Name = "stationTextMsgScreen";
            this.stationTextMsgScreen.Size = new System.Drawing.Size(550, 247);
            this.stationTextMsgScreen.TabIndex = 5;
            // 
            // StationTextMsgMasterScreen
            // 
            this.CaptionText = "Station Text Messages";
            this.Controls.Add(this.stationTextMsgScreen);
            this.Controls.Add(this.panel1);
            this.Name = "StationTextMsgMasterScreen";
            this.Size = new System.Drawing.Size(550, 300);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.stationTextMsgScreen, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void nUpDown_GotFocus(object sender, EventArgs e)
        {
            NumericUpDown nUpDwn = sender as NumericUpDown;
            // Selects all the text so the next keystroke replaces the number.
            nUpDwn.Select(0, nUpDwn.Text.Length);
        }

        private void nUpDown_Validated(object sender, EventArgs e)
        {
            NumericUpDown nUpDwn = sender as NumericUpDown;
            if (nUpDwn.Value > nUpDwn.Maximum)
            {
                nUpDwn.Value = nUpDwn.Maximum;
            }
        }

        private void nUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nUpDwn = sender as NumericUpDown;
            if (nUpDwn.Text == "")
            {
                return;
            }
            if (nUpDwn.Text.IndexOf('-') >= 0)
            {
                nUpDwn.Text = nUpDwn.Minimum.ToString();
            }
            // Text that is not all digits, such as a decimal point, is left to the length check.
            long typed;
            // With Maximum 250, typing "300" is replaced by "250".
            if (long.TryParse(nUpDwn.Text, out typed) && typed > nUpDwn.Maximum)
            {
                nUpDwn.Text = nUpDwn.Maximum.ToString();
            }
            // With Maximum 250, "12.5" has 4 characters against 3 and becomes "250".
            if (nUpDwn.Text.Length > nUpDwn.Maximum.ToString().Length)
            {
                nUpDwn.Text = nUpDwn.Maximum.ToString();
            }


            // Puts the caret after the last character so typing continues at the end.
            nUpDwn.Select(nUpDwn.Text.Length, 1);

            stationTextMsgScreen.TableIndex = (int)nUpDownLog.Value - 1;
        }

        private void nUpDown_ValueChanged(object sender, EventArgs e)
        {
            int intDecKey = (int)nUpDownLog.Value;

            if (_logMap.ContainsKey(intDecKey) &&
                _logMap[intDecKey] != null &&
                ((string)_logMap[intDecKey]) != "")
            {
                // Setting Text runs cmbBoxExt_TextChanged, which matches it against the list.
                cmbBoxExt.Text = (string)_logMap[intDecKey];
            }
            else
            {
                cmbBoxExt.SelectedIndex = -1;
            }

            // The grid row is zero-based, so logical 5 shows row 4.
            stationTextMsgScreen.TableIndex = intDecKey - 1;
        }

        private void cmbBoxExt_TextChanged(object sender, EventArgs e)
        {
            ComboBox cmbBox = sender as ComboBox;
            string inString = cmbBox.Text;
            // FindString does a prefix match: with items "101" and "102", typing "10" finds "101".
            int foundIndex = cmbBox.FindString(inString);
            if (foundIndex >= 0)
            {
                cmbBox.Text = (string)cmbBox.Items[foundIndex];
                // Highlights the completed part after what was typed, so further typing overwrites
                // it, and setting Text re-enters this handler, which finds the same item again.
                cmbBox.Select(inString.Length, cmbBox.Text.Length);
            }
            else
            {
                // Text that matches no extension falls back to the blank entry.
                cmbBox.Text = (string)cmbBox.Items[0];
                cmbBox.Select(0, cmbBox.Text.Length);
            }
        }

        private void cmbBoxExt_ValueChanged(object sender, EventArgs e)
        {
            ComboBox cmbBox = sender as ComboBox;
            string keyExt = cmbBox.Text; // string ext
            if (_extMap.ContainsKey(keyExt) &&
                _extMap[keyExt] != null &&
                ((int)_extMap[keyExt]) != 0)
            {
                // This fires nUpDown_ValueChanged, which writes the same extension back and so
                // does not loop again.
                nUpDownLog.Value = (int)_extMap[keyExt];
            }
        }

    }

}
