/*
 * Shows a fixed two-choice option dialog with only an OK button. The constructor preselects the
 * first choice, and after the dialog closes the caller reads Option to learn which radio button
 * stayed checked.
 */
using System;
using System.Drawing;
using FENROREX.Win32;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	public class ConverterSelectionDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button accepter;
		private System.Windows.Forms.RadioButton rbMBOX;
		private System.Windows.Forms.RadioButton rbMsg;
		private System.ComponentModel.Container components = null;

		public ConverterSelectionDialog()
		{
			InitializeComponent();
			this.rbMBOX.Checked = true;
			this.rbMsg.Checked = false;
		}

		/// <summary>
		/// True when "Replace MSG key to MBOX key" is checked and false when "Leave MSG key" is;
		/// both radios sit directly on the form, so checking one clears the other.
		/// </summary>
		public Boolean Option
		{
			get
			{
				return rbMBOX.Checked;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.accepter = new System.Windows.Forms.Button();
			this.rbMBOX = new System.Windows.Forms.RadioButton();
			this.rbMsg = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// accepter
			// 
			this.accepter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.accepter.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.accepter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.accepter.Location = new System.Drawing.Point(128, 80);
			this.accepter.Name = "accepter";
			this.accepter.TabIndex = 1;
			this.accepter.Text = "OK";
			// 
			// rbMBOX
			// 
			this.rbMBOX.Location = new System.Drawing.Point(8, 16);
			this.rbMBOX.Name = "rbMBOX";
			this.rbMBOX.Size = new System.Drawing.Size(192, 24);
			this.rbMBOX.TabIndex = 2;
			this.rbMBOX.Text = "Replace MSG key to MBOX key";
			// 
			// rbMsg
			// 
			this.rbMsg.Location = new System.Drawing.Point(8, 48);
			this.rbMsg.Name = "rbMsg";
			this.rbMsg.TabIndex = 3;
			this.rbMsg.Text = "Leave MSG key";
			// 
			// ConverterSelectionDialog
			// 
			this.AcceptButton = this.accepter;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(210, 111);
			this.ControlBox = false;
			this.Controls.Add(this.rbMsg);
			this.Controls.Add(this.rbMBOX);
			this.Controls.Add(this.accepter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConverterSelectionDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Conversion Options";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
