namespace Programmer.Screens2 {
	using System;
	using System.Windows.Forms;
	using Pelbetro.DB;
	using Programmer.Controls;

	/// <summary>
	/// The keys of one key template (class 14) edited without a phone template: the pattern is
	/// picked by number, 1 to KeyTemplates, as NoTemplate_15MasterScreen does for class 15.
	/// </summary>
	public class NoTemplate_14MasterScreen : AbstractMasterScreen, ISupportsNoTemplatePattern {
		private Panel panel1;
		private NumericUpDown nUpDownLog;
		private Label lblLog;
		private NoTemplateScreen noTemplate_14Screen;

		public NoTemplate_14MasterScreen()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Pattern numbers run 1 to the database's KeyTemplates capacity. The grid's TableIndex is
		/// that number minus 1.
		/// </summary>
		protected override void BindNavigationControls(Database database) {
			this.nUpDownLog.Minimum = 1;
			this.nUpDownLog.Maximum = database.Metadata.Capacity.KeyTemplates;
			this.nUpDownLog.DecimalPlaces = 0;
			this.nUpDownLog.ValueChanged += new EventHandler(this.nUpDown_ValueChanged);
		}

		private void InitializeComponent() {
			this.panel1 = new Panel();
			this.nUpDownLog = new NumericUpDown();
			this.lblLog = new Label();
			this.noTemplate_14Screen = new NoTemplateScreen(14);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_14Screen)).BeginInit();
			this.SuspendLayout();
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Size = new System.Drawing.Size(550, 32);
			this.nUpDownLog.Location = new System.Drawing.Point(80, 8);
			this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Size = new System.Drawing.Size(64, 16);
			this.lblLog.Text = "Pattern No.";
			this.noTemplate_14Screen.AllowSorting = false;
			this.noTemplate_14Screen.Dock = DockStyle.Fill;
			this.noTemplate_14Screen.TableIndex = 0;
			this.CaptionText = "No Template Key Pattern";
			this.Controls.Add(this.noTemplate_14Screen);
			this.Controls.Add(this.panel1);
			this.Name = "NoTemplate_14MasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.noTemplate_14Screen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_14Screen)).EndInit();
			this.ResumeLayout(false);
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e) {
			// Pattern 1 shows table 0, and pattern 5 shows table 4.
			this.noTemplate_14Screen.TableIndex = (int)this.nUpDownLog.Value - 1;
		}

		public void KeyPatternNumber(int pattern) {
			// Setting Value raises ValueChanged only when the value changes, which moves the grid.
			// A pattern outside Minimum to Maximum throws ArgumentOutOfRangeException.
			nUpDownLog.Value = pattern;
		}
	}
}
