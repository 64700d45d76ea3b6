using System;
using System.Windows.Forms;

namespace Programmer.Utilities
{
	/// <summary>
	/// Asks whether an older licence file may replace a newer one: Yes copies it, No skips it,
	/// Ignore copies it and every later one without asking, Cancel stops the transfer.
	/// </summary>
	public class LicenseXferConfirmDialog : Form
	{
		private Label messageLabel;
		private string _serialNo;

		public LicenseXferConfirmDialog()
		{
			InitializeComponent();
		}

		public string SerialNo
		{
			get { return _serialNo; }
			set
			{
				_serialNo = value;
				messageLabel.Text = "The target already holds a newer license file for serial number " + value + ".\r\nReplace it?";
			}
		}

		private Button button(string text, DialogResult result, int x)
		{
			Button b = new Button();
			b.Text = text;
			b.DialogResult = result;
			b.Location = new System.Drawing.Point(x, 64);
			Controls.Add(b);
			return b;
		}

		private void InitializeComponent()
		{
			this.messageLabel = new Label();
			this.messageLabel.Location = new System.Drawing.Point(8, 8);
			this.messageLabel.Size = new System.Drawing.Size(328, 48);
			this.Controls.Add(this.messageLabel);
			this.AcceptButton = button("&Yes", DialogResult.Yes, 8);
			button("&No", DialogResult.No, 90);
			button("Yes to &All", DialogResult.Ignore, 172);
			this.CancelButton = button("Cancel", DialogResult.Cancel, 254);
			this.ClientSize = new System.Drawing.Size(344, 96);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "LicenseXferConfirmDialog";
			this.Text = "Confirm License Transfer";
		}
	}
}
