/*
 * Lets the user copy the optimized-routing preferences of the open database into another database
 * file. SetValues must run first: it stores the source database, rechecks both boxes and points
 * the file dialog at the source's folder. On Copy, the click handler checks that at least one box
 * is ticked, that a destination was picked, that it differs from the source and that both versions
 * match. It then copies the chosen preference objects and writes them to the destination.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Programmer.Models;
using Programmer.Controls;
using System.IO;
using System.Resources;

namespace Programmer.Screens2
{
	public class OptimizedRoutingWizardCopyScreen : AbstractMasterScreen
	{
        /// <summary>
        /// Source database, set by SetValues and read by the Copy handler; it is null until
        /// SetValues has run.
        /// </summary>
        private Pelbetro.DB.Database _database;
		private Button btnCopy;
		private Label label1;
		private OpenFileDialog openFileDialog1;
		private CheckBox checkBox_config_CO;
		private CheckBox checkBox_callrouting;

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCopy = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.checkBox_config_CO = new System.Windows.Forms.CheckBox();
			this.checkBox_callrouting = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// btnCopy
			// 
			this.btnCopy.Location = new System.Drawing.Point(10, 102);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(103, 22);
			this.btnCopy.TabIndex = 1;
			this.btnCopy.Text = "Copy";
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(7, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(374, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Copies the current Optimized Routing Wizard settings to another database file.";
			// 
			// checkBox_config_CO
			// 
			this.checkBox_config_CO.AutoSize = true;
			this.checkBox_config_CO.Checked = true;
			this.checkBox_config_CO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_config_CO.Location = new System.Drawing.Point(10, 38);
			this.checkBox_config_CO.Name = "checkBox_config_CO";
			this.checkBox_config_CO.Size = new System.Drawing.Size(227, 17);
			this.checkBox_config_CO.TabIndex = 3;
			this.checkBox_config_CO.Text = "Copy Configuration and CO Group Settings";
			this.checkBox_config_CO.UseVisualStyleBackColor = true;
			// 
			// checkBox_callrouting
			// 
			this.checkBox_callrouting.AutoSize = true;
			this.checkBox_callrouting.Checked = true;
			this.checkBox_callrouting.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_callrouting.Location = new System.Drawing.Point(10, 70);
			this.checkBox_callrouting.Name = "checkBox_callrouting";
			this.checkBox_callrouting.Size = new System.Drawing.Size(151, 17);
			this.checkBox_callrouting.TabIndex = 4;
			this.checkBox_callrouting.Text = "Copy Call Routing Settings";
			this.checkBox_callrouting.UseVisualStyleBackColor = true;
			// 
			// OptimizedRoutingWizardCopyScreen
			// 
			this.Controls.Add(this.checkBox_callrouting);
			this.Controls.Add(this.checkBox_config_CO);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnCopy);
			this.Name = "OptimizedRoutingWizardCopyScreen";
			this.Size = new System.Drawing.Size(660, 449);
			this.Controls.SetChildIndex(this.btnCopy, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.checkBox_config_CO, 0);
			this.Controls.SetChildIndex(this.checkBox_callrouting, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		public OptimizedRoutingWizardCopyScreen()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			
			// Only .pbx files are offered here, although OpenDatabaseFile also recognises .sdt.
			openFileDialog1.Filter = "ECS Files (*.pbx)|*.pbx";
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose( disposing );
		}
		/// <summary>
		/// Both boxes are reset to checked on every call, so choices from an earlier visit are not
		/// kept.
		/// </summary>
		public void SetValues(Database database)
		{
            _database = database;
			// initialize check boxes
			checkBox_config_CO.Checked = true;
			checkBox_callrouting.Checked = true;
            string fullPathFileSource = database.DataSource.StoreName;
            // Strips the file name so the dialog opens in the folder holding the source file.
            string dirSource = Path.GetDirectoryName(fullPathFileSource);

            openFileDialog1.InitialDirectory = dirSource;
		}
        private void btnCopy_Click(object sender, System.EventArgs e)
		{
			string fullPathFileDest = string.Empty;

			// user must select one of the settings to copy
			if (!checkBox_config_CO.Checked && !checkBox_callrouting.Checked)
			{
				MessageBox.Show("At least one settings must be selected", "Optimized Routing" );
				return;
			}

            // A cancelled dialog leaves the path empty, and the next check then reports the copy
            // as unsuccessful.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fullPathFileDest = openFileDialog1.FileName;
            }

			// user must select a destination file
            if (fullPathFileDest == string.Empty)
			{
				MessageBox.Show("Copy was unsuccessful.", "Optimized Routing" );
                return;
			}

			// destination and source databases cannot be the same
            if (fullPathFileDest == _database.DataSource.StoreName)
			{
				MessageBox.Show("Source database cannot be the same as destination database", "Optimized Routing" );
				return;
			}

			// open the destination file
            IElementStore dest = OpenDatabaseFile(fullPathFileDest);
			
			// compare the metadata (version) of the source and destination
			// cannot copy if metadata are different
            if (!_database.Metadata.Version.Equals(dest.Version))
			{
                ((IDisposable)dest).Dispose();
                // The destination is disposed before returning, so the opened file is released
                // when the versions differ.
                MessageBox.Show("Source and Destination Database versions are not the same.", "Optimized Routing");
                return;
			}

            try
                {
                this.Cursor = Cursors.WaitCursor;
                // The message is built up one section at a time; with only call routing ticked, it
                // starts with a line break followed by "2. Call Routing settings copied."
                string message = string.Empty; 
                //copy _config and _CO group//
                if (checkBox_config_CO.Checked)
                    {
                    message = "1. Configuration and CO Group settings copied.";
                    // The preference object read from the source is assigned to the destination as
                    // is; both stores are cast to PbxFile for this.
                    OptimizedRoutingPreferences orp = ((Pelbetro.DB.PbxFile)_database.DataSource).OptRtPreferences;
                    ((Pelbetro.DB.PbxFile)dest).OptRtPreferences = orp;
                    }
                //copy callrouting//
                if (checkBox_callrouting.Checked)
                    {
                    message += "\r\n2. Call Routing settings copied.";
                    OptimizedRoutingDialPreferences ordp = ((Pelbetro.DB.PbxFile)_database.DataSource).OptRtDialPreferences;
                    ((Pelbetro.DB.PbxFile)dest).OptRtDialPreferences = ordp;
                    }
                //copy transaction//
                ((Pelbetro.DB.PbxFile)dest).WriteOptRtPreferences();

                if (dest != null) ((IDisposable)dest).Dispose();
                MessageBox.Show(message, "Optimized Routing");
                }
            finally
                {
                this.Cursor = Cursors.Default;
                }
		}
        /// <summary>
        /// Picks the opener by extension, compared case-insensitively, so "X.PBX" opens through
        /// PbxFile; any other extension, including none, throws ApplicationException.
        /// </summary>
        IElementStore OpenDatabaseFile(string filepath)
        {
            string extension = Path.GetExtension(filepath);

            if (string.Compare(".pbx", extension, true) == 0) return PbxFile.Open(filepath);
            if (string.Compare(".sdt", extension, true) == 0) return SdtFile.Open(filepath);

            throw new ApplicationException("Not an Talvolia database file: " + filepath);
        }
	}
}
