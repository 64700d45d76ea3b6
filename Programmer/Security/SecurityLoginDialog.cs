/*
 * Shows a modal login prompt and reports the outcome through DialogResult. On Load, the three
 * constructor flags and the shared SecurityManager set the prompt text, the prefilled account and
 * whether the account can be edited. Pressing Login or Enter sends the account and password to one
 * of two checks on that manager. A level that ValidLevel accepts closes the form with OK; any
 * other level shows a failure message and leaves the form open for another try. Cancel closes the
 * form through the button's DialogResult.
 */
namespace Programmer.Security
{
    using Programmer.Branding;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The full dialog lets the user type the account; the reduced one locks the account field.
    /// FromDB chooses the database check over the phone-system check. FromInternal is passed
    /// unchanged to either check.
    /// </summary>
    public class SecurityLoginDialog : Form
    {
        private Label lblAcct;
        private Label lblPasswd;
        private TextBox AccountText;
        private TextBox PasswdText;
        private Button btnLogin;
        private Button btnCancel;
        /// <summary>
        /// Fetched once per dialog. Every login check, the current ID and the last login ID are
        /// read from this shared manager.
        /// </summary>
        private SecurityManager sci = SecurityManager.Instance;
        private Label LoginAcctlabel;
        private Button btnHelp;
        private Container components;
        /// <summary>
        /// With the parameterless constructor all three flags stay true, which gives the full
        /// dialog with the database check and FromInternal set to true.
        /// </summary>
        private bool FullDlg = true;
        private bool FromDB = true;
        private bool FromInternal = true;

        public SecurityLoginDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// this() runs InitializeComponent first. The flags are read only in the Load and Login
        /// handlers, so setting them afterwards still takes effect.
        /// </summary>
        public SecurityLoginDialog(bool full, bool fromDB, bool bint) : this()
        {
            this.FullDlg = full;
            this.FromDB = fromDB;
            this.FromInternal = bint;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ResourceManager manager = new ResourceManager(typeof(SecurityLoginDialog));
            this.lblAcct = new Label();
            this.lblPasswd = new Label();
            this.AccountText = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.PasswdText = new TextBox();
            this.LoginAcctlabel = new Label();
            this.btnHelp = new Button();
            base.SuspendLayout();
            this.lblAcct.Location = new Point(10, 0x3f);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Size = new Size(0x40, 0x10);
            this.lblAcct.TabIndex = 0;
            this.lblAcct.Text = "Account ID:";
            this.lblPasswd.Location = new Point(10, 0x5f);
            this.lblPasswd.Name = "lblPasswd";
            this.lblPasswd.Size = new Size(0x40, 0x10);
            this.lblPasswd.TabIndex = 1;
            this.lblPasswd.Text = "Password:";
            this.AccountText.Location = new Point(0x52, 0x3f);
            this.AccountText.Name = "AccountText";
            this.AccountText.Size = new Size(0x8e, 0x14);
            this.AccountText.TabIndex = 2;
            this.AccountText.Text = "";
            this.AccountText.KeyPress += new KeyPressEventHandler(this.SecurityLoginDialog_KeyPress);
            this.btnLogin.FlatStyle = FlatStyle.System;
            this.btnLogin.Location = new Point(6, 0x84);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.System;
            this.btnCancel.Location = new Point(0xb0, 0x84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.PasswdText.Location = new Point(0x52, 0x5f);
            this.PasswdText.Name = "PasswdText";
            this.PasswdText.PasswordChar = '*';
            this.PasswdText.Size = new Size(0x8e, 0x14);
            this.PasswdText.TabIndex = 3;
            this.PasswdText.Text = "";
            this.PasswdText.KeyPress += new KeyPressEventHandler(this.SecurityLoginDialog_KeyPress);
            this.LoginAcctlabel.Location = new Point(8, 8);
            this.LoginAcctlabel.Name = "LoginAcctlabel";
            this.LoginAcctlabel.Size = new Size(0xf5, 40);
            this.LoginAcctlabel.TabIndex = 6;
            this.LoginAcctlabel.Text = "label1";
            this.btnHelp.FlatStyle = FlatStyle.System;
            this.btnHelp.Location = new Point(0x5b, 0x84);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "&Help";
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.AcceptButton = this.btnLogin;
            base.AutoScaleBaseSize = new Size(5, 13);
            // Under Mono a dialog without a control box loses its caption's and 3D border's
            // height from this client area; the extra height keeps the buttons in sight.
            base.ClientSize = new Size(0x100, 0xb9);
            base.ControlBox = false;
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.LoginAcctlabel);
            base.Controls.Add(this.PasswdText);
            base.Controls.Add(this.AccountText);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnLogin);
            base.Controls.Add(this.lblPasswd);
            base.Controls.Add(this.lblAcct);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SecurityLoginDialog";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "  Login";
            this.KeyPress += new KeyPressEventHandler(this.SecurityLoginDialog_KeyPress);
            base.Load += new EventHandler(this.SecurityLoginDialog_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The prompt text depends on FullDlg and FromDB. The account starts as the last login ID
        /// and is replaced by the current ID when someone is logged in and security is on.
        /// </summary>
        private void SecurityLoginDialog_Load(object sender, EventArgs e)
        {
            if (!this.FullDlg)
            {
                if (this.FromDB)
                {
                    this.LoginAcctlabel.Text = GUIText.GetString("Bod_SecLoginHalfDB");
                }
                else
                {
                    this.LoginAcctlabel.Text = GUIText.GetString("Bod_SecLoginHalfSys");
                }
            }
            else if (this.FromDB)
            {
                this.LoginAcctlabel.Text = GUIText.GetString("Bod_SecLoginFullDB");
            }
            else
            {
                this.LoginAcctlabel.Text = GUIText.GetString("Bod_SecLoginFullSys");
            }
            Trace.WriteLine("Loading login dialog");
            // HasLevel0 is used here only for a trace line and, below, to decide whether the
            // current ID replaces the last login ID.
            if (!this.sci.HasLevel0)
            {
                Trace.WriteLine("No one is logged in");
            }
            this.AccountText.Text = this.sci.SecPreferences.SecurityLastLoginID;
            if (this.sci.HasLevel0 && !this.sci.Unsecured)
            {
                this.AccountText.Text = this.sci.ID;
            }
            // In the reduced dialog the account box is disabled, so the login uses whatever ID was
            // filled in above.
            this.AccountText.Enabled = this.FullDlg;
            if (this.AccountText.Text != string.Empty)
            {
                // With the account prefilled, the user only has to type the password.
                this.PasswdText.Clear();
            }
        }

        /// <summary>
        /// A valid level closes the dialog with OK. A failed login builds a message, and the
        /// detailed reason appears only while defaults are in use. A level 0 result means station
        /// accounts may not log in here. The password is cleared and the account is kept for the
        /// retry.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            SecurityManager.SecurityLevel securityLevel;
            if (this.FromDB)
            {
                // Both checks return a SecurityLevel rather than a yes or no, so failure reasons
                // such as NOIDMATCH come back as level values.
                securityLevel = this.sci.DBLoginAuthorized(this.AccountText.Text, this.PasswdText.Text, this.FromInternal);
            }
            else
            {
                securityLevel = this.sci.ECSLoginAuthorized(this.AccountText.Text, this.PasswdText.Text, this.FromInternal);
            }
            // Success is decided only by ValidLevel. Any level it rejects falls into the message
            // branch below.
            if (this.sci.ValidLevel(securityLevel))
            {
                // The caller reads this OK result from ShowDialog to learn that the login
                // succeeded.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                StringBuilder builder = new StringBuilder();
                // For example, account bob gives the failed text, then ": bob", then two newlines
                // before the reason.
                builder.Append(string.Format("{0}: {1}\n\n", GUIText.GetString("Bod_SecLoginFailed"), this.AccountText.Text));
                if (this.sci.UsingDefaults)
                {
                    if (securityLevel == SecurityManager.SecurityLevel.NOIDMATCH)
                    {
                        // The resource text goes through AppendFormat, so any literal brace in it
                        // must be doubled.
                        builder.AppendFormat(GUIText.GetString("Bod_LogNOIDMATCH"), new object[0]);
                    }
                    else if (securityLevel == SecurityManager.SecurityLevel.NOPWMATCH)
                    {
                        builder.AppendFormat(GUIText.GetString("Bod_LogNOPWMATCH"), new object[0]);
                    }
                    else if (securityLevel == SecurityManager.SecurityLevel.NOSLMATCH)
                    {
                        builder.AppendFormat(GUIText.GetString("Bod_LogNOSLMATCH"), new object[0]);
                    }
                    else
                    {
                        // While defaults are in use, every level other than the three mismatch
                        // values, Level_0 included, gets the not-supervisor text.
                        builder.AppendFormat(GUIText.GetString("Bod_LogNotSUPER"), new object[0]);
                    }
                }
                else if (securityLevel == SecurityManager.SecurityLevel.Level_0)
                {
                    // Here the resource text is a format argument rather than the format itself,
                    // so braces in it need no doubling.
                    builder.AppendFormat("{0}", GUIText.GetString("Bod_StationLoginDisallowed"));
                }
                else
                {
                    // Without defaults, other failures only ask the user to try again and do not
                    // say whether the ID or the password was wrong.
                    builder.AppendFormat(GUIText.GetString("Bod_LogTryAgain"), new object[0]);
                }
                MessageBox.Show(this, builder.ToString(), GUIText.GetString("Cap_SecLoginFailed"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.PasswdText.Text = string.Empty;
            }
        }

        /// <summary>
        /// Enter in either text box or on the form starts the login. Setting Handled stops further
        /// handling of the key.
        /// </summary>
        private void SecurityLoginDialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // PerformClick runs btnLogin_Click, the same path as clicking the button.
                this.btnLogin.PerformClick();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Closing needs no code here, because the button's DialogResult of Cancel makes the modal
        /// form close with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help text ID depends on branding.
            string stringId = BrandingManager.GetInstance().IsEcsProgrammer ? "SecLoginDialogHelpTalvolia" : "SecLoginDialogHelpGeneric";
            // The message comes from GUIText, while the caption is a fixed English string.
            string message = GUIText.GetString(stringId);
            MessageBox.Show(this, message, "Password Assistance", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
