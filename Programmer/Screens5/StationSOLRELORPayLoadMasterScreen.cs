/*
 * Shows per-station data with two linked navigation controls: a numeric box for the logical
 * station number and a combo box of extension numbers. BindNavigationControls must run before the
 * handlers can work, because it fills the two lookup tables and the combo list and only then wires
 * the events. Changing either control updates the other through those tables. The logical number
 * minus one becomes the payload screen's TableIndex.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
	/// <summary>
	/// Summary description for StationSOLRELORPayLoadMasterScreen.
	/// </summary>
	public class StationSOLRELORPayLoadMasterScreen : Programmer.Controls.AbstractMasterScreen
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cmbBoxExt;
		private System.Windows.Forms.Label lblExt;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
		/// <summary>
		/// The payload grid, whose TableIndex the numeric box handlers set to the logical number
		/// minus one.
		/// </summary>
		private StationSOLRELORPayLoadScreen stationSOLRELORPayLoadScreen;
		
		private Hashtable _logMap; // { Logical (int) -> Extension (string) }
		private Hashtable _extMap; // { Extension (string) -> Logical (int) }

		private System.ComponentModel.Container components = null;
		
		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Screens.StationMasterScreen.#ctor"]/*' />
		public StationSOLRELORPayLoadMasterScreen() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Screens.StationMasterScreen.BindNavigationControls"]/*' />
		protected override void BindNavigationControls(
			Database database)
		{
			nUpDownLog.Minimum = 1;

			// The range is 1 to StationCount. nUpDown_TextChanged and nUpDown_Validated both clamp
			// input to this Maximum.
			nUpDownLog.Maximum = database.StationCount;
			nUpDownLog.DecimalPlaces = 0;

			// Create the mapping from logical numbers to extensions and vice versa.
			StationExtensionMap f = new StationExtensionMap(database);
			
			// _logMap is read with keys 1 to Count, so the loop below assumes logical numbers are
			// contiguous from 1. A missing key yields null and is skipped.
			_logMap = f.ExtensionsByLogical;
			_extMap = f.LogicalsByExtension;
			
			cmbBoxExt.Sorted = true;
			// With Sorted on, the blank entry sorts to index 0. cmbBoxExt_TextChanged relies on
			// this when it resets unmatched text to Items[0].
			cmbBoxExt.Items.Add("");
			// Add the extension numbers to the combo box.
			for(var i = 0; i < _logMap.Count; i++)
			{
				if( (_logMap[i + 1] != null) &&
				((string) _logMap[i + 1] != "") )
				{
					cmbBoxExt.Items.Add((string) _logMap[i + 1]);
				}
			}
			
			// Show the extension of the first station.
			if( (_logMap.ContainsKey(1) == true) &&
				(_logMap[1] != null) &&
				((string) _logMap[1] != "") 
			)
			{
				cmbBoxExt.Text = (string) _logMap[1];
			}
			
			// Handlers are wired only after the list and initial text are set, so filling the
			// controls above raises none of them.
			cmbBoxExt.TextChanged += new EventHandler(cmbBoxExt_TextChanged);
			cmbBoxExt.SelectedIndexChanged += new EventHandler(cmbBoxExt_ValueChanged);

			nUpDownLog.ValueChanged += new System.EventHandler(nUpDown_ValueChanged);
			nUpDownLog.TextChanged += new System.EventHandler(nUpDown_TextChanged);
			nUpDownLog.GotFocus += new System.EventHandler(nUpDown_GotFocus);
			nUpDownLog.Validated += new System.EventHandler(nUpDown_Validated);
		}
		
		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Screens.StationMasterScreen.SelectNavigationControls"]/*' />
		protected override void SelectNavigationControls(
			Key k)
		{
			// A non-positive E1 leaves the current station selected. Otherwise, a changed Value
			// raises nUpDown_ValueChanged, which syncs the combo box and the grid.
			if (k.E1 > 0)
			{
				nUpDownLog.Value = k.E1;
			}
		}

		/// <include file='Code_Doc.xml' path='CodeDoc/Member[@name="M:Screens.StationMasterScreen.Dispose(System.Boolean)"]/*' />
		protected override void Dispose(
			bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
		
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Docks the navigation panel to the top and lets the payload grid fill the rest. The
		/// grid's (0, 32) location matches the panel's 32-pixel height.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbBoxExt = new System.Windows.Forms.ComboBox();
			this.lblExt = new System.Windows.Forms.Label();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.stationSOLRELORPayLoadScreen = new StationSOLRELORPayLoadScreen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stationSOLRELORPayLoadScreen)).BeginInit();
			this.SuspendLayout();
			//
			// panel1
			//
			this.panel1.Controls.Add(this.cmbBoxExt);
			this.panel1.Controls.Add(this.lblExt);
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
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
			// stationSOLRELORPayLoadScreen
			//
			this.stationSOLRELORPayLoadScreen.AllowDrop = true;
			this.stationSOLRELORPayLoadScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.stationSOLRELORPayLoadScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.stationSOLRELORPayLoadScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.stationSOLRELORPayLoadScreen.CaptionText = "Station 1";
			this.stationSOLRELORPayLoadScreen.DataMember = "";
			this.stationSOLRELORPayLoadScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stationSOLRELORPayLoadScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.stationSOLRELORPayLoadScreen.Location = new System.Drawing.Point(0, 32);
			this.stationSOLRELORPayLoadScreen.Name = "stationSOLRELORPayLoadScreen";
			this.stationSOLRELORPayLoadScreen.RowHeaderWidth = 59;
			this.stationSOLRELORPayLoadScreen.Size = new System.Drawing.Size(550, 268);
			this.stationSOLRELORPayLoadScreen.TabIndex = 5;
			//
			// StationSOLRELORPayLoadMasterScreen
			//
			this.CaptionText = "Station Outgoing CO Line Group";
			this.Controls.Add(this.stationSOLRELORPayLoadScreen);
			this.Controls.Add(this.panel1);
			this.Name = "StationSOLRELORPayLoadMasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.stationSOLRELORPayLoadScreen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stationSOLRELORPayLoadScreen)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		private void nUpDown_GotFocus(object sender, System.EventArgs e)
		{
			NumericUpDown f = sender as NumericUpDown;
		
			// Selects all the text on focus, so typing replaces the current number.
			f.Select(0, f.Text.Length);
		}
		
		private void nUpDown_Validated(object sender, System.EventArgs e)
		{
			NumericUpDown nud = sender as NumericUpDown;
			
			// Only the upper bound is enforced here, clamping the value down to Maximum.
			if (nud.Value > nud.Maximum)
			{
				nud.Value = nud.Maximum;
			}
		}
		
		private void nUpDown_TextChanged(object sender, System.EventArgs e)
		{
			NumericUpDown nupdown = sender as NumericUpDown;
			
			// Empty text returns early, so clearing the box is not overwritten.
			if (nupdown.Text == "") { return; }
		
			// Disallow negative numbers.
			if (nupdown.Text.IndexOf('-') >= 0)
			{
				// Each assignment to Text raises this handler again. The second pass finds the
				// text within limits and falls through.
				nupdown.Text = nupdown.Minimum.ToString();
			}
			
			// Disallow values too big.
			long typed;
			// Example with Maximum 64: typing 70 becomes "64".
			if (long.TryParse(nupdown.Text, out typed) && (decimal) typed > nupdown.Maximum)
			{
				nupdown.Text = nupdown.Maximum.ToString();
			}
			
			// Disallow values with too many digits.
			if (nupdown.Text.Length > nupdown.Maximum.ToString().Length)
			{
				// Example: "0064" parses to 64 and passes the check above, but its 4 characters
				// exceed the 2 of "64", so it becomes "64".
				nupdown.Text = nupdown.Maximum.ToString();
			}
			
			nupdown.Select(nupdown.Text.Length, 1);
			
			// Logical number 1 maps to table index 0.
			stationSOLRELORPayLoadScreen.TableIndex =
				(int) nUpDownLog.Value - 1;
		}
		
		/// <summary>
		/// Event handler when the value of the "Logical Number" NumericUpDown
		/// field changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void nUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			int logNo = (int) nUpDownLog.Value;

			// For a station with no extension (missing, null or empty), the combo selection is
			// cleared instead of left showing the previous station's text.
			if ( (_logMap.ContainsKey(logNo) == true)  &&
				(_logMap[logNo] != null) &&
				((string) _logMap[logNo] != "") )
			{
				cmbBoxExt.Text = (string) _logMap[logNo];
			}
			else
			{
				cmbBoxExt.SelectedIndex = -1;
			}
			
			stationSOLRELORPayLoadScreen.TableIndex = logNo - 1;
		}
		
		private void cmbBoxExt_TextChanged(object sender, EventArgs e)
		{
			ComboBox f = sender as ComboBox;

			string str = f.Text;

			// Is there an item that matches the current text?
			int indx = f.FindString(str);

			// FindString matches an item that begins with the typed text. With items "", "201" and
			// "202", typing "2" gives "201" with "01" selected, so further typing overwrites the
			// completion. Setting Text raises this handler again, and "201" then matches itself.
			if (indx >= 0)
			{
				// Yes.

				// Move the matched item to the text box...
				f.Text = (string) f.Items[indx];
				// ... and select the added text.
				f.Select(str.Length, f.Text.Length);
			}
			else
			{
				// No match. Set back to blank.
			
				f.Text = (string) f.Items[0];
				// Items[0] is the blank entry added in BindNavigationControls, so unmatched text
				// empties the box.
				f.Select(0, f.Text.Length);
			}
		}
		
		private void cmbBoxExt_ValueChanged(object sender, EventArgs e)
		{
			ComboBox f = sender as ComboBox;
			
			string str = f.Text;

			// Missing, null or zero mappings are ignored, leaving the logical number unchanged.
			if ( (_extMap.ContainsKey(str) == true)  &&
				(_extMap[str] != null) &&
				((int) _extMap[str] != 0) )
			{
				// A changed Value raises nUpDown_ValueChanged, which writes the extension back
				// into the combo box and moves the grid.
				nUpDownLog.Value = (int) _extMap[str];
			}
		}
	}
}
