/*
 * Prompts for a directory path prefilled with /ata0a/. GetText returns it with surrounding spaces
 * trimmed, and the caller acts on it after OK.
 */
using System;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Asks for the path of a directory to make on the system's flash (under /ata0a/).
	/// </summary>
	public class MKDDialog : Form
	{
		private Label promptLabel;
		private TextBox pathBox;
		private Button accepter;
		private Button canceller;

		public MKDDialog()
		{
			InitializeComponent();
		}

		public string GetText()
		{
			return pathBox.Text.Trim();
		}

		private void InitializeComponent()
		{
			this.promptLabel = new Label();
			this.pathBox = new TextBox();
			this.accepter = new Button();
			this.canceller = new Button();
			this.promptLabel.Location = new System.Drawing.Point(8, 8);
			this.promptLabel.Size = new System.Drawing.Size(280, 20);
			this.promptLabel.Text = "Directory to make:";
			this.pathBox.Location = new System.Drawing.Point(8, 30);
			this.pathBox.Size = new System.Drawing.Size(280, 20);
			this.pathBox.Text = "/ata0a/";
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(132, 62);
			this.accepter.Text = "OK";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(214, 62);
			this.canceller.Text = "Cancel";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(296, 94);
			this.Controls.AddRange(new Control[] { this.promptLabel, this.pathBox, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "MKDDialog";
			this.Text = "Make Directory";
		}
	}
}
