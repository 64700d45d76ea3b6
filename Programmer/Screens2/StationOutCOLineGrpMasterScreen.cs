/*
 * Shows a logical-number selector above a station CO line group grid and keeps the grid on that
 * station. BindNavigationControls limits the selector to 1 through the station count, then
 * attaches the change handler. SelectNavigationControls jumps the selector to a key's station, and
 * every value change repoints the grid's table.
 */
using System;
using System.Windows.Forms;

using Programmer.Controls;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	/// <summary>
	/// The outgoing CO line groups (item 10.21) of one station, chosen by its logical number.
	/// </summary>
	public class StationOutCOLineGrpMasterScreen : AbstractMasterScreen
	{
		private Panel panel1;
		private NumericUpDown nUpDownLog;
		private Label lblLog;
		private StationOutCOLineGrpScreen stationOutCOLineGrpScreen;

		public StationOutCOLineGrpMasterScreen()
		{
			panel1 = new Panel();
			nUpDownLog = new NumericUpDown();
			lblLog = new Label();
			stationOutCOLineGrpScreen = new StationOutCOLineGrpScreen();
			lblLog.Location = new System.Drawing.Point(8, 10);
			lblLog.Size = new System.Drawing.Size(56, 16);
			lblLog.Text = "Log. No.";
			nUpDownLog.Location = new System.Drawing.Point(56, 8);
			nUpDownLog.Size = new System.Drawing.Size(56, 20);
			panel1.Controls.Add(nUpDownLog);
			panel1.Controls.Add(lblLog);
			panel1.Dock = DockStyle.Top;
			panel1.Size = new System.Drawing.Size(550, 32);
			stationOutCOLineGrpScreen.CaptionVisible = true;
			stationOutCOLineGrpScreen.Dock = DockStyle.Fill;
			CaptionText = "Station Outgoing CO Line Group";
			Controls.Add(stationOutCOLineGrpScreen);
			Controls.Add(panel1);
			// The grid ends at index 0 and the panel at 1, so the top-docked panel takes its strip
			// before the grid fills the rest.
			Controls.SetChildIndex(panel1, 0);
			Controls.SetChildIndex(stationOutCOLineGrpScreen, 0);
		}

		protected override void BindNavigationControls(Database database)
		{
			// The range is set before the handler is attached, so any value adjustment here does
			// not repoint the grid.
			nUpDownLog.Minimum = 1;
			nUpDownLog.Maximum = database.StationCount;
			nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
		}

		protected override void SelectNavigationControls(Key k)
		{
			// A key with E1 of 0 or below leaves the current station selected.
			if (k.E1 > 0) nUpDownLog.Value = k.E1;
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			// The grid's tables are zero-based, so logical 1 is table 0.
			stationOutCOLineGrpScreen.TableIndex = (int) nUpDownLog.Value - 1;
		}
	}
}
