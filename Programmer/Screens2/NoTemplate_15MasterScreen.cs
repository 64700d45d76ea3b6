/*
 * A Windows Forms control that pairs a pattern-number selector with a NoTemplateScreen grid built
 * for table 15. BindNavigationControls must run before the selector is used: it sets the
 * selector's range from the database metadata and attaches the handlers. Value and text changes
 * then map the selected pattern number to a zero-based TableIndex on the grid, while typed text is
 * clamped to the selector's range.
 */
namespace Programmer.Screens2 {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Pelbetro.DB;
	using Programmer.Controls;

	public class NoTemplate_15MasterScreen : AbstractMasterScreen, ISupportsNoTemplatePattern {
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
		/// <summary>
		/// Built with 15; which table it shows is set only through TableIndex by the handlers.
		/// </summary>
		private NoTemplateScreen noTemplate_15Screen;
		private System.ComponentModel.Container components = null;

		public NoTemplate_15MasterScreen()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The handlers are attached here and not in the constructor because the range depends on
		/// the database's capacity.
		/// </summary>
		protected override void BindNavigationControls(Database database) {
			int start = database.Metadata.Capacity.KeyTemplates;
			// Pattern numbers continue after the template count, so the first pattern is one above
			// it.
			this.nUpDownLog.Minimum   = start + 1;
			// Upper bound counts the no-template patterns after the template ones. With 10
			// templates and 20 patterns, the range runs 11 to 30.
			this.nUpDownLog.Maximum   = start + database.Metadata[15][1].Dimensions[0];
			this.nUpDownLog.DecimalPlaces = 0;
			this.nUpDownLog.ValueChanged += new EventHandler(this.nUpDown_ValueChanged);
			this.nUpDownLog.TextChanged += new EventHandler(this.nUpDown_TextChanged);
			this.nUpDownLog.GotFocus += new System.EventHandler(this.nUpDown_GotFocus);
			this.nUpDownLog.Validated += new System.EventHandler(this.nUpDown_Validated);
		}
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.noTemplate_15Screen = new Programmer.Screens2.NoTemplateScreen(15);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_15Screen)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 32);
			this.panel1.TabIndex = 4;
			// 
			// nUpDownLog
			// 
			this.nUpDownLog.Location = new System.Drawing.Point(80, 8);
			this.nUpDownLog.Name = "nUpDownLog";
			this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
			this.nUpDownLog.TabIndex = 1;
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(64, 16);
			this.lblLog.TabIndex = 0;
			this.lblLog.Text = "Pattern No.";
			// 
			// noTemplate_15Screen
			// 
			this.noTemplate_15Screen.AllowDrop = true;
			this.noTemplate_15Screen.AllowSorting = false;
			this.noTemplate_15Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.noTemplate_15Screen.CaptionText = "Key Pattern 1";
			this.noTemplate_15Screen.DataMember = "";
			this.noTemplate_15Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.noTemplate_15Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.noTemplate_15Screen.Location = new System.Drawing.Point(0, 53);
			this.noTemplate_15Screen.Name = "noTemplate_15Screen";
			this.noTemplate_15Screen.RowHeaderWidth = 59;
			this.noTemplate_15Screen.Size = new System.Drawing.Size(550, 247);
			this.noTemplate_15Screen.TabIndex = 5;
			this.noTemplate_15Screen.TableIndex = 0;
			// 
			// NoTemplate_15MasterScreen
			// 
			this.CaptionText = "No Template Attendant Key Pattern";
			this.Controls.Add(this.noTemplate_15Screen);
			this.Controls.Add(this.panel1);
			this.Name = "NoTemplate_15MasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.noTemplate_15Screen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_15Screen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Numeric Up Down Behaviour
		/// <summary>
		/// Selecting all text lets typing replace the number rather than append to it.
		/// </summary>
		private void nUpDown_GotFocus(object sender, System.EventArgs e) {
			NumericUpDown nud = sender as NumericUpDown;
			nud.Select(0, nud.Text.Length);
		}
		private void nUpDown_Validated(object sender, System.EventArgs e) {
			NumericUpDown nud = sender as NumericUpDown;
			if( nud.Value > nud.Maximum ) nud.Value = nud.Maximum;
		}
		private void nUpDown_TextChanged(object sender, System.EventArgs e) {
			NumericUpDown nud = sender as NumericUpDown;
			if( nud.Text == "" ) return;
			// Any minus sign resets the text to Minimum, since negative patterns do not exist.
			if( nud.Text.IndexOf('-') >= 0 ) nud.Text = nud.Minimum.ToString();
			// Typing can put the text above Maximum before Value is committed. Clamping here keeps
			// the grid on an existing pattern.
			long typed;
			if( long.TryParse(nud.Text, out typed) && (Decimal)typed > nud.Maximum ) nud.Text = nud.Maximum.ToString();
			// Catches text longer than Maximum's digit count, e.g. "0030" with Maximum 30 becomes
			// "30".
			if( nud.Text.Length > nud.Maximum.ToString().Length ) nud.Text = nud.Maximum.ToString();
			// Moves the caret to the end after the text may have been rewritten above.
			nud.Select(nud.Text.Length, 1);
			// Text edits do not raise ValueChanged until the control commits, so the grid index is
			// set here as well. The index is zero-based: the pattern equal to Minimum maps to
			// table 0.
			this.noTemplate_15Screen.TableIndex = (int)this.nUpDownLog.Value - (int)this.nUpDownLog.Minimum;
		}
		private void nUpDown_ValueChanged(object sender, System.EventArgs e) {
			int value = (int)this.nUpDownLog.Value;
			// With Minimum 11, choosing pattern 13 gives TableIndex 2.
			this.noTemplate_15Screen.TableIndex = value - (int)this.nUpDownLog.Minimum;
		}
		#endregion

		/// <summary>
		/// The value must lie between Minimum and Maximum. Otherwise NumericUpDown throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public void KeyPatternNumber(int pattern) {
			// A changed Value raises ValueChanged, which moves the grid to the matching table.
			nUpDownLog.Value = pattern;
		}

	}
}
