/*
 * Stacks the day and night ringing-station grids in one filled area under a strip of two radio
 * buttons. Each radio's Tag holds the grid it reveals, and a single CheckedChanged handler serves
 * both.
 */
using System;
using System.Windows.Forms;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Trunk ringing stations: the day and night grids over item 11.28, one shown at a time as the
	/// radio buttons in the navbar choose.
	/// </summary>
	public class JaltetraTrunkRingingStationsMasterScreen : AbstractMasterScreen
	{
		private JaltetraTrunkDayRingingStationScreen day;
		private JaltetraTrunkNightRingingStationScreen night;
		private Panel navbar;
		private RadioButton dayRadio;
		private RadioButton nightRadio;
		private System.ComponentModel.Container components = null;

		public JaltetraTrunkRingingStationsMasterScreen()
		{
			InitializeComponent();
			// The Tags are set after InitializeComponent because the grids exist only once it has
			// run.
			dayRadio.Tag = day;
			nightRadio.Tag = night;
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
		private void InitializeComponent()
		{
			this.night = new JaltetraTrunkNightRingingStationScreen();
			this.day = new JaltetraTrunkDayRingingStationScreen();
			this.navbar = new Panel();
			this.nightRadio = new RadioButton();
			this.dayRadio = new RadioButton();
			((System.ComponentModel.ISupportInitialize)this.night).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.day).BeginInit();
			this.navbar.SuspendLayout();
			this.SuspendLayout();
			this.night.AllowSorting = false;
			this.night.Dock = DockStyle.Fill;
			this.night.Name = "night";
			this.night.Visible = false;
			this.day.AllowSorting = false;
			this.day.Dock = DockStyle.Fill;
			this.day.Name = "day";
			this.navbar.Controls.Add(this.nightRadio);
			this.navbar.Controls.Add(this.dayRadio);
			this.navbar.Dock = DockStyle.Top;
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(832, 32);
			this.nightRadio.Location = new System.Drawing.Point(120, 8);
			this.nightRadio.Name = "nightRadio";
			this.nightRadio.Text = "Night Ringing";
			this.nightRadio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			this.dayRadio.Checked = true;
			this.dayRadio.Location = new System.Drawing.Point(8, 8);
			this.dayRadio.Name = "dayRadio";
			this.dayRadio.TabStop = true;
			this.dayRadio.Text = "Day Ringing";
			this.dayRadio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			this.Controls.Add(this.night);
			this.Controls.Add(this.day);
			this.Controls.Add(this.navbar);
			this.Name = "JaltetraTrunkRingingStationsMasterScreen";
			this.Size = new System.Drawing.Size(832, 504);
			this.Controls.SetChildIndex(this.navbar, 0);
			this.Controls.SetChildIndex(this.day, 0);
			this.Controls.SetChildIndex(this.night, 0);
			((System.ComponentModel.ISupportInitialize)this.night).EndInit();
			((System.ComponentModel.ISupportInitialize)this.day).EndInit();
			this.navbar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void radioButton_CheckedChanged(Object sender, EventArgs e)
		{
			RadioButton r = (RadioButton)sender;
			Control c = (Control)r.Tag;
			// Each call hides both grids, then shows the sender's grid only if that radio is now
			// checked. A call from the radio being unchecked therefore leaves neither grid shown.
			day.Visible = false;
			night.Visible = false;
			c.Visible = r.Checked;
		}
	}
}
