/*
 * Lets the user choose a station by logical number or by extension and shows that station's row in
 * the embedded outgoing CO line group screen. BindNavigationControls must run first: it sets the
 * spinner range, loads both lookup tables and only then attaches the handlers. A spinner change
 * updates the extension box and the grid's zero-based TableIndex. Picking an extension sets the
 * spinner, which moves the grid in turn.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Programmer.Controls;

using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Models;

namespace Programmer.Screens5 {
	/// <summary>
	/// Summary description for StationOutCOLineGrpMasterScreen.
	/// </summary>
	public class StationOutCOLineGrpMasterScreen : AbstractMasterScreen {
		private global::System.Windows.Forms.Panel panel1;
		private global::System.Windows.Forms.ComboBox cmbBoxExt;
		private global::System.Windows.Forms.Label lblExt;
		private global::System.Windows.Forms.NumericUpDown nUpDownLog;
		private global::System.Windows.Forms.Label lblLog;
		private global::Programmer.Screens5.StationOutCOLineGrpScreen stationOutCOLineGrpScreen;

		public StationOutCOLineGrpMasterScreen() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// Logical number to extension string, and extension string to logical number; both are
		/// filled in BindNavigationControls and are null before it runs.
		/// </summary>
		private Hashtable _logMap;
		private Hashtable _extMap;
		private System.ComponentModel.Container components;

		protected override void BindNavigationControls(Database database) {
			nUpDownLog.Minimum = 1;
			nUpDownLog.Maximum = database.StationCount;
			nUpDownLog.DecimalPlaces = 0;

			StationExtensionMap stationExtensionMap = new StationExtensionMap(database);
			_logMap = stationExtensionMap.ExtensionsByLogical;
			_extMap = stationExtensionMap.LogicalsByExtension;

			cmbBoxExt.Sorted = true;
			cmbBoxExt.Items.Add("");
			// Reads keys 1 to Count, so logical keys outside that run are never listed; null and
			// empty extensions are skipped.
			for (int i = 0; i < _logMap.Count; i++) {
				if (_logMap[i + 1] != null && (string) _logMap[i + 1] != "") cmbBoxExt.Items.Add((string) _logMap[i + 1]);
			}
			// Shows station 1's extension at start, when it has one.
			if (_logMap.ContainsKey(1) && _logMap[1] != null && (string) _logMap[1] != "") cmbBoxExt.Text = (string) _logMap[1];
			cmbBoxExt.TextChanged += new EventHandler(cmbBoxExt_TextChanged);
			cmbBoxExt.SelectedIndexChanged += new EventHandler(cmbBoxExt_ValueChanged);

			nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
			nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
			nUpDownLog.GotFocus += new EventHandler(nUpDown_GotFocus);
			nUpDownLog.Validated += new EventHandler(nUpDown_Validated);
		}

		/// <summary>
		/// A key whose E1 is zero or less leaves the spinner unchanged.
		/// </summary>
		protected override void SelectNavigationControls(Key k) {
			if (k.E1 > 0) nUpDownLog.Value = k.E1;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.cmbBoxExt = new global::System.Windows.Forms.ComboBox();
            this.lblExt = new global::System.Windows.Forms.Label();
            this.nUpDownLog = new global::System.Windows.Forms.NumericUpDown();
            this.lblLog = new global::System.Windows.Forms.Label();
            this.stationOutCOLineGrpScreen = new Programmer.Screens5.StationOutCOLineGrpScreen();
            this.panel1.SuspendLayout();
            this.nUpDownLog.BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbBoxExt);
            this.panel1.Controls.Add(this.lblExt);
            this.panel1.Controls.Add(this.nUpDownLog);
            this.panel1.Controls.Add(this.lblLog);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new global::System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(550, 32);
            this.panel1.TabIndex = 4;
            // 
            // cmbBoxExt
            // 
            this.cmbBoxExt.Location = new global::System.Drawing.Point(176, 8);
            this.cmbBoxExt.Name = "cmbBoxExt";
            this.cmbBoxExt.Size = new global::System.Drawing.Size(88, 21);
            this.cmbBoxExt.TabIndex = 3;
            // 
            // lblExt
            // 
            this.lblExt.Location = new global::System.Drawing.Point(128, 10);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new global::System.Drawing.Size(48, 16);
            this.lblExt.TabIndex = 2;
            this.lblExt.Text = "Ext. No.";
            // 
            // nUpDownLog
            // 
            this.nUpDownLog.Location = new global::System.Drawing.Point(56, 8);
            this.nUpDownLog.Name = "nUpDownLog";
            this.nUpDownLog.Size = new global::System.Drawing.Size(56, 20);
            this.nUpDownLog.TabIndex = 1;
            // 
            // lblLog
            // 
            this.lblLog.Location = new global::System.Drawing.Point(8, 10);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new global::System.Drawing.Size(56, 16);
            this.lblLog.TabIndex = 0;
            this.lblLog.Text = "Log. No.";
            // 
            // stationOutCOLineGrpScreen
            // 
            this.stationOutCOLineGrpScreen.CaptionVisible = true;
            this.stationOutCOLineGrpScreen.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.stationOutCOLineGrpScreen.Location = new global::System.Drawing.Point(0, 53);
            this.stationOutCOLineGrpScreen.Name = "stationOutCOLineGrpScreen";
            this.stationOutCOLineGrpScreen.Size = new global::System.Drawing.Size(550, 247);
            this.stationOutCOLineGrpScreen.TabIndex = 5;
            // 
            // StationOutCOLineGrpMasterScreen
            // 
            this.CaptionText = "Station Outgoing CO Line Group";
            this.Controls.Add(this.stationOutCOLineGrpScreen);
            this.Controls.Add(this.panel1);
            this.Name = "StationOutCOLineGrpMasterScreen";
            this.Size = new global::System.Drawing.Size(550, 300);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.stationOutCOLineGrpScreen, 0);
            this.panel1.ResumeLayout(false);
            this.nUpDownLog.EndInit();
            this.ResumeLayout(false);
        }

		#endregion

		private void nUpDown_GotFocus(object sender, EventArgs e) {
			NumericUpDown nUpDown = sender as NumericUpDown;
			nUpDown.Select(0, nUpDown.Text.Length);
		}

		/// <summary>
		/// Pulls a value above Maximum back to it once focus leaves the control.
		/// </summary>
		private void nUpDown_Validated(object sender, EventArgs e) {
			NumericUpDown nUpDown = sender as NumericUpDown;
			if (nUpDown.Value > nUpDown.Maximum) nUpDown.Value = nUpDown.Maximum;
		}

		/// <summary>
		/// Clamps typed text as it changes: a minus sign gives Minimum, and text longer than
		/// Maximum's digits gives Maximum. With Maximum 48, typing "123" is three digits against
		/// two, so the text becomes "48".
		/// </summary>
		private void nUpDown_TextChanged(object sender, EventArgs e) {
			NumericUpDown nUpDown = sender as NumericUpDown;

			if (nUpDown.Text == "") return;
			if (nUpDown.Text.IndexOf('-') >= 0) nUpDown.Text = nUpDown.Minimum.ToString();
			long typed;
			if (long.TryParse(nUpDown.Text, out typed) && typed > nUpDown.Maximum) nUpDown.Text = nUpDown.Maximum.ToString();
			if (nUpDown.Text.Length > nUpDown.Maximum.ToString().Length) nUpDown.Text = nUpDown.Maximum.ToString();
			nUpDown.Select(nUpDown.Text.Length, 1);
			stationOutCOLineGrpScreen.TableIndex = (int) nUpDownLog.Value - 1;
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e) {
			int logical = (int) nUpDownLog.Value;
			if (_logMap.ContainsKey(logical) && _logMap[logical] != null && (string) _logMap[logical] != "") cmbBoxExt.Text = (string) _logMap[logical];
			else cmbBoxExt.SelectedIndex = (-1);
			// Spinner values start at 1 and grid rows at 0, so logical 5 shows row 4.
			stationOutCOLineGrpScreen.TableIndex = logical - 1;
		}

		private void cmbBoxExt_TextChanged(object sender, EventArgs e) {
			ComboBox cmbBoxExt = sender as ComboBox;
			string text = cmbBoxExt.Text;

			// Completes typed text to the first matching entry and selects the part the user did
			// not type.
			int index = cmbBoxExt.FindString(text);
			if (index >= 0) {
				cmbBoxExt.Text = (string) cmbBoxExt.Items[index];
				cmbBoxExt.Select(text.Length, cmbBoxExt.Text.Length);
			}
			else {
				// The empty entry sorts first, so text that matches nothing falls back to blank.
				cmbBoxExt.Text = (string) cmbBoxExt.Items[0];
				cmbBoxExt.Select(0, cmbBoxExt.Text.Length);
			}
		}

		private void cmbBoxExt_ValueChanged(object sender, EventArgs e) {
			ComboBox cmbBoxExt = sender as ComboBox;
			string extension = cmbBoxExt.Text;

			// An extension with no entry, or one mapped to zero, leaves the spinner as it is.
			if (_extMap.ContainsKey(extension) && _extMap[extension] != null && ((int) _extMap[extension] != 0)) nUpDownLog.Value = (int) _extMap[extension];
		}
	}
}
