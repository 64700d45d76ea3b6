/*
 * Manages versions kept as subdirectories of the shared FlashLoader's CF directory. It lists their
 * names, imports a chosen zip archive through the loader, deletes a selected version folder, and
 * hands the selected name to the loader for upload. The list selection is copied into
 * selectedItem, which enables or disables the Upload and Delete buttons and is read by both
 * actions. Each import or delete rebuilds the list from the directory.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Programmer.Branding;
using Programmer.Utilities;
using System.Text;
using FENROREX.Win32;

using System.IO;

namespace Programmer.Dialogs
{
	public class FlashImportUploadDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnUploadCF;
		private System.Windows.Forms.Button btnCancelImpUpCF;
		private System.Windows.Forms.Label lblAvailableCF;
		private System.Windows.Forms.ListBox lbxCFListing;
		private System.Windows.Forms.OpenFileDialog openFlashFileDialog;
		private System.Windows.Forms.Button btnImportCF1;
		private System.Windows.Forms.Button btnDeleteCF;

		private System.ComponentModel.Container components = null;

		private FlashLoader loader = FlashLoader.Instance;
		/// <summary>
		/// Displayed name of the selected version; null or empty when nothing is selected.
		/// </summary>
		string selectedItem = string.Empty;
		ArrayList Dirs = new ArrayList();

		public FlashImportUploadDialog()
		{
			InitializeComponent();
			// Directory.GetDirectories throws on a missing directory, so the directory is created
			// before the first listing.
			if(!Directory.Exists(loader.CFDirectory))
			{
				Directory.CreateDirectory(loader.CFDirectory);
			}
			LoadCFListingBox(Directory.GetDirectories(loader.CFDirectory));			
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.btnUploadCF = new System.Windows.Forms.Button();
			this.btnCancelImpUpCF = new System.Windows.Forms.Button();
			this.lbxCFListing = new System.Windows.Forms.ListBox();
			this.lblAvailableCF = new System.Windows.Forms.Label();
			this.openFlashFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.btnImportCF1 = new System.Windows.Forms.Button();
			this.btnDeleteCF = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnUploadCF
			// 
			this.btnUploadCF.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUploadCF.Enabled = false;
			this.btnUploadCF.Location = new System.Drawing.Point(304, 40);
			this.btnUploadCF.Name = "btnUploadCF";
			this.btnUploadCF.TabIndex = 0;
			this.btnUploadCF.Text = "Upload CF";
			this.btnUploadCF.Click += new System.EventHandler(this.btnUploadCF_Click);
			// 
			// btnCancelImpUpCF
			// 
			this.btnCancelImpUpCF.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelImpUpCF.Location = new System.Drawing.Point(304, 168);
			this.btnCancelImpUpCF.Name = "btnCancelImpUpCF";
			this.btnCancelImpUpCF.TabIndex = 2;
			this.btnCancelImpUpCF.Text = "Cancel";
			this.btnCancelImpUpCF.Click += new System.EventHandler(this.btnCancelImpUpCF_Click);
			// 
			// lbxCFListing
			// 
			lbxCFListing.HorizontalScrollbar = true;
			this.lbxCFListing.Location = new System.Drawing.Point(24, 40);
			this.lbxCFListing.Name = "lbxCFListing";
			this.lbxCFListing.Size = new System.Drawing.Size(256, 160);
			this.lbxCFListing.TabIndex = 3;
			this.lbxCFListing.SelectedIndexChanged += new System.EventHandler(this.lbxCFListing_SelectedIndexChanged);
			// 
			// lblAvailableCF
			// 
			this.lblAvailableCF.Location = new System.Drawing.Point(32, 16);
			this.lblAvailableCF.Name = "lblAvailableCF";
			this.lblAvailableCF.Size = new System.Drawing.Size(168, 16);
			this.lblAvailableCF.TabIndex = 4;
			this.lblAvailableCF.Text = "Versions Available for Upload:";
			// 
			// openFlashFileDialog
			// 
			this.openFlashFileDialog.InitialDirectory = @"C:\";
			// 
			// btnImportCF1
			// 
			this.btnImportCF1.Location = new System.Drawing.Point(304, 72);
			this.btnImportCF1.Name = "btnImportCF1";
			this.btnImportCF1.TabIndex = 5;
			this.btnImportCF1.Text = "Import CF ...";
			this.btnImportCF1.Click += new System.EventHandler(this.btnImportCF1_Click);
			// 
			// btnDeleteCF
			// 
			this.btnDeleteCF.Enabled = false;
			this.btnDeleteCF.Location = new System.Drawing.Point(304, 136);
			this.btnDeleteCF.Name = "btnDeleteCF";
			this.btnDeleteCF.TabIndex = 6;
			this.btnDeleteCF.Text = "Delete";
			this.btnDeleteCF.Click += new System.EventHandler(this.btnDeleteCF_Click);
			// 
			// FlashImportUploadDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 216);
			this.ControlBox = false;
			this.Controls.Add(this.btnDeleteCF);
			this.Controls.Add(this.btnImportCF1);
			this.Controls.Add(this.lblAvailableCF);
			this.Controls.Add(this.lbxCFListing);
			this.Controls.Add(this.btnCancelImpUpCF);
			this.Controls.Add(this.btnUploadCF);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "FlashImportUploadDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Flash Import/Upload";
			this.ResumeLayout(false);

		}
		#endregion

		#region FlashDialog Methods
		/// <summary>
		/// Besides refilling the list, this deletes every plain file lying directly in the CF
		/// directory, while subfolders are kept. Each name is inserted at index 0, so the list
		/// shows the names in the reverse of their order in dirs.
		/// </summary>
		void LoadCFListingBox(string [] dirs)
		{
			lbxCFListing.Items.Clear();
			string [] files = Directory.GetFiles(loader.CFDirectory);
			if(files != null)
			{
				for(int i=0; i < files.Length; i++)
				{
					File.Delete(files[i]);
				}
			}

			this.lbxCFListing.BeginUpdate();
			int startVal = -1;
			for(int i=0; i < dirs.Length; i++)
			{
				//Find the begnning (the last separator char) of the file name to display
				for(int j=0; j < dirs[i].Length; j++)
				{
					if(dirs[i][j] == Path.DirectorySeparatorChar)
					{
						startVal = j;
					}
				}
				// Keeps the text after the last separator; e.g. "C:\cf\V1.2" shows as "V1.2".
				string section = dirs[i].Substring(startVal + 1, dirs[i].Length - (startVal+1));
				lbxCFListing.Items.Insert(0, section);
			}
			this.lbxCFListing.EndUpdate();
		}
		#endregion

		#region Events
		/// <summary>
		/// Only the displayed name reaches the loader. The button's DialogResult is OK, so a
		/// modally shown dialog closes as OK after this handler returns.
		/// </summary>
		private void btnUploadCF_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if(selectedItem != string.Empty && selectedItem != null)
				{
					loader.UploadCFFilename(selectedItem);
				}
				else
				{
					MessageBox.Show(GUIText.GetString("UploadCFErrorMsg"));
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void btnCancelImpUpCF_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnImportCF1_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Default;
			try
			{
				openFlashFileDialog.InitialDirectory = loader.cfArchiveDirectory;
				openFlashFileDialog.Filter = "ECS-CF Archives (*.zip)|*.zip|All files (*.*)|*.*";

				DialogResult result = openFlashFileDialog.ShowDialog();
				// Refocuses and repaints the form after the file dialog closes, then pauses
				// briefly, before the archive is unpacked.
				this.Cursor = Cursors.WaitCursor;
				this.Focus();
				this.Update();
				Thread.Sleep(100);

				if(result == DialogResult.OK)
				{
					string fileName = openFlashFileDialog.FileName;
					// The name goes to processCFName before the archive is unpacked. The list is
					// then rebuilt so the new version appears.
					loader.processCFName(fileName);
					loader.uncompressCFArchive(fileName);
					LoadCFListingBox(Directory.GetDirectories(loader.CFDirectory));
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		private void lbxCFListing_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			selectedItem = lbxCFListing.SelectedItem as string;
			if(selectedItem != string.Empty && selectedItem != null)
			{
				btnUploadCF.Enabled = true;
				btnDeleteCF.Enabled = true;
			}
			else
			{
				btnUploadCF.Enabled = false;
				btnDeleteCF.Enabled = false;
			}
		}

		private void btnDeleteCF_Click(object sender, System.EventArgs e)
		{
			selectedItem = lbxCFListing.SelectedItem as string;
			if(selectedItem != string.Empty && selectedItem != null)
			{
				// The name is appended directly, so this path is right only when CFDirectory ends
				// with a separator. The recursive delete also removes the folder's contents, and
				// any failure is only written to the console.
				string deleteDir = loader.CFDirectory + selectedItem;		
				try
				{
					if (Directory.Exists(deleteDir))
					{
						Directory.Delete(deleteDir, true);
						LoadCFListingBox(Directory.GetDirectories(loader.CFDirectory));
					}
				}
				catch (Exception ex)
				{
					System.Console.WriteLine(ex.ToString());
					System.Console.WriteLine(ex.StackTrace);
				}
			}

			// Refreshes selectedItem and both button states from whatever the rebuilt list now has
			// selected.
			lbxCFListing_SelectedIndexChanged(sender, e);
		}
	}
}
