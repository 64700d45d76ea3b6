/*
 * Shows a title and a message with a check box and a single OK button that also serves as Cancel.
 * The callback, when given, receives the check box state whenever the form closes, whichever way
 * it is closed.
 */
using System;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// A message with a "Don't show this again" box; closing the dialog reports the box through
	/// the callback.
	/// </summary>
	public class GenericMessageBox : Form
	{
		public delegate void OnDontShowCB(bool dontShow);

		private Label messageLabel;
		private CheckBox dontShowBox;
		private Button accepter;
		private readonly OnDontShowCB _dontShow;

		public GenericMessageBox(string title, string message, OnDontShowCB dontShow)
		{
			InitializeComponent();
			this.Text = title;
			messageLabel.Text = message;
			_dontShow = dontShow;
		}

		protected override void OnClosed(EventArgs e)
		{
			if (_dontShow != null)
				_dontShow(dontShowBox.Checked);
			base.OnClosed(e);
		}

		private void InitializeComponent()
		{
			this.messageLabel = new Label();
			this.dontShowBox = new CheckBox();
			this.accepter = new Button();
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Size = new System.Drawing.Size(280, 48);
			this.dontShowBox.Location = new System.Drawing.Point(12, 64);
			this.dontShowBox.Size = new System.Drawing.Size(200, 24);
			this.dontShowBox.Text = "&Don't show this message again";
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(216, 64);
			this.accepter.Text = "OK";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.accepter;
			this.ClientSize = new System.Drawing.Size(304, 98);
			this.Controls.AddRange(new Control[] { this.messageLabel, this.dontShowBox, this.accepter });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "GenericMessageBox";
		}
	}
}
