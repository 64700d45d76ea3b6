/*
 * Gathers what a merge of another system's database needs: a file path typed or picked with a file
 * browser, and a remote number from 1 to 15. It also offers two grids of remote-to-local pairs,
 * which GetKeyPatternMapping copies into tables the caller supplies. The Merge button closes the
 * form with OK, after which the caller reads these values.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Chooses the database file of a remote system to merge, its remote number, and how its
	/// logical ports and conference key patterns map onto this system's (remote number to local
	/// number, one pair a row).
	/// </summary>
	public class RemoteDatabaseDialog : Form
	{
		private TextBox fileBox;
		private Button browser;
		private Label remoteLabel;
		private NumericUpDown remoteBox;
		private DataGridView portGrid;
		private DataGridView patternGrid;
		private Button accepter;
		private Button canceller;
		private readonly Preferences _preferences;

		public RemoteDatabaseDialog(Preferences preferences)
		{
			InitializeComponent();
			_preferences = preferences;
		}

		public string GetRemoteFilename()
		{
			// Surrounding blanks are dropped, so a path typed with stray spaces still names the
			// file.
			return fileBox.Text.Trim();
		}

		public int GetRemoteNo()
		{
			return (int)remoteBox.Value;
		}

		public void GetKeyPatternMapping(Hashtable conferenceeKeyMap, Hashtable logicalPortKeyMap)
		{
			// Entries are written into the caller's tables, not fresh ones, so existing entries
			// stay unless a row names the same remote number.
			fill(patternGrid, conferenceeKeyMap);
			fill(portGrid, logicalPortKeyMap);
		}

		private static void fill(DataGridView grid, Hashtable map)
		{
			foreach (DataGridViewRow row in grid.Rows)
			{
				int remote, local;
				// A row counts only when both cells parse as integers, so the empty new-row line
				// and half-filled rows are skipped. A later row with the same remote number
				// overwrites an earlier one: rows 3→5 then 3→7 leave 3 mapped to 7.
				if (int.TryParse(Convert.ToString(row.Cells[0].Value), out remote) && int.TryParse(Convert.ToString(row.Cells[1].Value), out local))
					map[remote] = local;
			}
		}

		private void browser_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Database files|*.pbx;*.sdt;*.adb|All files|*.*";
				// The starting folder comes from the preferences given to the constructor.
				dialog.InitialDirectory = _preferences.FileDialogInitialDirectory;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					fileBox.Text = dialog.FileName;
			}
		}

		private static DataGridView grid(string caption, int x)
		{
			DataGridView grid = new DataGridView();
			grid.Columns.Add("remote", caption + " (remote)");
			grid.Columns.Add("local", "This system");
			grid.Location = new System.Drawing.Point(x, 64);
			grid.Size = new System.Drawing.Size(232, 180);
			grid.RowHeadersVisible = false;
			grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			return grid;
		}

		private void InitializeComponent()
		{
			this.fileBox = new TextBox();
			this.browser = new Button();
			this.remoteLabel = new Label();
			this.remoteBox = new NumericUpDown();
			this.portGrid = grid("Logical port", 8);
			this.patternGrid = grid("Key pattern", 248);
			this.accepter = new Button();
			this.canceller = new Button();
			this.fileBox.Location = new System.Drawing.Point(8, 8);
			this.fileBox.Name = "fileBox";
			this.fileBox.Size = new System.Drawing.Size(384, 20);
			this.browser.Location = new System.Drawing.Point(400, 6);
			this.browser.Text = "&Browse...";
			this.browser.Click += new EventHandler(this.browser_Click);
			this.remoteLabel.Location = new System.Drawing.Point(8, 38);
			this.remoteLabel.Size = new System.Drawing.Size(100, 20);
			this.remoteLabel.Text = "&Remote number:";
			this.remoteBox.Location = new System.Drawing.Point(112, 36);
			this.remoteBox.Minimum = 1;
			this.remoteBox.Maximum = 15;
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(318, 252);
			this.accepter.Text = "&Merge";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(400, 252);
			this.canceller.Text = "Cancel";
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(488, 284);
			this.Controls.AddRange(new Control[] { this.fileBox, this.browser, this.remoteLabel, this.remoteBox, this.portGrid, this.patternGrid, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "RemoteDatabaseDialog";
			this.Text = "Merge Remote Database";
		}
	}
}
