namespace Programmer.Screens2 {
	using System;
	using System.Windows.Forms;
	using Pelbetro.DB;
	using Programmer.Controls;

	/// <summary>
	/// The key patterns of class 14 without a template, one pattern at a time, as
	/// NoTemplate_15MasterScreen shows those of class 15: patterns 1 to the number of templates.
	/// </summary>
	public class NoTemplate_14MasterScreen : AbstractMasterScreen, ISupportsNoTemplatePattern {
		private Panel panel1;
		private NumericUpDown nUpDownLog;
		private Label lblLog;
		private NoTemplateScreen noTemplate_14Screen;

		public NoTemplate_14MasterScreen()
		{
			panel1 = new Panel();
			nUpDownLog = new NumericUpDown();
			lblLog = new Label();
			noTemplate_14Screen = new NoTemplateScreen(14);
			lblLog.Location = new System.Drawing.Point(8, 10);
			lblLog.Size = new System.Drawing.Size(64, 16);
			lblLog.Text = "Pattern No.";
			nUpDownLog.Location = new System.Drawing.Point(80, 8);
			nUpDownLog.Size = new System.Drawing.Size(56, 20);
			panel1.Controls.Add(nUpDownLog);
			panel1.Controls.Add(lblLog);
			panel1.Dock = DockStyle.Top;
			panel1.Size = new System.Drawing.Size(550, 32);
			noTemplate_14Screen.Dock = DockStyle.Fill;
			CaptionText = "No Template Key Pattern";
			Controls.Add(noTemplate_14Screen);
			Controls.Add(panel1);
			Controls.SetChildIndex(panel1, 0);
			Controls.SetChildIndex(noTemplate_14Screen, 0);
		}

		protected override void BindNavigationControls(Database database) {
			nUpDownLog.Minimum = 1;
			nUpDownLog.Maximum = database.Metadata[14][1].Dimensions[0];
			nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e) {
			noTemplate_14Screen.TableIndex = (int)nUpDownLog.Value - 1;
		}

		/// <summary>
		/// The value must lie between 1 and the number of templates.
		/// </summary>
		public void KeyPatternNumber(int pattern) {
			nUpDownLog.Value = pattern;
		}
	}
}
