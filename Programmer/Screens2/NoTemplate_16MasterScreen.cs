/*
 * A user control that pairs a pattern-number spinner with a NoTemplateScreen grid created for
 * class 16. BindNavigationControls sets the spinner's range from database metadata and wires its
 * events. Those handlers clamp typed text to the range and turn the spinner value into the grid's
 * TableIndex, counted from Minimum. KeyPatternNumber lets callers choose a pattern by setting the
 * spinner, which then drives the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class NoTemplate_16MasterScreen : AbstractMasterScreen, ISupportsNoTemplatePattern
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;

		private NoTemplateScreen noTemplate_16Screen;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NoTemplate_16MasterScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Non-Designer Methods

		protected override void BindNavigationControls(Database database)
		{
			int startingLog = database.Metadata.Capacity.KeyTemplates;
			// Minimum and Maximum both start at KeyTemplates + 1, so if class 16 is absent the
			// spinner allows only that one value.
			nUpDownLog.Minimum = nUpDownLog.Maximum = startingLog + 1;
			if (database.Metadata.Classes[16] != null)
			{
				// For example, KeyTemplates 8 and a first dimension of 4 give a range of 9 to 12,
				// which maps to TableIndex 0 to 3.
				nUpDownLog.Maximum = startingLog + database.Metadata[16][1].Dimensions[0];
			}
			nUpDownLog.DecimalPlaces = 0;
			nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
			nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
			nUpDownLog.GotFocus += new EventHandler(nUpDown_GotFocus);
			nUpDownLog.Validated += new EventHandler(nUpDown_Validated);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows.Forms Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.noTemplate_16Screen = new NoTemplateScreen(16);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_16Screen)).BeginInit();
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
			// noTemplate_16Screen
			// 
			this.noTemplate_16Screen.AllowDrop = true;
			this.noTemplate_16Screen.AllowSorting = false;
			this.noTemplate_16Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.noTemplate_16Screen.CaptionText = "Key Pattern 1";
			this.noTemplate_16Screen.DataMember = "";
			this.noTemplate_16Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.noTemplate_16Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.noTemplate_16Screen.Location = new System.Drawing.Point(0, 53);
			this.noTemplate_16Screen.Name = "noTemplate_16Screen";
			this.noTemplate_16Screen.RowHeaderWidth = 59;
			this.noTemplate_16Screen.Size = new System.Drawing.Size(550, 247);
			this.noTemplate_16Screen.TabIndex = 5;
			this.noTemplate_16Screen.TableIndex = 0;
			// 
			// NoTemplate_16MasterScreen
			// 
			this.CaptionText = "No Template BLF Key Pattern";
			this.Controls.Add(this.noTemplate_16Screen);
			this.Controls.Add(this.panel1);
			this.Name = "NoTemplate_16MasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.noTemplate_16Screen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noTemplate_16Screen)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			NumericUpDown control = sender as NumericUpDown;

			control.Select(0, control.Text.Length);
		}
		private void nUpDown_Validated(object sender, EventArgs e)
		{
			NumericUpDown control = sender as NumericUpDown;
			if (control.Value > control.Maximum)
			{
				control.Value = control.Maximum;
			}
		}
		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			NumericUpDown input = sender as NumericUpDown;
			if (input.Text == "")
			{
				return;
			}
			// Any minus sign resets the text to Minimum.
			if (input.Text.IndexOf('-') >= 0)
			{
				input.Text = input.Minimum.ToString();
			}
			long typed;
			if (long.TryParse(input.Text, out typed) && typed > input.Maximum)
			{
				input.Text = input.Maximum.ToString();
			}
			// Catches long text that TryParse rejects, such as digits too big for a long, by
			// replacing it with Maximum.
			if (input.Text.Length > input.Maximum.ToString().Length)
			{
				input.Text = input.Maximum.ToString();
			}
			// Puts the caret after the last character so typing continues at the end.
			input.Select(input.Text.Length, 1);

			// The grid index comes from Value, not from the edited text.
			this.noTemplate_16Screen.TableIndex = (int)nUpDownLog.Value - (int)nUpDownLog.Minimum;
		}
		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			int i = (int)this.nUpDownLog.Value;
			this.noTemplate_16Screen.TableIndex = i - (int)nUpDownLog.Minimum;
		}
		public void KeyPatternNumber(int pattern)
		{
			// Setting Value raises ValueChanged, which moves the grid; a pattern outside Minimum
			// to Maximum makes NumericUpDown throw ArgumentOutOfRangeException.
			this.nUpDownLog.Value = pattern;
		}
	}
}
