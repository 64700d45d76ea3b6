/*
 * Shows the license keys known for one connected unit and lets the user install them onto it or
 * remove them all. On load it reads the unit's serial number, trims it, and starts an asynchronous
 * key download. The download callback merges the unit's keys with a local LicenseCache for that
 * serial, saves the merged set, and sends it to the UI thread with BeginInvoke for display. Edits
 * and deletions in the grid come back through LicenseBindingList.ListChanged into onLicenseKeys,
 * which rewrites the cache and rebinds the grid. Install uploads a contiguous block of uninstalled
 * keys, Uninstall deletes all keys for the board, and each completion callback updates the
 * Installed flags of the bound rows.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using FENROREX.Configuring;
using FENROREX.GUI;
using FENROREX.Licensing;
using FENROREX.Primitives;

using Pelbetro.DB;

using Programmer.Branding;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
    /// <summary>
    /// Provides a user interface for installing LicenseKeys into a CCSU.
    /// </summary>
    /// <remarks>
    /// This dialog allows the user to enter Serial Numbers manually, or to choose ones
    /// that have been provided in an invoice that they have downloaded in the past.
    /// 
    /// A Serial Number is proof that your organization has a valid license.
    /// </remarks>
    public class InstallLicensesDialog : Form
    {
        /// <summary>
        /// Database handed to the connection's End* calls for key downloads, uploads and deletes.
        /// </summary>
        private readonly Database _database;
        /// <summary>
        /// A null connection means offline: the dialog then works only from the cache, and Install
        /// and Uninstall stay disabled.
        /// </summary>
        private readonly PelbetroConnection _connection;
        private readonly Preferences _preferences;

		/// <summary>
		/// Either 1 or 2, chosen from the branding part number in the constructor and passed to
		/// every LicenseCache.ConvertKeys call.
		/// </summary>
		private int _platform;

        /// <summary>
        /// Kept as a field so the Load handler can give the column the unit's serial number, which
        /// its Paint compares against each row.
        /// </summary>
        private DataGridInstalledColumn _installedColumn;
        private System.Windows.Forms.DataGrid dataGridInstallLicenses;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
        private System.Windows.Forms.Button buttonInstall;
        private System.Windows.Forms.Button buttonUninstall;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label lblCcsuDescr;
        private System.Windows.Forms.Button btnGetLicensesFromInvoice;
        private System.Windows.Forms.Label lblCcsuValue;

        /// <summary>
        /// Chaining to this() builds the controls and grid columns first, so the buttons already
        /// exist when this constructor enables or hides them.
        /// </summary>
        public InstallLicensesDialog(Database db, PelbetroConnection c, Preferences p) : this()
        {
            _database = db;
            _connection = c;
            _preferences = p;

            // Any part number other than this one selects platform 2.
            if (BrandingManager.GetInstance().CcsuPartNumber == 11534337)
            {
                _platform = 1;
            }
            else	// Default to 2 for everything else
            {
                _platform = 2;
            }

            if (_connection != null)
            {
                // Subscribing here closes the dialog when the connection is disposed, so no later
                // callback works on a dead connection.
                _connection.OnDispose += connectionDisposed;
            }
            else
            {
                // Without a connection nothing can be uploaded or deleted, so both actions are
                // turned off before the form is shown.
                buttonInstall.Enabled = false;
                buttonUninstall.Enabled = false;
            }

            // uninstall is available only if "uninstall-licenses-button" is set to True in the configuration
            String controlFlag = ConfigurationTools.GetCollectionValue("ControlFlags", "uninstall-licenses-button");
            // The comparison is exact and case-sensitive: a missing flag, "true" or any other text
            // hides the button.
            if (controlFlag != null && controlFlag.Equals("True"))
            {
                buttonUninstall.Visible = true;
            }
            else
            {
                buttonUninstall.Visible = false;
            }

            // The invoice button's visibility follows the branding's licensing-menu setting, not
            // the connection state.
            btnGetLicensesFromInvoice.Visible = BrandingManager.GetInstance().ShowToolsLicensingMenu;
        }

        /// <summary>
        /// _ccsuBoardNo keeps the full number as read from the unit and is what Uninstall sends.
        /// _serialNo is its trimmed form, which keys the cache and feeds the Installed column. Both
        /// are set only in the Load handler, and only when there is a connection.
        /// </summary>
        private string _ccsuBoardNo = "";
        private string _serialNo = "";
        
		public InstallLicensesDialog()
        {
            // Must come before createGridColumns, because that method adds columns to
            // dataGridTableStyle, which InitializeComponent creates.
            InitializeComponent();
            createGridColumns();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each MappingName must match a LicenseInfo property name for the DataGrid to bind the
        /// column. The columns appear in the order they are added: Installed, Index, License Key,
        /// Description.
        /// </summary>
        private void createGridColumns()
        {
            // The Installed column is custom painted from the row's LicenseInfo, so its text never
            // comes from the bound value.
            _installedColumn = new DataGridInstalledColumn();
            _installedColumn.Format = "";
            _installedColumn.FormatInfo = null;
            _installedColumn.HeaderText = "Installed";
            _installedColumn.MappingName = "Installed";
            _installedColumn.ReadOnly = true;
            _installedColumn.Width = 50;
            dataGridTableStyle.GridColumnStyles.Add(_installedColumn);

            DataGridTextBoxColumn indexColumn = new DataGridTextBoxColumn();
            indexColumn.Format = "";
            indexColumn.FormatInfo = null;
            indexColumn.HeaderText = "Index";
            indexColumn.MappingName = "AddedNumber";
            indexColumn.Width = 35;
            indexColumn.ReadOnly = true;
            dataGridTableStyle.GridColumnStyles.Add(indexColumn);

            DataGridTextBoxColumn numberColumn = new DataGridTextBoxColumn();
            numberColumn.Format = "";
            numberColumn.FormatInfo = null;
            numberColumn.HeaderText = "License Key";
            numberColumn.MappingName = "Key";
            numberColumn.Width = 250;
            dataGridTableStyle.GridColumnStyles.Add(numberColumn);


            // Description uses the non-editable column type and is also marked ReadOnly, while the
            // License Key column stays editable.
            DataGridTextBoxColumn descriptionColumn = new DataGridNonEditableTextColumn();
            descriptionColumn.Format = "";
            descriptionColumn.FormatInfo = null;
            descriptionColumn.HeaderText = "Description";
            descriptionColumn.MappingName = "Description";
            descriptionColumn.ReadOnly = true;
            descriptionColumn.Width = 270;
            dataGridTableStyle.GridColumnStyles.Add(descriptionColumn);
        }

        /// <summary>
        /// Builds the controls. The table style's MappingName "LicenseBindingList" is the type name
        /// of the list bound later, which is how a DataGrid picks the style for an IList source.
        /// Install starts disabled, and lblCcsuValue shows placeholder text until the serial number
        /// is known.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCcsuDescr = new System.Windows.Forms.Label();
            this.lblCcsuValue = new System.Windows.Forms.Label();
            this.dataGridInstallLicenses = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.btnGetLicensesFromInvoice = new System.Windows.Forms.Button();
            this.buttonUninstall = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridInstallLicenses)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCcsuDescr
            // 
            this.lblCcsuDescr.Location = new System.Drawing.Point(8, 8);
            this.lblCcsuDescr.Name = "lblCcsuDescr";
            this.lblCcsuDescr.Size = new System.Drawing.Size(96, 16);
            this.lblCcsuDescr.TabIndex = 0;
            this.lblCcsuDescr.Text = "CCSU Serial No.:";
            // 
            // lblCcsuValue
            // 
            this.lblCcsuValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCcsuValue.Location = new System.Drawing.Point(112, 8);
            this.lblCcsuValue.Name = "lblCcsuValue";
            this.lblCcsuValue.Size = new System.Drawing.Size(120, 16);
            this.lblCcsuValue.TabIndex = 1;
            this.lblCcsuValue.Text = "123456";
            // 
            // dataGridInstallLicenses
            // 
            this.dataGridInstallLicenses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridInstallLicenses.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.dataGridInstallLicenses.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridInstallLicenses.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridInstallLicenses.CaptionText = "All license keys:";
            this.dataGridInstallLicenses.DataMember = "";
            this.dataGridInstallLicenses.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridInstallLicenses.Location = new System.Drawing.Point(8, 32);
            this.dataGridInstallLicenses.Name = "dataGridInstallLicenses";
            this.dataGridInstallLicenses.Size = new System.Drawing.Size(614, 384);
            this.dataGridInstallLicenses.TabIndex = 2;
            this.dataGridInstallLicenses.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle});
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.DataGrid = this.dataGridInstallLicenses;
            this.dataGridTableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle.MappingName = "LicenseBindingList";
            // 
            // buttonInstall
            // 
            this.buttonInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInstall.Enabled = false;
            this.buttonInstall.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonInstall.Location = new System.Drawing.Point(480, 432);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new System.Drawing.Size(136, 23);
            this.buttonInstall.TabIndex = 4;
            this.buttonInstall.Text = "&Install Licenses";
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            // 
            // btnGetLicensesFromInvoice
            // 
            this.btnGetLicensesFromInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetLicensesFromInvoice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGetLicensesFromInvoice.Location = new System.Drawing.Point(16, 432);
            this.btnGetLicensesFromInvoice.Name = "btnGetLicensesFromInvoice";
            this.btnGetLicensesFromInvoice.Size = new System.Drawing.Size(208, 23);
            this.btnGetLicensesFromInvoice.TabIndex = 3;
            this.btnGetLicensesFromInvoice.Text = "Get License Keys from Invoice";
            this.btnGetLicensesFromInvoice.Click += new System.EventHandler(this.btnGetLicensesFromInvoice_Click);
            // 
            // buttonUninstall
            // 
            this.buttonUninstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUninstall.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonUninstall.Location = new System.Drawing.Point(336, 432);
            this.buttonUninstall.Name = "buttonUninstall";
            this.buttonUninstall.Size = new System.Drawing.Size(136, 23);
            this.buttonUninstall.TabIndex = 6;
            this.buttonUninstall.Text = "&Uninstall All Licenses";
            this.buttonUninstall.Click += new System.EventHandler(this.buttonUninstall_Click);
            // 
            // InstallLicensesDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 472);
            this.Controls.Add(this.buttonUninstall);
            this.Controls.Add(this.btnGetLicensesFromInvoice);
            this.Controls.Add(this.buttonInstall);
            this.Controls.Add(this.dataGridInstallLicenses);
            this.Controls.Add(this.lblCcsuValue);
            this.Controls.Add(this.lblCcsuDescr);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "InstallLicensesDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Install License Keys";
            this.Load += new System.EventHandler(this.InstallLicensesDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridInstallLicenses)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs when the connection raises OnDispose and closes the dialog.
        /// </summary>
        private void connectionDisposed(object sender, EventArgs e)
        {
			Close();
        }

        /// <summary>
        /// Async callback for a serial-number download: it ends the call and then hands the result
        /// to the UI thread.
        /// </summary>
        private void onSerialNumber(IAsyncResult r)
        {
            string serialNo = _connection.EndSerialNumberDownload(r);

            // BeginInvoke is used because the label may only be changed on the thread that owns
            // the form, and the callback may run on another thread.
            BeginInvoke(
                new SerialNumberEventHandler(updateSerialNumberDisplay),
                new object[] { this, new SerialNumberEventArgs(serialNo) });
        }

        private void updateSerialNumberDisplay(
            object sender,
            SerialNumberEventArgs e)
        {
            lblCcsuValue.Text = e.SerialNumber;
        }

        /// <summary>
        /// Callback form for BeginLicenseKeyDownload with no license array.
        /// </summary>
        private void onLicenseKeys(IAsyncResult r)
        {
            onLicenseKeys(r, null);
        }

        private void onLicenseKeys(
            IAsyncResult r,
            LicenseInfo[] licenses)
        {
            onLicenseKeys(r, licenses, false);
        }

        /// <summary>
        /// Builds the list to display in one of three ways. With a download result, the unit's keys
        /// are merged with the cache. With a license array, the array's keys are saved to the
        /// cache, first merged with the stored cache if appendFromCache is set. With neither, the
        /// cache is only read. In both writing cases the cache is cleared and refilled with the
        /// converted set before Persist, so it ends up holding exactly what is shown.
        /// </summary>
        private void onLicenseKeys(
            IAsyncResult r,
            LicenseInfo[] licenses,
            bool appendFromCache)
        {
            // The cache is per serial number, so _serialNo must already be set before any call
            // that writes.
            LicenseCache cache = new LicenseCache(_serialNo);
            ArrayList installed = new ArrayList();

            if (r != null)
            {
                // Ends the download. The returned keys are the ones on the unit, and they make up
                // the installed list passed to ConvertKeys.
                string[] installedKeys = _connection.EndLicenseKeyDownload(r, _database);

                StringCollection installedKeysSC = new StringCollection();
                installedKeysSC.AddRange(installedKeys);
                installed.AddRange(installedKeysSC);

                // Downloaded keys are added before Load, so for example 2 keys from the unit plus
                // 3 cached ones give ConvertKeys the combined key list to work from.
                cache.Add(installedKeys);
                cache.Load();
                licenses = LicenseCache.ConvertKeys(cache.Keys(), installed, _platform);
                // Clearing and re-adding the converted keys replaces the stored cache with the
                // merged, converted set.
                cache.Clear();
                cache.Add(LicenseInfo.ToKeys(licenses));
                cache.Persist();
            }
            else if (licenses != null)
            {
                string[] keys = LicenseInfo.ToKeys(licenses);

                // Only rows flagged Installed count as installed when the keys are converted again
                // below.
                foreach (LicenseInfo var in licenses)
                {
                    if (var.Installed)
                    {
                        installed.Add(var.Key);
                    }
                }

                cache.Add(LicenseInfo.ToKeys(licenses));

                // Used by the invoice path: the stored cache is loaded on top of the grid's keys,
                // so keys already in the cache for this serial join the grid's rows.
                if (appendFromCache)
                {
                    cache.Load();
                }

                licenses = LicenseCache.ConvertKeys(cache.Keys(), installed, _platform);
                cache.Clear();
                cache.Add(LicenseInfo.ToKeys(licenses));
                cache.Persist();
            }
            else
            {
                // Read-only path, used offline. Nothing is persisted, and ConvertKeys receives an
                // empty installed list.
                cache.Load();
                licenses = LicenseCache.ConvertKeys(cache.Keys(), installed, _platform);
            }

            // Display is always posted to the UI thread, because this method also runs as the
            // download callback.
            BeginInvoke(
                new LicenseKeysEventHandler(displayLicenseKeys),
                new object[] { this, new LicenseKeysEventArgs(licenses) });
        }

        private void displayLicenseKeys(
            object sender,
            LicenseKeysEventArgs e)
        {
            displayLicenseKeys(e.Licenses);
        }

        /// <summary>
        /// Builds a new binding list on each call and binds it to the grid, replacing the previous
        /// list. The cursor is reset even if building fails, for example when licenses is null.
        /// </summary>
        private void displayLicenseKeys(LicenseInfo[] licenses)
        {
            try
            {
                LicenseBindingList list = new LicenseBindingList(licenses.Length + 10);
                string rootSerialNumber = "";
                BrandingManager bm = BrandingManager.GetInstance();

                if (bm.CcsuPartNumber == 11534337)
                {
                    rootSerialNumber = NumericTransforms.Rotate_3(LicenseKey.XF_3, '3');
                    rootSerialNumber = NumericTransforms.Insert_1(rootSerialNumber);
                }
                else
                {
                    rootSerialNumber = NumericTransforms.Rotate_1(LicenseKey.XF_1, '2');
                    rootSerialNumber = NumericTransforms.Insert_1(rootSerialNumber);
                }

                // Counts installed rows, so Install can be enabled only when at least one listed
                // key is still uninstalled.
                int count = 0;
                foreach (LicenseInfo info in licenses)
                {
                    list.Add(info);
                    
                    if (info.Installed)
                    {
                        count++;
                    }
                }
                // Install is enabled only while there is a connection and at least one listed key
                // is not installed. It is never disabled here.
                if (count < list.Count && _connection != null)
                {
                    buttonInstall.Enabled = true;
                }

				// If there are no licenses whatsoever for some reason, we still need the grid to
                // draw the columns, so add one empty LicenseInfo to solve the problem.
                if (list.Count == 0)
                {
                    list.Add(new LicenseInfo());
                }

                // Subscribing after all rows are added means the ItemAdded notifications raised
                // while building the list never reach listChanged.
                dataGridInstallLicenses.DataSource = list;
                ((IBindingList)list).ListChanged += new ListChangedEventHandler(listChanged);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Editing or deleting a row rewrites the cache and redisplays the list. An edit also
        /// enables Install while there is a connection.
        /// </summary>
        private void listChanged(object sender, ListChangedEventArgs e)
        {
            // ItemAdded and Reset notifications are ignored, so adding a row does nothing until
            // that row is edited.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                this.buttonInstall.Enabled = _connection != null;

                LicenseBindingList list = (LicenseBindingList)sender;
                LicenseInfo[] licenses = list.GetLicenses();

                // This path saves the edited keys to the cache and posts a redisplay, which
                // rebinds the grid to a new list built from the converted keys.
                onLicenseKeys(null, list.GetLicenses());
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                LicenseBindingList list = (LicenseBindingList)sender;
                LicenseInfo[] licenses = list.GetLicenses();

                onLicenseKeys(null, list.GetLicenses());
            }
        }
        /// <summary>
        /// Upload completion callback. If it runs off the UI thread, it re-posts itself with the
        /// same IAsyncResult and returns, so everything below runs on the UI thread.
        /// </summary>
        private void onUpload(IAsyncResult r)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new AsyncCallback(onUpload), new object[] { r });

                return;
            }

            try
            {
                // results[i] is read as the outcome for keys[i]. Null means the key was accepted,
                // and an exception carries the rejection message.
                ApplicationException[] results = _connection.EndLicenseKeyUpload(r, _database);
                // AsyncState is the key array that buttonInstall_Click passed as the state object
                // to BeginLicenseKeyUpload.
                string[] keys = (string[])r.AsyncState;
                StringBuilder warnings = new StringBuilder();

                ICollection installList = (ICollection)dataGridInstallLicenses.DataSource;
                for (int i = 0; i < keys.Length; i++)
                {
                    if (results[i] == null)
                    {
                        // Marks the first grid row whose Key equals the accepted key; any later
                        // duplicate rows are left as they are.
                        foreach (LicenseInfo info in installList)
                        {
                            if (keys[i].Equals(info.Key))
                            {
                                info.Installed = true;

                                break;
                            }
                        }
                    }
                    else
                    {
                        // One line per rejected key, for example "KEY : message", collected into a
                        // single warning.
                        warnings.Append(keys[i]).Append(" : ").Append(results[i].Message).Append("\r\n");
                    }
                }
                // Forces the grid to repaint so the Installed column shows the new flags.
                dataGridInstallLicenses.Invalidate();

                if (warnings.Length > 0)
                {
                    BeginInvoke(
                        new WarningEventHandler(displayWarning),
                        new object[] { this, new WarningEventArgs(warnings.ToString(), "License Key Rejected") });
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a modal message box, owned by this form, with the warning's title and text.
        /// </summary>
        private void displayWarning(
            object sender,
            WarningEventArgs e)
        {
            new ModalBox(this, e.Title).ShowMessage(e.Warning);
        }

        /// <summary>
        /// Delete completion callback, moved onto the UI thread the same way as onUpload. On
        /// success every listed row is marked uninstalled, and Install is enabled if the grid has
        /// any row.
        /// </summary>
        private void onDelete(IAsyncResult r)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new AsyncCallback(onDelete), new object[] { r });

                return;
            }
            try
            {
                ApplicationException ex = _connection.EndLicenseKeyDelete(r, _database);

                if (ex == null)
                {
                    ICollection installList = (ICollection)dataGridInstallLicenses.DataSource;
                    foreach (LicenseInfo info in installList)
                    {
                        info.Installed = false;
                    }

                    dataGridInstallLicenses.Invalidate();
                    this.buttonInstall.Enabled = installList.Count > 0;
                }
                else
                {
                    BeginInvoke(
                        new WarningEventHandler(displayWarning),
                        new object[] { this, new WarningEventArgs(ex.Message, "Licenses Not Removed") });
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With a connection, the serial number is read synchronously, because Begin is followed at
        /// once by End. The cursor is reset in the finally block even if parsing throws.
        /// </summary>
        private void InstallLicensesDialog_Load(object sender, EventArgs e)
        {
            if (_connection != null)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    IAsyncResult r = _connection.BeginSerialNumberDownload(null, null);
                    _ccsuBoardNo = _connection.EndSerialNumberDownload(r);
					_serialNo = _ccsuBoardNo;
					// Only the last six characters are kept for 12- or 13-character board numbers.
					// For example "ABCDEF123456" gives "123456". Any other length is used whole.
					if(_ccsuBoardNo.Length == 12)
					{
						_serialNo = _ccsuBoardNo.Substring(6);
					}
					else if(_ccsuBoardNo.Length == 13)
					{
						_serialNo = _ccsuBoardNo.Substring(7);
					}
                    // Int32.Parse throws FormatException if the kept part is not all digits, which
                    // ends the load before any keys are requested.
                    _installedColumn.Serial = Int32.Parse(_serialNo);

                    BeginInvoke(
                        new SerialNumberEventHandler(updateSerialNumberDisplay),
                        new object[] { this, new SerialNumberEventArgs(_serialNo) });

                    // The key download starts only after _serialNo is set, because its callback
                    // opens the cache under that serial.
                    _connection.BeginLicenseKeyDownload(new AsyncCallback(onLicenseKeys), null);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // Offline: the label shows the unset serial, and the grid is filled straight from
                // the cache.
                BeginInvoke(
                    new SerialNumberEventHandler(updateSerialNumberDisplay),
                    new object[] { this, new SerialNumberEventArgs(_serialNo) });
                onLicenseKeys(null, null);
            }
        }

        /// <summary>
        /// Uploads the uninstalled keys, in grid order after the reordering below. Copying into an
        /// array lets the order change without changing the grid rows, but Installed changes still
        /// apply to the shared LicenseInfo objects.
        /// </summary>
        private void buttonInstall_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ICollection list = (ICollection)dataGridInstallLicenses.DataSource;
                ArrayList listCopy = new ArrayList(list);

                LicenseInfo[] licenses = new LicenseInfo[listCopy.Count];
                listCopy.CopyTo(licenses);

                if (licenses.Length == 0)
                {
                    return;
                }

                // Marks which AddedNumber values have been seen. Each value must be in the range 0
                // to 254, or the indexing below throws.
                bool[] bFlag = new bool[255];
                bool bExistDuplicatedIndex = false;
                string strDuplicatedIndex = string.Empty;
                int index;

                for (index = 0; index < licenses.Length; index++)
                {
                    int nKey = licenses[index].AddedNumber;
                    if (bFlag[nKey] == false)
                    {
                        bFlag[nKey] = true;
                    }
                    else
                    {
                        bExistDuplicatedIndex = true;
                        // Example: AddedNumber values 3, 5, 3, 3 add "3," twice, which is shown as
                        // "3,3".
                        strDuplicatedIndex += nKey + ",";
                    }
                }

                if (bExistDuplicatedIndex == true)
                {
                    // The box offers only OK, so a duplicate always ends the install here.
                    if (MessageBox.Show(this, string.Format("Duplicate Index found for {0}.\nPlease delete one of the duplicate index to continue installation.", strDuplicatedIndex.TrimEnd(new char[] { ',' })),
                        "Duplicate Indexes", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        return;
                    }
                }

                // The first basic or 30-day key found is moved to position 0. Both swapped keys
                // are reset to uninstalled so they are sent again. For example, a basic key at
                // index 2 trades places with index 0.
                for (index = 0; index < licenses.Length; index++)
                {
                    if (LicenseTest.IsBasicLicense(licenses[index]) ||
                        LicenseTest.Is30DayWideOpenLicense(licenses[index]))
                    {
                        // If we don't have to swap anything things are fine
                        if (index <= 0)
                        {
                            break;
                        }

                        // Reset the state of the keys to allow them to be picked up again
                        licenses[0].Installed = false;
                        licenses[index].Installed = false;

						// Swap array contents
                        LicenseInfo tempInfo = licenses[0];
                        licenses[0] = licenses[index];
                        licenses[index] = tempInfo;

                        break;
                    }
                }

                // Find continous block of keys to install
                int minimumIndex = -1;
                // Example: Installed flags T, F, T, F, T give minimum 1 and maximum 3.
                int maximumIndex = -1;
                for (index = 0; index < licenses.Length; index++)
                {
                    if (!licenses[index].Installed)
                    {
                        if (minimumIndex < 0)
                        {
                            minimumIndex = index;
                        }

                        maximumIndex = index;
                    }
                }

                // Every key is already installed, so there is nothing to upload.
                if (minimumIndex < 0)
                {
                    return;
                }

                // Mark all keys inside the continous block as not installed
                for (index = minimumIndex; index <= maximumIndex; index++)
                {
                    // In the example above, index 2 is reset as well, so indices 1 to 3 are
                    // uploaded as one contiguous run.
                    licenses[index].Installed = false;
                }

                // Transfer continous block of keys to "keys to install" collection
                StringCollection keys = new StringCollection();
                // After the reset, the uninstalled rows are exactly the block from minimumIndex to
                // maximumIndex, because every row outside it is installed.
                for (index = 0; index < licenses.Length; index++)
                {
                    if (!licenses[index].Installed)
                    {
                        keys.Add(licenses[index].Key);
                    }
                }

                // Put "keys to install" collection in a simple string array
                string[] keys2 = new string[keys.Count];
                keys.CopyTo(keys2, 0);

                // minimumIndex is passed as the starting position. keys2 goes in both as the
                // payload and as the async state, which onUpload reads back.
                _connection.BeginLicenseKeyUpload(keys2, minimumIndex, new AsyncCallback(onUpload), keys2);
            }
            finally
            {
                // The cursor resets as soon as the upload starts, and onUpload resets it again
                // when the upload finishes.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes by the full board number, not the trimmed serial. The wait cursor stays on until
        /// onDelete resets it.
        /// </summary>
        private void buttonUninstall_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _connection.BeginLicenseKeyDelete(_ccsuBoardNo, new AsyncCallback(onDelete), null);
        }

        /// <summary>
        /// Shows the invoice dialog modally, then merges the grid's current keys with the stored
        /// cache for this serial and redisplays the result.
        /// </summary>
        private void btnGetLicensesFromInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                CreateLicenseKeysDialog createLicenseKeysDialog = new CreateLicenseKeysDialog(_connection,_preferences);
                createLicenseKeysDialog.ShowDialog();

                LicenseBindingList list = (LicenseBindingList)dataGridInstallLicenses.DataSource;
                LicenseInfo[] licenses = list.GetLicenses();

                onLicenseKeys(null, licenses, true);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        #region DataGridInstalledColumn

        /// <summary>
        /// Column that draws the Installed state of each row and compares the row's SerialNo with
        /// the unit's serial number.
        /// </summary>
        sealed private class DataGridInstalledColumn : DataGridNonEditableTextColumn
        {
            public int Serial
            {
                get { return _serial; }
                set { _serial = value; }
            }

            protected override void Paint(
                Graphics g,
                Rectangle bounds,
                CurrencyManager source,
                int rowNum)
            {
                // Uses right alignment only when the column's Alignment is Right.
                Paint(g, bounds, source, rowNum, Alignment == HorizontalAlignment.Right);
            }

            protected override void Paint(
                Graphics g,
                Rectangle bounds,
                CurrencyManager source,
                int rowNum,
                bool alignToRight)
            {
                // Background and text brushes come from the table style's colours.
                Brush backBrush = new SolidBrush(DataGridTableStyle.BackColor);
                Brush foreBrush = new SolidBrush(DataGridTableStyle.ForeColor);

                Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
            }

            protected override void Paint(
                Graphics g,
                Rectangle bounds,
                CurrencyManager source,
                int rowNum,
                Brush backBrush,
                Brush foreBrush,
                bool alignToRight)
            {
                LicenseBindingList list = (LicenseBindingList)source.List;
                LicenseInfo info = list.GetLicense(rowNum);

                // The cell is always cleared first, so an uninstalled row appears blank.
                g.FillRectangle(backBrush, bounds);

                if (info.Installed)
                {
                    // Drawn in the Marlett font: "a" when the key's serial number matches the
                    // unit's, "r" when it does not.
                    string text = info.SerialNo == _serial ? "a" : "r";

                    // The glyph is drawn 18 pixels in from the cell's left edge.
                    g.DrawString(
                        text,
                        _font,
                        foreBrush,
                        bounds.X + 18,
                        bounds.Y,
                        StringFormat.GenericDefault);
                }
            }

            private int _serial;
            private readonly Font _font = new Font("Marlett", 10F);
        }

        #endregion

        #region LicenseBindingList

        /// <summary>
        /// Binding list over an ArrayList. Adding, inserting, removing, clearing and setting items
        /// raise ListChanged, and any LicenseInfo.ValueChanged on an added row is raised again as
        /// ItemChanged. Sorting is not supported, and Find is a linear scan.
        /// </summary>
        sealed private class LicenseBindingList : IBindingList
        {
            public LicenseBindingList(int capacity)
            {
                _list = new ArrayList();
            }

            public int Add(LicenseInfo info)
            {
                // Subscribing here is what makes cell edits reach the form's listChanged handler.
                info.ValueChanged += new EventHandler(onEdit);

                int index = _list.Add(info);

                notify(ListChangedType.ItemAdded, index, -1);

                return index;
            }

            public void Insert(int index, LicenseInfo info)
            {
                info.ValueChanged += new EventHandler(onEdit);

                _list.Insert(index, info);

                notify(ListChangedType.ItemAdded, index, -1);
            }

            /// <summary>
            /// Returns null for an index outside 0 to Count-1 instead of throwing.
            /// </summary>
            public LicenseInfo GetLicense(int idx)
            {
                LicenseInfo result = null;

                if (idx >= 0 && idx < _list.Count)
                {
                    result = (LicenseInfo)_list[idx];
                }

                return result;
            }

            public int Count
            {
                get { return _list.Count; }
            }

            /// <summary>
            /// Returns a new array in list order, so the caller can keep it after the list changes.
            /// </summary>
            public LicenseInfo[] GetLicenses()
            {
                LicenseInfo[] result = new LicenseInfo[_list.Count];
                _list.CopyTo(result, 0);
                return result;
            }

            #region ICollection implementation
            IEnumerator IEnumerable.GetEnumerator()
            {
                return _list.GetEnumerator();
            }
            void ICollection.CopyTo(Array destination, int startIndex)
            {
                _list.CopyTo(destination, startIndex);
            }
            int ICollection.Count
            {
                get { return Count; }
            }
            bool ICollection.IsSynchronized
            {
                get { return _list.IsSynchronized; }
            }
            object ICollection.SyncRoot
            {
                get { return _list.SyncRoot; }
            }
            #endregion

            #region IList implementation
            int IList.Add(object info)
            {
                return Add((LicenseInfo)info);
            }
            void IList.Clear()
            {
                _list.Clear();

                notify(ListChangedType.Reset, -1, -1);
            }
            bool IList.Contains(object info)
            {
                return _list.Contains(info);
            }
            int IList.IndexOf(object info)
            {
                return _list.IndexOf(info);
            }
            void IList.Insert(int index, object info)
            {
                Insert(index, (LicenseInfo)info);
            }
            void IList.Remove(object info)
            {
                // If the item is missing, IndexOf returns -1 and RemoveAt throws
                // ArgumentOutOfRangeException.
                int index = _list.IndexOf(info);
                _list.RemoveAt(index);

                notify(ListChangedType.ItemDeleted, index, -1);
            }
            void IList.RemoveAt(int index)
            {
                _list.RemoveAt(index);

                notify(ListChangedType.ItemDeleted, index, -1);
            }
            bool IList.IsFixedSize
            {
                get { return false; }
            }
            bool IList.IsReadOnly
            {
                get { return false; }
            }
            object IList.this[int index]
            {
                get { return _list[index]; }
                set
                {
                    _list[index] = value;

                    notify(ListChangedType.ItemChanged, index, -1);
                }
            }
            #endregion

            #region IBindingList implementation
            bool IBindingList.AllowEdit { get { return true; } }
            bool IBindingList.AllowNew { get { return true; } }
            bool IBindingList.AllowRemove { get { return true; } }
            bool IBindingList.SupportsChangeNotification { get { return true; } }
            bool IBindingList.SupportsSearching { get { return false; } }
            bool IBindingList.SupportsSorting { get { return false; } }
            /// <summary>
            /// Called when the grid starts a new row. It adds an empty LicenseInfo, which raises
            /// ItemAdded, a notification the form ignores.
            /// </summary>
            object IBindingList.AddNew()
            {
                LicenseInfo info = new LicenseInfo();
                Add(info);

                return info;
            }
            bool IBindingList.IsSorted { get { return false; } }
            ListSortDirection IBindingList.SortDirection
            {
                get { return ListSortDirection.Ascending; }
            }
            PropertyDescriptor IBindingList.SortProperty { get { return null; } }
            void IBindingList.AddIndex(PropertyDescriptor property)
            {
                // No need to implement
            }
            void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
            {
                // No need to implement
            }
            /// <summary>
            /// Returns the first index whose property value Equals key, or -1 if no row matches.
            /// </summary>
            int IBindingList.Find(PropertyDescriptor property, object key)
            {
                for (int index = 0; index < _list.Count; index++)
                {
                    if (property.GetValue(_list[index]).Equals(key))
                    {
                        return index;
                    }
                }

                return -1;
            }
            void IBindingList.RemoveIndex(PropertyDescriptor property)
            {
                // No need to implement
            }
            void IBindingList.RemoveSort()
            {
                // No need to implement
            }
            event ListChangedEventHandler IBindingList.ListChanged
            {
                add { _notifiers += value; }
                remove { _notifiers -= value; }
            }
            #endregion

            /// <summary>
            /// Raises ListChanged only when there is a subscriber. oldIndex is always -1 at every
            /// call site.
            /// </summary>
            private void notify(
                ListChangedType type,
                int index,
                int oldIndex)
            {
                if (_notifiers != null)
                {
                    _notifiers(
                        this,
                        new ListChangedEventArgs(type, index, oldIndex));
                }
            }

            /// <summary>
            /// The sender is the edited LicenseInfo, and its position is found with IndexOf before
            /// ItemChanged is raised.
            /// </summary>
            private void onEdit(
                object sender,
                EventArgs e)
            {
                notify(ListChangedType.ItemChanged, _list.IndexOf(sender), -1);
            }

            private readonly IList _list;

            private ListChangedEventHandler _notifiers;
        }

        #endregion

        #region SerialNumberEventArgs

        /// <summary>
        /// Carries the serial number through BeginInvoke to updateSerialNumberDisplay.
        /// </summary>
        sealed private class SerialNumberEventArgs : EventArgs
        {
            public readonly string SerialNumber;

            public SerialNumberEventArgs(string serialNumber)
            {
                SerialNumber = serialNumber;
            }
        }

        #endregion

        #region LicenseKeysEventArgs

        /// <summary>
        /// Carries the converted licenses through BeginInvoke to displayLicenseKeys.
        /// </summary>
        sealed private class LicenseKeysEventArgs : EventArgs
        {
            public readonly LicenseInfo[] Licenses;

            public LicenseKeysEventArgs(LicenseInfo[] licenses)
            {
                Licenses = licenses;
            }
        }

        #endregion

        #region WarningEvent*

        /// <summary>
        /// Carries the message and the box title to displayWarning.
        /// </summary>
        sealed private class WarningEventArgs : EventArgs
        {
            public readonly string Warning;
            public readonly string Title;

            public WarningEventArgs(
                string warning,
                string title)
            {
                Warning = warning;
                Title = title;
            }
        }

        /// <summary>
        /// These typed delegates let BeginInvoke call the private handlers with an object[] of
        /// sender and args.
        /// </summary>
        private delegate void LicenseKeysEventHandler(
            object sender,
            LicenseKeysEventArgs e);

        private delegate void SerialNumberEventHandler(
            object sender,
            SerialNumberEventArgs e);

        private delegate void WarningEventHandler(
            object sender,
            WarningEventArgs e);

        #endregion
    }
}
