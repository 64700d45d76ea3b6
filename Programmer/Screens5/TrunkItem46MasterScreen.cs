/*
 * A master screen that pairs a TrunkItem46Screen grid with a numeric picker for choosing which
 * trunk the grid shows. BindNavigationControls labels the picker with the trunk class name from
 * metadata and limits it to 1 through the database's trunk count. As the user types, the
 * TextChanged handler corrects the text to that range. It then points the grid at the table for
 * the chosen trunk, which is the picker value minus one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Pelbetro.DB;
using Programmer.Controls;

using Pelbetro.Metadata;
using Pelbetro.Data;

namespace Programmer.Screens5 {
	/// <summary>
	/// Summary description for TrunkItem46MasterScreen.
	/// </summary>
	public class TrunkItem46MasterScreen : AbstractMasterScreen {
		/// <summary>
		/// The grid whose TableIndex follows the trunk picker.
		/// </summary>
		private TrunkItem46Screen day;
		private NumericUpDown trunkLogicalPicker;
		private Label lblLog;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components;

		public TrunkItem46MasterScreen() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Because the grid follows TextChanged, it switches tables while the user types, not
			// only when the entry is committed.
			trunkLogicalPicker.TextChanged+=new EventHandler(nUpDown_TextChanged);
		}

		protected override void BindNavigationControls(Database database) {
			lblLog.Text = database.Metadata.Classes[(int)BoardType.Trunk].Name;
			// Trunk numbers shown to the user start at 1, while the grid's table index starts at
			// 0. The grid has a table for each configured trunk.
			trunkLogicalPicker.Minimum = 1;
			trunkLogicalPicker.Maximum = database.TrunkCount;
			trunkLogicalPicker.DecimalPlaces = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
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
		private void InitializeComponent() {
			this.day = new TrunkItem46Screen();
			this.trunkLogicalPicker = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.day)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trunkLogicalPicker)).BeginInit();
			this.SuspendLayout();
			// 
			// day
			// 
			this.day.AllowDrop = true;
			this.day.AllowSorting = false;
			this.day.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.day.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day.DataMember = "";
			this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day.Location = new System.Drawing.Point(0, 32);
			this.day.Name = "day";
			this.day.RowHeaderWidth = 59;
			this.day.Size = new System.Drawing.Size(500, 464);
			this.day.TabIndex = 0;
			this.day.CaptionVisible = true;
			// 
			// trunkLogicalPicker
			// 
			this.trunkLogicalPicker.Location = new System.Drawing.Point(128, 7);
			this.trunkLogicalPicker.Name = "trunkLogicalPicker";
			this.trunkLogicalPicker.Size = new System.Drawing.Size(56, 20);
			this.trunkLogicalPicker.TabIndex = 4;
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(6, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(120, 16);
			this.lblLog.TabIndex = 3;
			this.lblLog.Text = "Trunk ";
			// 
			// TrunkItem46MasterScreen
			// 
			this.Controls.Add(this.trunkLogicalPicker);
			this.Controls.Add(this.lblLog);
			this.Controls.Add(this.day);
			this.Name = "TrunkItem46MasterScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.Controls.SetChildIndex(this.day, 0);
			this.Controls.SetChildIndex(this.lblLog, 0);
			this.Controls.SetChildIndex(this.trunkLogicalPicker, 0);
			((System.ComponentModel.ISupportInitialize)(this.day)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trunkLogicalPicker)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void nUpDown_GotFocus(object sender,EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown picker = sender as NumericUpDown;
				picker.Select(0,picker.Text.Length);
			} finally {
				this.Cursor = Cursors.Default;
			}
		}

		private void nUpDown_Validated(object sender,EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown picker = sender as NumericUpDown;
				if(picker.Value > picker.Maximum) {
					picker.Value = picker.Maximum;
				}
			} finally {
				this.Cursor = Cursors.Default;
			}
		}

		private void nUpDown_TextChanged(object sender,EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;

				NumericUpDown picker = sender as NumericUpDown;
				// Empty text returns early and leaves the grid on its current table.
				if(picker.Text == "") {
					return;
				}
				// A minus sign anywhere resets the text to the minimum, so "-3" becomes "1".
				if(picker.Text.IndexOf('-') >= 0) {
					picker.Text = picker.Minimum.ToString();
				}

				// Text that is not a whole number is left for the control's own validation,
				// since only empty text and '-' are screened out above.
				long typed;
				if(!long.TryParse(picker.Text, out typed)) {
					return;
				}
				// With a maximum of 8, typing "12" becomes "8".
				if(typed > picker.Maximum) {
					picker.Text = picker.Maximum.ToString();
				}
				// Also catches text that is too long. With a maximum of 8, "05" parses to 5 but is
				// two characters long, so it becomes "8".
				if(picker.Text.Length > picker.Maximum.ToString().Length) {
					picker.Text = picker.Maximum.ToString();
				}
				picker.Select(picker.Text.Length,1);
				// Picker value 1 selects table 0.
				this.day.TableIndex = (int)this.trunkLogicalPicker.Value-1;
			} finally {
				this.Cursor = Cursors.Default;
			}
		}

		private void nUpDown_ValueChanged(object sender,EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
				this.day.TableIndex = (int)this.trunkLogicalPicker.Value-1;
			} finally {
				this.Cursor = Cursors.Default;
			}
		}
	}
}
