/*
 * Hosts one grid below a panel of Day and Night radio buttons, and switches the grid between two
 * sets by setting its DayNight value to 1 or 2 as the checked button changes. On binding, the
 * caption is taken from the first field name of item (33,4) and Day is chosen first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class GSMStationItem4MasterScreen : Programmer.Controls.AbstractMasterScreen
	{
		private Panel panel1;
		private GSMStationItem4Screen gsmStationItem4Screen;
		private RadioButton rbDay;
		private RadioButton rbNight;
		private System.ComponentModel.Container components = null;

		public GSMStationItem4MasterScreen()
		{
			InitializeComponent();
		}

		protected override void BindNavigationControls(Database database)
		{
			this.CaptionText=database[new Key(33,4)].Metadata.FirstField.Name;
			// Focusing an auto-checking radio button checks it, which fires rb_CheckedChanged and
			// sets DayNight to 1.
			this.rbDay.Select();
		}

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
		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbNight = new System.Windows.Forms.RadioButton();
			this.rbDay = new System.Windows.Forms.RadioButton();
			this.gsmStationItem4Screen = new GSMStationItem4Screen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gsmStationItem4Screen)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbNight);
			this.panel1.Controls.Add(this.rbDay);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(536, 32);
			this.panel1.TabIndex = 5;
			// 
			// rbNight
			// 
			this.rbNight.Location = new System.Drawing.Point(116, 5);
			this.rbNight.Name = "rbNight";
			this.rbNight.Size = new System.Drawing.Size(53, 24);
			this.rbNight.TabIndex = 1;
			this.rbNight.Text = "Night";
			this.rbNight.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbDay
			// 
			this.rbDay.Location = new System.Drawing.Point(28, 6);
			this.rbDay.Name = "rbDay";
			this.rbDay.Size = new System.Drawing.Size(53, 24);
			this.rbDay.TabIndex = 0;
			this.rbDay.Text = "Day";
			this.rbDay.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// gsmStationItem4Screen
			// 
			this.gsmStationItem4Screen.AllowDrop = true;
			this.gsmStationItem4Screen.AllowSorting = false;
			this.gsmStationItem4Screen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.gsmStationItem4Screen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.gsmStationItem4Screen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.gsmStationItem4Screen.CaptionText = "Day";
			this.gsmStationItem4Screen.CaptionVisible = false;
			this.gsmStationItem4Screen.DataMember = "";
			this.gsmStationItem4Screen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gsmStationItem4Screen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gsmStationItem4Screen.Location = new System.Drawing.Point(0, 53);
			this.gsmStationItem4Screen.Name = "gsmStationItem4Screen";
			this.gsmStationItem4Screen.RowHeaderWidth = 45;
			this.gsmStationItem4Screen.Size = new System.Drawing.Size(536, 379);
			this.gsmStationItem4Screen.TabIndex = 6;
			// 
			// GSMStationItem4MasterScreen
			// 
			this.Controls.Add(this.gsmStationItem4Screen);
			this.Controls.Add(this.panel1);
			this.Name = "GSMStationItem4MasterScreen";
			this.Size = new System.Drawing.Size(536, 432);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.gsmStationItem4Screen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gsmStationItem4Screen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Both buttons share this handler, so it also runs for the button being unchecked; reading
		/// the Checked states rather than the sender gives the same result either way, and nothing
		/// changes if neither is checked.
		/// </summary>
		private void rb_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbDay.Checked)
			{				
				this.gsmStationItem4Screen.DayNight=1;
			}
			else if (this.rbNight.Checked)
			{
				this.gsmStationItem4Screen.DayNight=2;
			}
		}
	}
}
