/*
 * Collects a connection password in a fixed dialog. The caller may preset Password, shows the
 * form, and reads Password back after OK from the accept button or Enter. Nearly all layout, text
 * and masking come from the form's resources, not from code.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	public class ConnectionPasswordDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textbox;
		private System.Windows.Forms.Button doer;
		private System.Windows.Forms.Button aborter;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ConnectionPasswordDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Reads and writes the text box directly, so the result is exactly what was typed,
		/// including an empty string.
		/// </summary>
		public string Password
		{
			get
			{
				return this.textbox.Text;
			}
			set
			{
				this.textbox.Text = value;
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConnectionPasswordDialog));
			this.textbox = new System.Windows.Forms.TextBox();
			this.doer = new System.Windows.Forms.Button();
			this.aborter = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textbox
			// 
			this.textbox.AccessibleDescription = resources.GetString("textbox.AccessibleDescription");
			this.textbox.AccessibleName = resources.GetString("textbox.AccessibleName");
			this.textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textbox.Anchor")));
			this.textbox.AutoSize = ((bool)(resources.GetObject("textbox.AutoSize")));
			this.textbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textbox.BackgroundImage")));
			this.textbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textbox.Dock")));
			this.textbox.Enabled = ((bool)(resources.GetObject("textbox.Enabled")));
			this.textbox.Font = ((System.Drawing.Font)(resources.GetObject("textbox.Font")));
			this.textbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textbox.ImeMode")));
			this.textbox.Location = ((System.Drawing.Point)(resources.GetObject("textbox.Location")));
			this.textbox.MaxLength = ((int)(resources.GetObject("textbox.MaxLength")));
			this.textbox.Multiline = ((bool)(resources.GetObject("textbox.Multiline")));
			this.textbox.Name = "textbox";
			this.textbox.PasswordChar = ((char)(resources.GetObject("textbox.PasswordChar")));
			this.textbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textbox.RightToLeft")));
			this.textbox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textbox.ScrollBars")));
			this.textbox.Size = ((System.Drawing.Size)(resources.GetObject("textbox.Size")));
			this.textbox.TabIndex = ((int)(resources.GetObject("textbox.TabIndex")));
			this.textbox.Text = resources.GetString("textbox.Text");
			this.textbox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textbox.TextAlign")));
			this.textbox.Visible = ((bool)(resources.GetObject("textbox.Visible")));
			this.textbox.WordWrap = ((bool)(resources.GetObject("textbox.WordWrap")));
			// 
			// doer
			// 
			this.doer.AccessibleDescription = resources.GetString("doer.AccessibleDescription");
			this.doer.AccessibleName = resources.GetString("doer.AccessibleName");
			this.doer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("doer.Anchor")));
			this.doer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("doer.BackgroundImage")));
			this.doer.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.doer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("doer.Dock")));
			this.doer.Enabled = ((bool)(resources.GetObject("doer.Enabled")));
			this.doer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("doer.FlatStyle")));
			this.doer.Font = ((System.Drawing.Font)(resources.GetObject("doer.Font")));
			this.doer.Image = ((System.Drawing.Image)(resources.GetObject("doer.Image")));
			this.doer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("doer.ImageAlign")));
			this.doer.ImageIndex = ((int)(resources.GetObject("doer.ImageIndex")));
			this.doer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("doer.ImeMode")));
			this.doer.Location = ((System.Drawing.Point)(resources.GetObject("doer.Location")));
			this.doer.Name = "doer";
			this.doer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("doer.RightToLeft")));
			this.doer.Size = ((System.Drawing.Size)(resources.GetObject("doer.Size")));
			this.doer.TabIndex = ((int)(resources.GetObject("doer.TabIndex")));
			this.doer.Text = resources.GetString("doer.Text");
			this.doer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("doer.TextAlign")));
			this.doer.Visible = ((bool)(resources.GetObject("doer.Visible")));
			// 
			// aborter
			// 
			this.aborter.AccessibleDescription = resources.GetString("aborter.AccessibleDescription");
			this.aborter.AccessibleName = resources.GetString("aborter.AccessibleName");
			this.aborter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aborter.Anchor")));
			this.aborter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aborter.BackgroundImage")));
			this.aborter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aborter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aborter.Dock")));
			this.aborter.Enabled = ((bool)(resources.GetObject("aborter.Enabled")));
			this.aborter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("aborter.FlatStyle")));
			this.aborter.Font = ((System.Drawing.Font)(resources.GetObject("aborter.Font")));
			this.aborter.Image = ((System.Drawing.Image)(resources.GetObject("aborter.Image")));
			this.aborter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("aborter.ImageAlign")));
			this.aborter.ImageIndex = ((int)(resources.GetObject("aborter.ImageIndex")));
			this.aborter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aborter.ImeMode")));
			this.aborter.Location = ((System.Drawing.Point)(resources.GetObject("aborter.Location")));
			this.aborter.Name = "aborter";
			this.aborter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aborter.RightToLeft")));
			this.aborter.Size = ((System.Drawing.Size)(resources.GetObject("aborter.Size")));
			this.aborter.TabIndex = ((int)(resources.GetObject("aborter.TabIndex")));
			this.aborter.Text = resources.GetString("aborter.Text");
			this.aborter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("aborter.TextAlign")));
			this.aborter.Visible = ((bool)(resources.GetObject("aborter.Visible")));
			// 
			// ConnectionPasswordDialog
			// 
			this.AcceptButton = this.doer;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.aborter;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.aborter);
			this.Controls.Add(this.doer);
			this.Controls.Add(this.textbox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ConnectionPasswordDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);
		}
		#endregion
	}
}
