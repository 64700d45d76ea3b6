/*
 * Hosts a grid of class 2 item 24 tables under a numeric selector that picks which table is shown.
 * BindNavigationControls sets the caption and limits the selector to 1 through the item's first
 * dimension. Typed text and committed value changes both move the child grid's zero-based
 * TableIndex to the selector value minus one. Each handler shows a wait cursor and restores the
 * default in a finally block, so an exception cannot leave the wait cursor showing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass2Item24MasterScreen.
	/// </summary>
	public class JaltetraClass2Item24MasterScreen : AbstractMasterScreen
	{
		#region Constructors & Destructor
		public JaltetraClass2Item24MasterScreen()
		{
			InitializeComponent();

			// TextChanged is wired here rather than in the designer code so the grid follows
			// keystrokes before the value is committed, alongside the ValueChanged handler.
			nUpDownLog.TextChanged+=new EventHandler(nUpDown_TextChanged);
		}
		#endregion Constructors & Destructor

		#region Override(AbstractMasterScreen)
		protected override void BindNavigationControls(Pelbetro.DB.Database database)
		{
			// The caption is replaced by the name of the first field of item (2, 24), overriding
			// the designer's fixed caption.
			CaptionText=database[new Key(2, 24)].Metadata.FirstField.Name;

			nUpDownLog.Minimum=1;
			// The first dimension of class 2 item 24 is the number of tables, so the selector runs
			// from 1 to that count; for a dimension of 16 the range is 1..16.
			nUpDownLog.Maximum=(decimal)database.Metadata.Classes[2].Items[24].Dimensions[0];
			nUpDownLog.DecimalPlaces=0;
		}
		#endregion Override(AbstractMasterScreen)

		#region Clean up
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Clean up

		#region Designer's Code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.jaltetraClass2Item24Screen = new Programmer.Screens1.JaltetraClass2Item24Screen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item24Screen)).BeginInit();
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
			this.nUpDownLog.Size = new System.Drawing.Size(56, 24);
			this.nUpDownLog.TabIndex = 1;
			this.nUpDownLog.Enter += new System.EventHandler(this.nUpDown_GotFocus);
			this.nUpDownLog.Validated += new System.EventHandler(this.nUpDown_Validated);
			this.nUpDownLog.ValueChanged += new System.EventHandler(this.nUpDown_ValueChanged);
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(88, 16);
			this.lblLog.TabIndex = 0;
			this.lblLog.Text = "E1:";
			// 
			// jaltetraClass2Item24Screen
			// 
			this.jaltetraClass2Item24Screen.AllowDrop = true;
			this.jaltetraClass2Item24Screen.AllowSorting = false;
			this.jaltetraClass2Item24Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.jaltetraClass2Item24Screen.DataMember = "";
			this.jaltetraClass2Item24Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jaltetraClass2Item24Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.jaltetraClass2Item24Screen.Location = new System.Drawing.Point(0, 53);
			this.jaltetraClass2Item24Screen.Name = "jaltetraClass2Item24Screen";
			this.jaltetraClass2Item24Screen.RowHeaderWidth = 74;
			this.jaltetraClass2Item24Screen.Size = new System.Drawing.Size(536, 379);
			this.jaltetraClass2Item24Screen.TabIndex = 6;
			this.jaltetraClass2Item24Screen.TableIndex = 0;
			// 
			// JaltetraClass2Item24MasterScreen
			// 
			this.CaptionText = "Class 2 Item 24";
			this.Controls.Add(this.jaltetraClass2Item24Screen);
			this.Controls.Add(this.panel1);
			this.Name = "JaltetraClass2Item24MasterScreen";
			this.Size = new System.Drawing.Size(536, 432);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.jaltetraClass2Item24Screen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jaltetraClass2Item24Screen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Designer's Code

		#region //Events Handling
		/// <summary>
		/// Selects the whole text when the selector is entered, so typing replaces the old number
		/// instead of appending to it.
		/// </summary>
		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			try
			{
				Cursor=Cursors.WaitCursor;
				NumericUpDown nUpDown=sender as NumericUpDown;
				nUpDown.Select(0, nUpDown.Text.Length);
			}
			finally
			{
				Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// After validation, a value above Maximum is pulled back to Maximum.
		/// </summary>
		private void nUpDown_Validated(object sender, EventArgs e)
		{
			try
			{
				Cursor=Cursors.WaitCursor;
				NumericUpDown nUpDown=sender as NumericUpDown;
				if(nUpDown.Value > nUpDown.Maximum)
					nUpDown.Value=nUpDown.Maximum;
			}
			finally
			{
				Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Corrects typed text on each change: a minus sign resets it to Minimum, a whole number
		/// above Maximum becomes Maximum, and text longer than Maximum's digits is cut to Maximum.
		/// For Maximum 16, typing "123" parses above 16 and becomes "16".
		/// </summary>
		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			try
			{
				Cursor=Cursors.WaitCursor;

				NumericUpDown nUpDown=sender as NumericUpDown;
			
				// Empty text is left alone so the user can clear the box before typing a new
				// number; the grid is not switched.
				if(nUpDown.Text=="")
					return;
				if(nUpDown.Text.IndexOf('-')>=0)
					nUpDown.Text=nUpDown.Minimum.ToString();
				// Text that is not a whole number is not clamped by value here; the control
				// rejects it when the value is committed.
				long typed;
				if(long.TryParse(nUpDown.Text, out typed) && typed>nUpDown.Maximum)
					nUpDown.Text=nUpDown.Maximum.ToString();
				if(nUpDown.Text.Length>nUpDown.Maximum.ToString().Length)
					nUpDown.Text=nUpDown.Maximum.ToString();
				// Puts the caret after the last character, since replacing Text would otherwise
				// move it.
				nUpDown.Select(nUpDown.Text.Length, 1);

				// The selector is 1-based and TableIndex is 0-based: E1 value 1 shows table 0.
				jaltetraClass2Item24Screen.TableIndex=(int)nUpDownLog.Value-1;
			}
			finally
			{
				Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Keeps the grid on the same table when the value changes through the spin buttons or a
		/// commit, using the same minus-one mapping as the text handler.
		/// </summary>
		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				Cursor=Cursors.WaitCursor;
				jaltetraClass2Item24Screen.TableIndex=(int)nUpDownLog.Value-1;
			}
			finally
			{
				Cursor=Cursors.Default;				
			}
		}
		#endregion //Events Handling

		#region //Private data
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
		private JaltetraClass2Item24Screen jaltetraClass2Item24Screen;
		/// <summary>
		/// Stays null because the designer code adds no components to it; Dispose checks for null
		/// before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion //Private data
	}
}
