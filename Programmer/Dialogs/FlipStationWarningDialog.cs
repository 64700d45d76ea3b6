/*
 * Shows a fixed warning with OK and Cancel; the caller reads DialogResult to decide whether to go
 * on with the flip.
 */
using System;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Warns that flipping station data rewrites the settings of two stations; OK goes on.
	/// </summary>
	public class FlipStationWarningDialog : Form
	{
		private Label messageLabel;
		private Button accepter;
		private Button canceller;

		public FlipStationWarningDialog()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.messageLabel = new Label();
			this.accepter = new Button();
			this.canceller = new Button();
			this.messageLabel.Location = new System.Drawing.Point(8, 8);
			this.messageLabel.Size = new System.Drawing.Size(300, 60);
			this.messageLabel.Text = "Flipping station data exchanges all settings of two stations in the open database. "
				+ "Save a copy of the database first if you may want to go back.";
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(152, 76);
			this.accepter.Text = "OK";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(234, 76);
			this.canceller.Text = "Cancel";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(316, 108);
			this.Controls.AddRange(new Control[] { this.messageLabel, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FlipStationWarningDialog";
			this.Text = "Flip Station Data";
		}
	}
}
