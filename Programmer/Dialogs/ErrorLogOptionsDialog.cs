/*
 * Offers two radio buttons, with the first checked by default, and GetOption returns the index of
 * the checked one.
 */
using System;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Chooses which error log a secure system sends; GetOption gives the option number passed to
	/// the download (0 is the log every other system sends).
	/// </summary>
	public class ErrorLogOptionsDialog : Form
	{
		private RadioButton[] options;
		private Button accepter;
		private Button canceller;

		public ErrorLogOptionsDialog()
		{
			InitializeComponent();
		}

		public int GetOption()
		{
			// The error log gives 0 and the security error log gives 1; -1 comes back only if
			// neither is checked.
			return Array.FindIndex(options, o => o.Checked);
		}

		private void InitializeComponent()
		{
			string[] texts = { "&Error log", "&Security error log" };
			this.options = new RadioButton[texts.Length];
			for (int i = 0; i < texts.Length; i++)
			{
				this.options[i] = new RadioButton();
				this.options[i].Location = new System.Drawing.Point(8, 8 + 24 * i);
				this.options[i].Size = new System.Drawing.Size(230, 24);
				this.options[i].Text = texts[i];
				this.Controls.Add(this.options[i]);
			}
			this.options[0].Checked = true;
			this.accepter = new Button();
			this.canceller = new Button();
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(82, 64);
			this.accepter.Text = "OK";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(164, 64);
			this.canceller.Text = "Cancel";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(248, 96);
			this.Controls.Add(this.accepter);
			this.Controls.Add(this.canceller);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "ErrorLogOptionsDialog";
		}
	}
}
