namespace Programmer.Screens2
{
    using System;
	using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
	using Pelbetro.DB;
	using Programmer.Controls;

    public class Veldenex_Jaltetra24TemplateMasterScreen : AbstractMasterScreen
    {
        private Panel panel1;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
        private NoTemplateScreen noTemplate_Jaltetra24TemplateScreen;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private Container components = null;

        public Veldenex_Jaltetra24TemplateMasterScreen() 
        {
            InitializeComponent();
        }
		protected override void BindNavigationControls(Database database)
		{
			nUpDownLog.Minimum = 1;
			nUpDownLog.Maximum = (decimal)database.Metadata[24][1].Dimensions[0];
			nUpDownLog.DecimalPlaces = 0;
			nUpDownLog.ValueChanged += new System.EventHandler(this.nUpDown_ValueChanged);
			nUpDownLog.TextChanged += new System.EventHandler(this.nUpDown_TextChanged);
			nUpDownLog.GotFocus +=	new System.EventHandler(this.nUpDown_GotFocus);
			nUpDownLog.Validated +=	new System.EventHandler(this.nUpDown_Validated);

		}
        /// <summary>
        ///  Clean up any resources be used.
        /// </summary>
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
			this.noTemplate_Jaltetra24TemplateScreen = new NoTemplateScreen(24);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_Jaltetra24TemplateScreen)).BeginInit();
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
			// noTemplate_Jaltetra24TemplateScreen
			// 
			this.noTemplate_Jaltetra24TemplateScreen.AllowDrop = true;
			this.noTemplate_Jaltetra24TemplateScreen.AllowSorting = false;
			this.noTemplate_Jaltetra24TemplateScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.noTemplate_Jaltetra24TemplateScreen.CaptionText = "Pattern 1";
			this.noTemplate_Jaltetra24TemplateScreen.DataMember = "";
			this.noTemplate_Jaltetra24TemplateScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.noTemplate_Jaltetra24TemplateScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.noTemplate_Jaltetra24TemplateScreen.Location = new System.Drawing.Point(0, 53);
			this.noTemplate_Jaltetra24TemplateScreen.Name = "noTemplate_Jaltetra24TemplateScreen";
			this.noTemplate_Jaltetra24TemplateScreen.RowHeaderWidth = 59;
			this.noTemplate_Jaltetra24TemplateScreen.Size = new System.Drawing.Size(550, 247);
			this.noTemplate_Jaltetra24TemplateScreen.TabIndex = 5;
			this.noTemplate_Jaltetra24TemplateScreen.TableIndex = 0;
			// 
			// Veldenex_Jaltetra24TemplateMasterScreen
			// 
			this.CaptionText = "Veldenex PS Key Pattern";
			this.Controls.Add(this.noTemplate_Jaltetra24TemplateScreen);
			this.Controls.Add(this.panel1);
			this.Name = "Veldenex_Jaltetra24TemplateMasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.noTemplate_Jaltetra24TemplateScreen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_Jaltetra24TemplateScreen)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

		private void nUpDown_GotFocus(object sender, System.EventArgs e)
		{
			System.Windows.Forms.NumericUpDown numericUpDown;
			numericUpDown = sender as System.Windows.Forms.NumericUpDown;
			numericUpDown.Select(0, numericUpDown.Text.Length); 		
		}

		private void nUpDown_Validated(object sender, System.EventArgs e)
		{
			System.Windows.Forms.NumericUpDown numericUpDown;
			numericUpDown = sender as NumericUpDown;
			if (numericUpDown.Value > numericUpDown.Maximum)
			{
				numericUpDown.Value = numericUpDown.Maximum;
			}

		}

		private void nUpDown_TextChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.NumericUpDown numericUpDown;
			numericUpDown = sender as System.Windows.Forms.NumericUpDown;
			if (numericUpDown.Text == "")
			{
				return;
			}
			if (numericUpDown.Text.IndexOf('-') >= 0)
			{
				numericUpDown.Text = numericUpDown.Minimum.ToString();
			}
			long parsedValue;
			if (long.TryParse(numericUpDown.Text, out parsedValue) && parsedValue > numericUpDown.Maximum)
			{
				numericUpDown.Text = numericUpDown.Maximum.ToString();
			}
			if (numericUpDown.Text.Length > numericUpDown.Maximum.ToString().Length)
			{
				numericUpDown.Text = numericUpDown.Maximum.ToString();
			}
			numericUpDown.Select(numericUpDown.Text.Length, 1);

			this.noTemplate_Jaltetra24TemplateScreen.TableIndex = (int)this.nUpDownLog.Value-1;
		}

		private void nUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			int portNum;
			portNum = (int)this.nUpDownLog.Value;
			this.noTemplate_Jaltetra24TemplateScreen.TableIndex=portNum-1;
		}
    }
}
