/*
 * Edits a wireless registration record through two number boxes and a text box. The getter builds
 * a new record from the controls on every read. The setter copies a record into the controls and
 * enables OK.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Shows and edits the wireless registration of the system (system ID, UTAM code, power-down
	/// count). Value may be set while the dialog is open, when the download arrives.
	/// </summary>
	public class VeldenexRegistrationDialog : Form
	{
		private Label systemIdLabel;
		private NumericUpDown systemIdBox;
		private Label utamLabel;
		private TextBox utamBox;
		private Label powerDownLabel;
		private NumericUpDown powerDownBox;
		private Button accepter;
		private Button canceller;

		public VeldenexRegistrationDialog()
		{
			InitializeComponent();
		}

		public VeldenexRegistration Value
		{
			get
			{
				VeldenexRegistration value = new VeldenexRegistration();
				value.SystemId = (int)systemIdBox.Value;
				value.UtamCode = utamBox.Text;
				value.PowerDownCount = (int)powerDownBox.Value;
				return value;
			}
			set
			{
				// A null record is ignored, and so is a form that is already disposed, so a
				// download arriving after the form closes does nothing.
				if (value == null || IsDisposed)
					return;
				// The boxes accept 0 to int.MaxValue, and NumericUpDown throws outside its range,
				// so the record's ID and count must fall in that range.
				systemIdBox.Value = value.SystemId;
				utamBox.Text = value.UtamCode;
				powerDownBox.Value = value.PowerDownCount;
				accepter.Enabled = true;
			}
		}

		private static NumericUpDown number(int y)
		{
			NumericUpDown box = new NumericUpDown();
			box.Location = new System.Drawing.Point(120, y);
			box.Size = new System.Drawing.Size(120, 20);
			// This raises the default maximum of 100 so that large IDs and counts fit; the minimum
			// stays at 0.
			box.Maximum = int.MaxValue;
			return box;
		}

		private static Label label(int y, string text)
		{
			Label l = new Label();
			l.Location = new System.Drawing.Point(8, y + 2);
			l.Size = new System.Drawing.Size(110, 20);
			l.Text = text;
			return l;
		}

		private void InitializeComponent()
		{
			this.systemIdLabel = label(8, "System &ID:");
			this.systemIdBox = number(8);
			this.utamLabel = label(34, "&UTAM code:");
			this.utamBox = new TextBox();
			this.utamBox.Location = new System.Drawing.Point(120, 34);
			this.utamBox.Size = new System.Drawing.Size(120, 20);
			this.powerDownLabel = label(60, "&Power downs:");
			this.powerDownBox = number(60);
			this.accepter = new Button();
			this.canceller = new Button();
			// OK waits for the download, so an upload never sends empty values.
			this.accepter.Enabled = false;
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(84, 94);
			this.accepter.Text = "OK";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(166, 94);
			this.canceller.Text = "Cancel";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(250, 126);
			this.Controls.AddRange(new Control[] { this.systemIdLabel, this.systemIdBox, this.utamLabel, this.utamBox, this.powerDownLabel, this.powerDownBox, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "VeldenexRegistrationDialog";
			this.Text = "Wireless Registration";
		}
	}
}
