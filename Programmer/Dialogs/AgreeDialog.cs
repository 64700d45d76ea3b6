using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

//
// Programmer.Dialogs.AgreeDialog
// ==============================
//

namespace Programmer.Dialogs
{
	/// <summary>
	/// An Agree to Legalese dialog.
	/// </summary>
	/// <remarks>
	/// This class pops up an Agree/Disagree dialog prompting the user to Agree to particular legalese.
	/// </remarks>
	public class AgreeDialog : Form
	{
		private RichTextBox textbox;
		/// <summary>
		/// Agree closes with DialogResult.OK and answers Enter. Disagree closes with Cancel and
		/// answers Escape.
		/// </summary>
		private Button agreeButton;
		private Button disagreeButton;
		private CheckBox stopCheckBox;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of AgreeDialog.
		/// </summary>
		public AgreeDialog()
		{
			// This must run before SetLegalese or StopShowing, which use the controls it creates.
			InitializeComponent();
		}

		/// <summary>
		/// Display the legalese from a specified RichText stream.
		/// </summary>
		public void SetLegalese(System.IO.Stream value)
		{
			// The stream must hold RTF, or LoadFile throws.
			textbox.LoadFile(value, RichTextBoxStreamType.RichText);
		}

		/// <summary>
		/// Whether or not the "Don't show this again" checkbox is checked
		/// </summary>
		public bool StopShowing
		{
			// This holds independently of which button closed the dialog.
			get { return stopCheckBox.Checked; }
			set { stopCheckBox.Checked = value; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textbox = new System.Windows.Forms.RichTextBox();
			this.agreeButton = new System.Windows.Forms.Button();
			this.disagreeButton = new System.Windows.Forms.Button();
			this.stopCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// textbox
			// 
			this.textbox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.textbox.Location = new System.Drawing.Point(0, 0);
			this.textbox.Name = "textbox";
			this.textbox.Size = new System.Drawing.Size(356, 216);
			this.textbox.TabIndex = 0;
			this.textbox.Text = "";
			// 
			// agreeButton
			// 
			this.agreeButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.agreeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.agreeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.agreeButton.Location = new System.Drawing.Point(188, 232);
			this.agreeButton.Name = "agreeButton";
			this.agreeButton.TabIndex = 1;
			this.agreeButton.Text = "&Agree";
			// 
			// disagreeButton
			// 
			this.disagreeButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.disagreeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.disagreeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.disagreeButton.Location = new System.Drawing.Point(268, 232);
			this.disagreeButton.Name = "disagreeButton";
			this.disagreeButton.TabIndex = 2;
			this.disagreeButton.Text = "&Disagree";
			// 
			// stopCheckBox
			// 
			this.stopCheckBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.stopCheckBox.Location = new System.Drawing.Point(16, 232);
			this.stopCheckBox.Name = "stopCheckBox";
			this.stopCheckBox.Size = new System.Drawing.Size(136, 24);
			this.stopCheckBox.TabIndex = 3;
			this.stopCheckBox.Text = "Don't show this again";
			// 
			// AgreeDialog
			// 
			this.AcceptButton = this.agreeButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.disagreeButton;
			this.ClientSize = new System.Drawing.Size(352, 266);
			this.ControlBox = false;
			this.Controls.Add(this.stopCheckBox);
			this.Controls.Add(this.disagreeButton);
			this.Controls.Add(this.agreeButton);
			this.Controls.Add(this.textbox);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(360, 300);
			this.Name = "AgreeDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "<Text>";
			this.ResumeLayout(false);

		}
#endregion
	}
}
