/*
 * Shows a grid of ports above a small panel for choosing how many ports to create.
 * BindNavigationControls must run before the count box works: on ECS databases it sets the 1 to 8
 * range and attaches the text, focus and validation handlers; on other databases it disables both
 * the count box and the Create button. The handlers keep typed text within the range.
 */
namespace Programmer.Screens2
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Programmer.Controls;
	using Programmer.Models;
	using Pelbetro.DB;

	/// <summary>
	/// PortDefinitionVeldenexMasterScreen: A PortDefinitionVeldenex MasterDetailsScreen.
	/// </summary>
	public class PortDefinitionVeldenexMasterScreen : AbstractMasterScreen
	{
		#region Fields
		/// <summary>
		/// Stored by BindNavigationControls and passed to each port built in btnCreate_Click, so
		/// Create needs the binding to have happened first.
		/// </summary>
		private Database _database;
		private System.Windows.Forms.Panel panel1;		
		private System.Windows.Forms.NumericUpDown nUpDownLog;				
		private System.Windows.Forms.Label lblLog;		
		private PortDefinitionVeldenexScreen portDefVeldenexScreen;
		private System.Windows.Forms.Button btnCreate;
		private System.ComponentModel.Container components = null;		
		#endregion
		
		#region Construction

		public PortDefinitionVeldenexMasterScreen()
		{
			InitializeComponent();		
		}
		#endregion
		
		#region Methods

		protected override void BindNavigationControls(Database database)
		{   			
			this._database = database;

			if(_database.IsECS())
			{
				//* Minimum Log Ports configurable is 1, Maximum is 8 
				this.nUpDownLog.Minimum = 1;
				this.nUpDownLog.Maximum = 8;
				nUpDownLog.DecimalPlaces = 0;
				
				// These handlers are attached only in the ECS branch, so the clamping below
				// applies only when the range has been set.
				nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
				nUpDownLog.GotFocus += new EventHandler(nUpDown_GotFocus);
				nUpDownLog.Validated += new EventHandler(nUpDown_Validated);
			}				
			else			
			{
				this.nUpDownLog.Enabled = false;
				this.btnCreate.Enabled = false;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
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
		#endregion

		#region Designer generated code		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnCreate = new System.Windows.Forms.Button();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.portDefVeldenexScreen = new Programmer.Screens2.PortDefinitionVeldenexScreen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.portDefVeldenexScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnCreate);
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 43);
			this.panel1.TabIndex = 4;
			// 
			// btnCreate
			// 
			this.btnCreate.Location = new System.Drawing.Point(240, 7);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(48, 23);
			this.btnCreate.TabIndex = 2;
			this.btnCreate.Text = "Create";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// nUpDownLog
			// 
			this.nUpDownLog.Location = new System.Drawing.Point(176, 8);
			this.nUpDownLog.Name = "nUpDownLog";
			this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
			this.nUpDownLog.TabIndex = 1;
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(160, 16);
			this.lblLog.TabIndex = 0;
			this.lblLog.Text = "No. of Veldenexs to Create:";
			// 
			// portDefVeldenexScreen
			// 
			this.portDefVeldenexScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.portDefVeldenexScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.portDefVeldenexScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.portDefVeldenexScreen.CaptionText = "Veldenex Ports";
			this.portDefVeldenexScreen.CaptionVisible = true;
			this.portDefVeldenexScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.portDefVeldenexScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.portDefVeldenexScreen.Location = new System.Drawing.Point(0, 64);
			this.portDefVeldenexScreen.Name = "portDefVeldenexScreen";
			this.portDefVeldenexScreen.RowHeaderWidth = 51;
			this.portDefVeldenexScreen.Size = new System.Drawing.Size(550, 236);
			this.portDefVeldenexScreen.TabIndex = 5;
			// 
			// PortDefinitionVeldenexMasterScreen
			// 
			this.Controls.Add(this.portDefVeldenexScreen);
			this.Controls.Add(this.panel1);
			this.Name = "PortDefinitionVeldenexMasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.portDefVeldenexScreen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.portDefVeldenexScreen)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		#region Event handlers
		/// <summary>
		/// Selects the whole text on focus so that typing replaces the old count instead of
		/// appending to it.
		/// </summary>
		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			NumericUpDown ud =sender as NumericUpDown;
			ud.Select(0, ud.Text.Length);            
		}
		/// <summary>
		/// Catches values that got past the text checks, clamping to Maximum once focus leaves the
		/// box.
		/// </summary>
		private void nUpDown_Validated(object sender, EventArgs e)
		{
			NumericUpDown ud =sender as NumericUpDown;
			if(ud.Value > ud.Maximum)
			{
				ud.Value = ud.Maximum;
			}
		}
		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			NumericUpDown ud = sender as NumericUpDown;
            // An empty box is left alone so the user can clear it before typing a new number.
            if(ud.Text == "")
			{
				return;
			}
			// Any minus sign, anywhere in the text, resets the box to Minimum, so negative counts
			// cannot be typed.
			if (ud.Text.IndexOf('-') >= 0)
			{
				ud.Text = ud.Minimum.ToString();
			}
			long typed;
			// For example, typing "12" with Maximum 8 parses to 12, which is above 8, so the text
			// becomes "8".
			if (Int64.TryParse(ud.Text, out typed) && typed > ud.Maximum)
			{
				ud.Text = ud.Maximum.ToString();
			}
			// workaround to prevent the value from changing past the limits of the component			
			if ( ud.Text.Length > ud.Maximum.ToString().Length )
			{
				ud.Text = ud.Maximum.ToString();
			}
			// Moves the caret to the end after a rewrite so further typing continues after the
			// text.
			ud.Select(ud.Text.Length, 1);
		}
		private void btnCreate_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// The count comes from nUpDownLog; outside ECS databases the button is disabled,
				// so this runs only with the 1 to 8 range set.
				int val = (int)nUpDownLog.Value;
				IPortDefinition[] ports = new IPortDefinition[val];
				for( int i=0; i<val; i++)
				{
					ports[i] = new EcsPortDefinition(0, _database);
					ports[i].DeviceClass = "Station";
					ports[i].DeviceFuntion = "Wireless";
				}
				portDefVeldenexScreen.Refresh();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion
	}
}
