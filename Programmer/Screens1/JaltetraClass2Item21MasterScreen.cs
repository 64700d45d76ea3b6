/*
 * Wraps the class 2 item 21 grid with a numeric selector that picks which table the grid shows.
 * BindNavigationControls sets the caption from the item's first field name and limits the selector
 * to 1 through Dimensions[0]. The text and value handlers turn the selector's one-based value into
 * the grid's zero-based TableIndex, so value 1 shows table 0. The focus and validation handlers
 * select the typed text and keep the value within the maximum. Each handler shows the wait cursor
 * and restores the default in a finally block, even when it returns early.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	public class JaltetraClass2Item21MasterScreen : AbstractMasterScreen
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
		private JaltetraClass2Item21Screen jaltetraClass2Item21Screen;
		private System.ComponentModel.Container components = null;

		public JaltetraClass2Item21MasterScreen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.nUpDownLog.TextChanged += new EventHandler(this.nUpDown_TextChanged);
		}

		protected override void BindNavigationControls(Database database)
		{
			base.CaptionText =  database[new Key(2, 21)].Metadata.FirstField.Name;

			this.nUpDownLog.Minimum = 1;
			this.nUpDownLog.Maximum = database.Metadata.Classes[2].Items[21].Dimensions[0];
			this.nUpDownLog.DecimalPlaces = 0;
			
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.jaltetraClass2Item21Screen = new Programmer.Screens1.JaltetraClass2Item21Screen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item21Screen)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(536, 32);
			this.panel1.TabIndex = 5;
			// 
			// nUpDownLog
			// 
			this.nUpDownLog.Location = new System.Drawing.Point(100, 8);
			this.nUpDownLog.Name = "nUpDownLog";
			this.nUpDownLog.Size = new System.Drawing.Size(56, 21);
			this.nUpDownLog.TabIndex = 1;
			this.nUpDownLog.Enter += new System.EventHandler(this.nUpDown_GotFocus);
			this.nUpDownLog.ValueChanged += new System.EventHandler(this.nUpDown_ValueChanged);
			this.nUpDownLog.Validated += new System.EventHandler(this.nUpDown_Validated);
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(88, 16);
			this.lblLog.TabIndex = 0;
			this.lblLog.Text = "E1:";
			// 
			// jaltetraClass2Item21Screen
			// 
			this.jaltetraClass2Item21Screen.AllowDrop = true;
			this.jaltetraClass2Item21Screen.AllowSorting = false;
			this.jaltetraClass2Item21Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.jaltetraClass2Item21Screen.DataMember = "";
			this.jaltetraClass2Item21Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraClass2Item21Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.jaltetraClass2Item21Screen.Location = new System.Drawing.Point(0, 53);
			this.jaltetraClass2Item21Screen.Name = "jaltetraClass2Item21Screen";
			this.jaltetraClass2Item21Screen.RowHeaderWidth = 74;
			this.jaltetraClass2Item21Screen.Size = new System.Drawing.Size(536, 379);
			this.jaltetraClass2Item21Screen.TabIndex = 6;
			this.jaltetraClass2Item21Screen.TableIndex = 0;
			// 
			// JaltetraClass2Item21MasterScreen
			// 
			this.CaptionText = "Class 2 Item 21";
			this.Controls.Add(this.jaltetraClass2Item21Screen);
			this.Controls.Add(this.panel1);
			this.Name = "JaltetraClass2Item21MasterScreen";
			this.Size = new System.Drawing.Size(536, 432);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.jaltetraClass2Item21Screen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item21Screen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region NumericUpDown
		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown nUpDown = sender as NumericUpDown;
				// Selecting all the text lets a newly typed number replace the old one.
				nUpDown.Select(0, nUpDown.Text.Length);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		private void nUpDown_Validated(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown nUpDown = sender as NumericUpDown;
				// When focus leaves, a value above Maximum is pulled back to Maximum.
				if (nUpDown.Value > nUpDown.Maximum)
				{
					nUpDown.Value = nUpDown.Maximum;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			return;
		}
		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				NumericUpDown nUpDown = sender as NumericUpDown;
				// An empty box is left alone so the user can clear it and type again.
				if (nUpDown.Text == "")
				{
					return;
				}
				// Any minus sign resets the text to Minimum, so no negative value reaches
				// TableIndex.
				if (nUpDown.Text.IndexOf('-') >= 0)
				{
					nUpDown.Text = nUpDown.Minimum.ToString();
				}
				long typed;
				// Typing 20 with Maximum 16 parses above the limit and becomes 16.
				if (long.TryParse(nUpDown.Text, out typed) && typed > nUpDown.Maximum)
				{
					nUpDown.Text = nUpDown.Maximum.ToString();
				}
				// Text with more digits than Maximum, such as 0016 against 16, also becomes
				// Maximum even though it parses small.
				if (nUpDown.Text.Length > nUpDown.Maximum.ToString().Length)
				{
					nUpDown.Text = nUpDown.Maximum.ToString();
				}
				// Puts the caret after the last character so further typing appends.
				nUpDown.Select(nUpDown.Text.Length, 1);
				// Value is one-based and TableIndex zero-based, hence the minus one.
				this.jaltetraClass2Item21Screen.TableIndex = (int) this.nUpDownLog.Value - 1;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.jaltetraClass2Item21Screen.TableIndex = (int) this.nUpDownLog.Value - 1;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion
	}
}
