/*
 * Is a fixed-size dialog with two labels, whose text the caller sets through Status and
 * TransferCount. Its one OK button is both the accept and the cancel button, so Enter and Escape
 * each close it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Programmer.Utilities
{
	/// <summary>
	/// Shows the outcome of a licence import or export.
	/// </summary>
	public class LicenseXferResultsDialog : Form
	{
		private Label statusLabel;
		private Label countLabel;
		private Button accepter;

		public LicenseXferResultsDialog()
		{
			InitializeComponent();
		}

		public string Status
		{
			get { return statusLabel.Text; }
			set { statusLabel.Text = value; }
		}

		public string TransferCount
		{
			get { return countLabel.Text; }
			set { countLabel.Text = value; }
		}

		private void InitializeComponent()
		{
			this.statusLabel = new Label();
			this.countLabel = new Label();
			this.accepter = new Button();
			this.statusLabel.Location = new System.Drawing.Point(8, 8);
			this.statusLabel.Size = new System.Drawing.Size(328, 20);
			this.countLabel.Location = new System.Drawing.Point(8, 32);
			this.countLabel.Size = new System.Drawing.Size(328, 40);
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(261, 76);
			this.accepter.Text = "OK";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.accepter;
			this.ClientSize = new System.Drawing.Size(344, 108);
			this.Controls.AddRange(new Control[] { this.statusLabel, this.countLabel, this.accepter });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "LicenseXferResultsDialog";
		}
	}
}
