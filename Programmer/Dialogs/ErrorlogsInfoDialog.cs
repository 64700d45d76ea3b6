/*
 * Collects the folder and file name for an error-log download, plus a "Clear log files" checkbox
 * that the layout creates hidden. The path and name given to the constructor sit in fields until
 * Load copies them into the text boxes. The OK and Cancel buttons close the form through their
 * DialogResult settings, and the caller then reads FileData, SysName or DeleteErrorLog.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Programmer.Dialogs;

namespace Programmer.Dialogs
{
	public class ErrorlogsInfoDialog : System.Windows.Forms.Form
	{
		#region Declerations

		private System.Windows.Forms.TextBox ErrZipFilenameText;
		private System.Windows.Forms.TextBox ErrZipPathText;
		private System.Windows.Forms.Label lblErrZipFilename;
		private System.Windows.Forms.Label lblErrZipLocation;
		private System.Windows.Forms.Button btnErrlogInfoOK;
		private System.Windows.Forms.Button btnErrlogInfoCancel;

		private System.ComponentModel.Container components;
		private System.Windows.Forms.CheckBox DeleteErrorLogChk;

		private string _errzippath = string.Empty;
		private string _ecsName = string.Empty;

		#endregion

		#region Constructors

		public ErrorlogsInfoDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Values given here are not shown until Load runs, so they must be passed before the form
		/// is displayed.
		/// </summary>
		public ErrorlogsInfoDialog(string path,string name):
            this()
		{
			_errzippath =path;
			_ecsName = name;
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.ErrZipFilenameText = new System.Windows.Forms.TextBox();
			this.ErrZipPathText = new System.Windows.Forms.TextBox();
			this.lblErrZipFilename = new System.Windows.Forms.Label();
			this.lblErrZipLocation = new System.Windows.Forms.Label();
			this.btnErrlogInfoOK = new System.Windows.Forms.Button();
			this.btnErrlogInfoCancel = new System.Windows.Forms.Button();
			this.DeleteErrorLogChk = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// ErrZipFilenameText
			// 
			this.ErrZipFilenameText.Location = new System.Drawing.Point(8, 32);
			this.ErrZipFilenameText.Name = "ErrZipFilenameText";
			this.ErrZipFilenameText.Size = new System.Drawing.Size(184, 20);
			this.ErrZipFilenameText.TabIndex = 0;
			this.ErrZipFilenameText.Text = "";
			this.ErrZipFilenameText.TextChanged += new System.EventHandler(this.ErrZipFilenameText_TextChanged);
			// 
			// ErrZipPathText
			// 
			this.ErrZipPathText.Location = new System.Drawing.Point(8, 88);
			this.ErrZipPathText.Name = "ErrZipPathText";
			this.ErrZipPathText.Size = new System.Drawing.Size(336, 20);
			this.ErrZipPathText.TabIndex = 1;
			this.ErrZipPathText.Text = "";
			this.ErrZipPathText.TextChanged += new System.EventHandler(this.ErrZipPathText_TextChanged);
			// 
			// lblErrZipFilename
			// 
			this.lblErrZipFilename.Location = new System.Drawing.Point(8, 8);
			this.lblErrZipFilename.Name = "lblErrZipFilename";
			this.lblErrZipFilename.Size = new System.Drawing.Size(80, 16);
			this.lblErrZipFilename.TabIndex = 2;
			this.lblErrZipFilename.Text = "File Name";
			// 
			// lblErrZipLocation
			// 
			this.lblErrZipLocation.Location = new System.Drawing.Point(8, 64);
			this.lblErrZipLocation.Name = "lblErrZipLocation";
			this.lblErrZipLocation.Size = new System.Drawing.Size(120, 16);
			this.lblErrZipLocation.TabIndex = 3;
			this.lblErrZipLocation.Text = "File saved to folder";
			// 
			// btnErrlogInfoOK
			// 
			this.btnErrlogInfoOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnErrlogInfoOK.Location = new System.Drawing.Point(152, 128);
			this.btnErrlogInfoOK.Name = "btnErrlogInfoOK";
			this.btnErrlogInfoOK.TabIndex = 4;
			this.btnErrlogInfoOK.Text = "OK";
			this.btnErrlogInfoOK.Click += new System.EventHandler(this.btnErrlogInfoOK_Click);
			// 
			// btnErrlogInfoCancel
			// 
			this.btnErrlogInfoCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnErrlogInfoCancel.Location = new System.Drawing.Point(248, 128);
			this.btnErrlogInfoCancel.Name = "btnErrlogInfoCancel";
			this.btnErrlogInfoCancel.TabIndex = 5;
			this.btnErrlogInfoCancel.Text = "Cancel";
			this.btnErrlogInfoCancel.Click += new System.EventHandler(this.btnErrlogInfoCancel_Click);
			// 
			// DeleteErrorLogChk
			// 
			this.DeleteErrorLogChk.Location = new System.Drawing.Point(221, 27);
			this.DeleteErrorLogChk.Name = "DeleteErrorLogChk";
			this.DeleteErrorLogChk.Size = new System.Drawing.Size(107, 32);
			this.DeleteErrorLogChk.TabIndex = 6;
			this.DeleteErrorLogChk.Text = "Clear log files";
			this.DeleteErrorLogChk.Visible = false;
			// 
			// ErrorlogsInfoDialog
			// 
			this.AcceptButton = this.btnErrlogInfoOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnErrlogInfoCancel;
			this.ClientSize = new System.Drawing.Size(352, 168);
			this.Controls.Add(this.DeleteErrorLogChk);
			this.Controls.Add(this.btnErrlogInfoCancel);
			this.Controls.Add(this.btnErrlogInfoOK);
			this.Controls.Add(this.lblErrZipLocation);
			this.Controls.Add(this.lblErrZipFilename);
			this.Controls.Add(this.ErrZipPathText);
			this.Controls.Add(this.ErrZipFilenameText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ErrorlogsInfoDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Error logs Download";
			this.Load += new System.EventHandler(this.ErrorlogsInfoDialog_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#region Events

		/// <summary>
		/// Callers read this list by position: index 0 is the folder, index 1 the file name and
		/// index 2 the checkbox state as a bool.
		/// </summary>
		public ArrayList FileData
		{
			get
			{
				ArrayList errData = new ArrayList();
				errData.Add(ErrZipPathText.Text==null?string.Empty:ErrZipPathText.Text);
				errData.Add(ErrZipFilenameText.Text==null?string.Empty:ErrZipFilenameText.Text);
				errData.Add(DeleteErrorLogChk.Checked);

				return errData;
			}
		}

		/// <summary>
		/// The checkbox is created with Visible false, so the user cannot tick it on this form as
		/// it is laid out.
		/// </summary>
		public bool DeleteErrorLog
		{
			get
			{
				return DeleteErrorLogChk.Checked;
			}
		}

		/// <summary>
		/// To return the file name that will be created
		/// </summary>
		public string SysName
		{
			get 
			{
				return ErrZipFilenameText.Text;
			}
		}

		private void ErrorlogsInfoDialog_Load(object sender, System.EventArgs e)
		{
			// Only an empty name gets the default. For example, ("C:\logs", "") shows "errorlogs",
			// while a null name skips this test.
			if(_ecsName == string.Empty)
				_ecsName = "errorlogs";
			ErrZipFilenameText.Text = _ecsName;
			ErrZipPathText.Text = _errzippath;
		}

		private void ErrZipPathText_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void ErrZipFilenameText_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void btnErrlogInfoOK_Click(object sender, System.EventArgs e)
		{
		}

		private void btnErrlogInfoCancel_Click(object sender, System.EventArgs e)
		{

		}
		#endregion

	
	}
}
