/*
 * Lets the user export security data to, or import it from, a single .slg file picked with the
 * standard file dialogs. Each button handler sets up its dialog to open in the folder saved in the
 * SecurityManager singleton's preferences, saves the chosen folder back there, and keeps the full
 * path in a field. It then calls the singleton's data layer and reports the boolean result in a
 * message box. After a successful import, the data is also sent through the connection given to
 * the constructor. The Close button simply ends the dialog with Cancel.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using Pelbetro.Data;
using System.Windows.Forms;

using Programmer.Branding;

namespace Programmer.Security
{
    public class SecurityImportExportDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.Button ImportButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Label ImportExportLabel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components= null;
        /// <summary>
        /// Passed to PutSecurityFile after a successful import; stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private ISecurityConnection _connection;
        private OpenFileDialog SecImportFileDialog;
        private SaveFileDialog SecExportFileDialog;
        /// <summary>
        /// Full path of the most recently chosen file, shared by both handlers and overwritten
        /// whenever a file dialog returns OK.
        /// </summary>
        string impexppath = string.Empty;
        /// <summary>
        /// Singleton taken when the form is constructed: SecPreferences holds the last
        /// import/export folder and Data does the file work.
        /// </summary>
        SecurityManager sci = SecurityManager.Instance;

        public SecurityImportExportDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the connection is
        /// stored.
        /// </summary>
        public SecurityImportExportDialog(ISecurityConnection c)
            : this()
        {
            this._connection = c;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose ();
                }
            }
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        ///  Required method for Designer support, do not modify
        ///  the contents.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager res_mgr = new
               System.Resources.ResourceManager(typeof(SecurityImportExportDialog));
            this.ExportButton = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ImportExportLabel = new System.Windows.Forms.Label();
            this.SecImportFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SecExportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // ExportButton
            // 
            this.ExportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ExportButton.Location = new System.Drawing.Point(144, 80);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(112, 23);
            this.ExportButton.TabIndex = 2;
            this.ExportButton.Text = "Export from System";
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // ImportButton
            // 
            this.ImportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ImportButton.Location = new System.Drawing.Point(16, 80);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(112, 23);
            this.ImportButton.TabIndex = 3;
            this.ImportButton.Text = "Import to System";
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CloseButton.Location = new System.Drawing.Point(272, 80);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.TabIndex = 5;
            this.CloseButton.Text = "Close";
            // 
            // ImportExportLabel
            // 
            this.ImportExportLabel.Location = new System.Drawing.Point(8, 8);
            this.ImportExportLabel.Name = "ImportExportLabel";
            this.ImportExportLabel.Size = new System.Drawing.Size(352, 56);
            this.ImportExportLabel.TabIndex = 6;
            // 
            // SecurityImportExportDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(362, 120);
            this.Controls.Add(this.ImportExportLabel);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.ExportButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(res_mgr.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecurityImportExportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import / Export Security Data";
            this.Load += new System.EventHandler(this.SecurityImportExportDialog_Load);
            this.ResumeLayout(false);

        }
        #endregion


        private void SecurityImportExportDialog_Load(object sender, System.EventArgs e)
        {
            // The explanatory text comes from the resource lookup when the form loads, not from
            // InitializeComponent.
            ImportExportLabel.Text = GUIText.GetString("SecurityImportExportMsg");
        }
        
        private void ExportButton_Click(object sender, System.EventArgs e)
        {
            string msgcaption = string.Empty;
            string msg = string.Empty;

            try
            {
                // The wait cursor covers only the file-dialog step; the finally block restores it
                // on cancel or on an exception.
                this.Cursor = Cursors.WaitCursor;

                this.SecExportFileDialog.DefaultExt = "slg";
                this.SecExportFileDialog.Filter = "Security File (*.slg)|*.slg";
                this.SecExportFileDialog.AddExtension = true;
                // Both dialogs read and write the same preference, so a folder chosen during
                // export becomes the starting folder for import, and the other way round.
                this.SecExportFileDialog.InitialDirectory = sci.SecPreferences.SecurityImportExportPath;
                DialogResult r = SecExportFileDialog.ShowDialog();
                if (r == DialogResult.OK)
                {
                    string files = SecExportFileDialog.FileName;
                    string pathname = Path.GetDirectoryName(files);
                    // For example, choosing C:\Sec\roles.slg stores C:\Sec as the next starting
                    // folder.
                    sci.SecPreferences.SecurityImportExportPath = pathname;                   
                    this.impexppath = string.Format("{0}", files);
                    // Repaints the form at once so it is redrawn after the file dialog closes and
                    // before the export runs.
                    this.Update();
                }
                else
                {
                    // Cancelling leaves without exporting or showing any message.
                    return;
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Runs outside the try block, so the cursor is already back to the default while the
            // export runs.
            bool success = sci.Data.ExportSecurityData(impexppath);
            MessageBoxIcon messageboxicon;
            if (success)
            {
                msgcaption = GUIText.GetString("SecExportSuccessCap");
                msg = GUIText.GetString("SecExportSuccessMsg");
                messageboxicon = MessageBoxIcon.Asterisk;
            }
            else
            {
                msgcaption = GUIText.GetString("SecExportFailureCap");
                msg = GUIText.GetString("SecExportFailureMsg");
                messageboxicon = MessageBoxIcon.Exclamation;
            }
            // Success uses the Asterisk icon and failure the Exclamation icon, with texts from the
            // matching resource keys.
            MessageBox.Show(this, msg, msgcaption, MessageBoxButtons.OK, messageboxicon);
        }
        
        private void ImportButton_Click(object sender, System.EventArgs e)
        {
            string msgcaption = string.Empty;
            string msg = string.Empty;

            try
            {
              this.Cursor = Cursors.WaitCursor;

              this.SecImportFileDialog.DefaultExt = "slg";
              this.SecImportFileDialog.Filter = "Security File (*.slg)|*.slg";
              this.SecImportFileDialog.AddExtension = true;
              // With Multiselect off, FileName holds exactly one path.
              this.SecImportFileDialog.Multiselect = false;
              this.SecImportFileDialog.InitialDirectory = sci.SecPreferences.SecurityImportExportPath;
              DialogResult r = SecImportFileDialog.ShowDialog();
              if (r == DialogResult.OK)
              {
                  string files = SecImportFileDialog.FileName;
                  string pathname = Path.GetDirectoryName(files);
                  sci.SecPreferences.SecurityImportExportPath = pathname;                  
                  this.impexppath = string.Format("{0}", files);
                  this.Update();
              }
              else
              {
                  // Cancelling leaves without importing and without touching the connection.
                  return;
              }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Reads the chosen file into the data layer; the result decides whether anything is
            // sent through the connection.
            bool success = sci.Data.ImportSecurityData(impexppath);
            MessageBoxIcon messageboxicon;
            if (success)
            {
                // Runs only on success: the imported data is sent through the connection before
                // the success message appears.
                sci.Data.PutSecurityFile(this._connection);
                msgcaption = GUIText.GetString("SecImportSuccessCap");
                msg = GUIText.GetString("SecImportSuccessMsg");
                messageboxicon = MessageBoxIcon.Asterisk;
            }
            else
            {
                msgcaption = GUIText.GetString("SecImportFailureCap");
                msg = GUIText.GetString("SecImportFailureMsg");
                messageboxicon = MessageBoxIcon.Exclamation;
            }
            // Shown with this form as owner, so the message stays in front of the dialog.
            MessageBox.Show(this, msg, msgcaption, MessageBoxButtons.OK, messageboxicon);
        }
    }
}
