/*
 * Collects one integer through a modal form whose OK and Cancel buttons close it with their
 * DialogResult. Value reads the NumericUpDown, or the stored fixed value once EnableRadioButtons
 * has shown the second choice and it is checked.
 */
using System;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Asks for one number between Min and Max. EnableRadioButtons adds a second choice that
	/// stands for a fixed value (such as "all cards"), which Value then returns.
	/// </summary>
	public class NumberDialog : Form
	{
		private Label promptLabel;
		private NumericUpDown numberBox;
		private RadioButton numberRadio;
		private RadioButton fixedRadio;
		private Button accepter;
		private Button canceller;
		private int _fixedValue;

		public NumberDialog()
		{
			InitializeComponent();
		}

		public string Prompt
		{
			get { return promptLabel.Text; }
			// The same text also labels the number radio, so the prompt still shows after
			// EnableRadioButtons hides the label.
			set { promptLabel.Text = value; numberRadio.Text = value; }
		}

		public int Min
		{
			get { return (int)numberBox.Minimum; }
			set { numberBox.Minimum = value; }
		}

		public int Max
		{
			get { return (int)numberBox.Maximum; }
			set { numberBox.Maximum = value; }
		}

		public int Value
		{
			// For example, after EnableRadioButtons("All", 0) with the fixed choice checked, this
			// returns 0 whatever the box holds.
			get { return fixedRadio.Visible && fixedRadio.Checked ? _fixedValue : (int)numberBox.Value; }
			set
			{
				// The range grows to take the value, so Value may be set before Min and Max.
				numberBox.Maximum = Math.Max(numberBox.Maximum, value);
				numberBox.Minimum = Math.Min(numberBox.Minimum, value);
				// Setting a NumericUpDown value outside its range throws. That is why both bounds
				// are widened first: with Min 1 and Max 10, setting 0 lowers Minimum to 0 before
				// the value lands.
				numberBox.Value = value;
			}
		}

		public void EnableRadioButtons(string fixedText, int fixedValue)
		{
			_fixedValue = fixedValue;
			fixedRadio.Text = fixedText;
			promptLabel.Visible = false;
			numberRadio.Visible = fixedRadio.Visible = true;
		}

		private void numberRadio_CheckedChanged(object sender, EventArgs e)
		{
			// numberRadio starts checked, so the box is enabled before the radios appear and is
			// locked only while the fixed choice is picked.
			numberBox.Enabled = numberRadio.Checked;
		}

		private void InitializeComponent()
		{
			this.promptLabel = new Label();
			this.numberBox = new NumericUpDown();
			this.numberRadio = new RadioButton();
			this.fixedRadio = new RadioButton();
			this.accepter = new Button();
			this.canceller = new Button();
			this.promptLabel.Location = new System.Drawing.Point(8, 10);
			this.promptLabel.Size = new System.Drawing.Size(150, 20);
			this.numberRadio.Location = new System.Drawing.Point(8, 8);
			this.numberRadio.Size = new System.Drawing.Size(150, 24);
			this.numberRadio.Checked = true;
			this.numberRadio.Visible = false;
			this.numberRadio.CheckedChanged += new EventHandler(this.numberRadio_CheckedChanged);
			this.numberBox.Location = new System.Drawing.Point(164, 8);
			this.numberBox.Size = new System.Drawing.Size(80, 20);
			this.numberBox.Maximum = int.MaxValue;
			this.fixedRadio.Location = new System.Drawing.Point(8, 36);
			this.fixedRadio.Size = new System.Drawing.Size(236, 24);
			this.fixedRadio.Visible = false;
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(88, 72);
			this.accepter.Text = "OK";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(170, 72);
			this.canceller.Text = "Cancel";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(254, 104);
			this.Controls.AddRange(new Control[] { this.promptLabel, this.numberRadio, this.numberBox, this.fixedRadio, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "NumberDialog";
		}
	}
}
