/*
 * Shows a labeling file's key labels in a two-column grid: a read-only description and an editable
 * print name of up to 12 characters. On load it opens the file popped from the recent-files list
 * in preferences, or, if that list is empty, writes a default file from an embedded resource.
 * Loading, File > Open, File > New and picking a recent file all go through
 * setCurrentLabelingFile. That method disposes the previous KeyLabel, retitles the window, pushes
 * the name onto the recent list, rebuilds the columns and binds a new KeyLabel's data. New files
 * are copies of the embedded resource.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pelbetro.Programming;
using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Utilities;
using FENROREX.GUI;
using System.Reflection;
using Pelbetro.DB;

namespace Programmer.Dialogs {
    /// <summary>
    /// Allows user to edit short names of programming items and save to a file.
    /// </summary>
    public class KeyLabelsNameDialog : Form {
        #region Private Fields - (3)
        private System.Windows.Forms.DataGrid dataGridKeyLabels;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem menuFileOpen;
        private System.Windows.Forms.MenuItem menuFileNew;
        private System.Windows.Forms.MenuItem menuFileDash2;
        private System.Windows.Forms.MenuItem menuFileDash3;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.MenuItem menuFileExit;
        private System.Windows.Forms.Button aborter;
        private Container components;

        private readonly Database _database;
        private readonly Preferences _preferences;
        /// <summary>
        /// Holds the data for the file now in the grid; each file switch disposes it before a new
        /// instance replaces it.
        /// </summary>
        private KeyLabel _keyLabel;
        private MRUFileMenu _mruLabelMenu;
        private string _title = "Key Label Names";
        #endregion Private Fields - (3)

        #region Constructors - (1)
        public KeyLabelsNameDialog(Database database, Preferences preferences) {
            InitializeComponent();

            _database = database;
            _preferences = preferences;
        }
        #endregion Constructors - (1)

        #region Public Methods - (1)
        /// <summary>
        /// Pop removes the newest recent entry, but setCurrentLabelingFile pushes the chosen name
        /// back, so that file stays on the list.
        /// </summary>
        public string OpenLabelFile() {
            // get from recent file list
            if (_preferences.RecentLabelingFiles.Count == 0) {
                // use default
                return createDefaultFile();
            }
            return (string)_preferences.RecentLabelingFiles.Pop();
        }
        #endregion Public Methods - (1)

        #region Protected Methods - (3)
        /// <summary>
        /// The recent-files menu is built after the current file has been pushed, so the list it
        /// receives already includes that file.
        /// </summary>
        private void KeyLabelsNameDialog_Load(object sender, System.EventArgs e) {
            setCurrentLabelingFile(OpenLabelFile());

            _mruLabelMenu = new MRUFileMenu(menuFile, menuFileDash2, menuFileDash3, _preferences.RecentLabelingFiles, menuFileRecent_Click);
        }

        /// <summary>
        /// Also disposes the KeyLabel for the file still shown.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                disposeKeyLabel();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table style's MappingName must match the mapping name of the bound list, or the grid
        /// ignores the column styles set up in createGridColumns.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.Resources.ResourceManager(typeof(KeyLabelsNameDialog));
            this.dataGridKeyLabels = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuFile = new System.Windows.Forms.MenuItem();
            this.menuFileOpen = new System.Windows.Forms.MenuItem();
            this.menuFileNew = new System.Windows.Forms.MenuItem();
            this.menuFileDash2 = new System.Windows.Forms.MenuItem();
            this.menuFileDash3 = new System.Windows.Forms.MenuItem();
            this.menuFileExit = new System.Windows.Forms.MenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.aborter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridKeyLabels)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridKeyLabels
            // 
            this.dataGridKeyLabels.CaptionVisible = false;
            this.dataGridKeyLabels.DataMember = "";
            this.dataGridKeyLabels.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridKeyLabels.Location = new System.Drawing.Point(8, 8);
            this.dataGridKeyLabels.Name = "dataGridKeyLabels";
            this.dataGridKeyLabels.Size = new System.Drawing.Size(323, 328);
            this.dataGridKeyLabels.TabIndex = 7;
            this.dataGridKeyLabels.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle});
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.DataGrid = this.dataGridKeyLabels;
            this.dataGridTableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle.MappingName = "DataGridBindingList";
            this.dataGridTableStyle.RowHeadersVisible = false;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Labeling file |*.dat";
            this.saveFileDialog.Title = "New Key Labeling File";
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFile});
            // 
            // menuFile
            // 
            this.menuFile.Index = 0;
            this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFileOpen,
            this.menuFileNew,
            this.menuFileDash2,
            this.menuFileDash3,
            this.menuFileExit});
            this.menuFile.Text = "&File";
            // 
            // menuFileOpen
            // 
            this.menuFileOpen.Index = 0;
            this.menuFileOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuFileOpen.Text = "&Open..";
            this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
            // 
            // menuFileNew
            // 
            this.menuFileNew.Index = 1;
            this.menuFileNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.menuFileNew.Text = "&New..";
            this.menuFileNew.Click += new System.EventHandler(this.menuFileNew_Click);
            // 
            // menuFileDash2
            // 
            this.menuFileDash2.Index = 2;
            this.menuFileDash2.Text = "-";
            // 
            // menuFileDash3
            // 
            this.menuFileDash3.Index = 3;
            this.menuFileDash3.Text = "-";
            // 
            // menuFileExit
            // 
            this.menuFileExit.Index = 4;
            this.menuFileExit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            this.menuFileExit.Text = "E&xit";
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Labeling file |*.dat";
            this.openFileDialog.Title = "Open Key Labeling File";
            // 
            // aborter
            // 
            this.aborter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aborter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aborter.Location = new System.Drawing.Point(265, 343);
            this.aborter.Name = "aborter";
            this.aborter.Size = new System.Drawing.Size(64, 23);
            this.aborter.TabIndex = 8;
            this.aborter.Text = "Close";
            // 
            // KeyLabelsNameDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            // Under Mono a dialog without a control box loses its caption's height from this
            // client area; the extra height keeps the Close button in sight.
            this.ClientSize = new System.Drawing.Size(336, 392);
            this.ControlBox = false;
            this.Controls.Add(this.aborter);
            this.Controls.Add(this.dataGridKeyLabels);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "KeyLabelsNameDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Key Labels";
            this.Load += new System.EventHandler(this.KeyLabelsNameDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridKeyLabels)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Protected Methods - (3)

        #region Private Methods - (13)

        /// <summary>
        /// The old KeyLabel is released before the new one binds. A path such as C:\labels\shop.dat
        /// gives the title "shop.dat  -  Key Label Names".
        /// </summary>
        private void setCurrentLabelingFile(string filename) {
            disposeKeyLabel();

            Text = Path.GetFileName(filename) + "  -  " + _title;
            saveToPreferences(filename);
            populateDataGrid(filename);
        }

        /// <summary>
        /// Columns are configured before DataSource is set, so the new binding uses them.
        /// </summary>
        private void populateDataGrid(string filename) {
            createGridColumns(filename);
            getKeyLabelData(filename);
        }

        /// <summary>
        /// File.Create overwrites, so an empty recent list rewrites defaults.dat from the embedded
        /// copy each time.
        /// </summary>
        private string createDefaultFile() {
            var filename = getDefaultFileName();

            createNewLabelingFile(filename);
            saveToPreferences(filename);

            return filename;
        }

        /// <summary>
        /// Plain concatenation: "C:\Data" gives "C:\Data\defaults.dat". createGridColumns and
        /// menuFileNew compare against this result with exact string equality.
        /// </summary>
        private string getDefaultFileName() {
            return _preferences.FileDialogInitialDirectory + @"\defaults.dat";
        }

        private void saveToPreferences(string filename) {
            _preferences.RecentLabelingFiles.Push(filename);
        }

        /// <summary>
        /// Clearing first keeps repeated file switches from stacking duplicate columns.
        /// </summary>
        private void createGridColumns(string filename) {
            dataGridTableStyle.GridColumnStyles.Clear();

            System.Windows.Forms.DataGridTextBoxColumn colTextBox = new System.Windows.Forms.DataGridTextBoxColumn();
            colTextBox.Format = "";
            colTextBox.FormatInfo = null;
            colTextBox.HeaderText = "Description";
            colTextBox.MappingName = "Description";
            colTextBox.ReadOnly = true;
            colTextBox.Width = 210;
            this.dataGridTableStyle.GridColumnStyles.Add(colTextBox);

            colTextBox = new System.Windows.Forms.DataGridTextBoxColumn();
            colTextBox.TextBox.MaxLength = 12;
            colTextBox.Format = "";
            colTextBox.FormatInfo = null;
            colTextBox.HeaderText = "Print Name";
            colTextBox.MappingName = "Abbreviation";
            // The Print Name column is editable except in the default file, so the grid can't
            // change defaults.dat.
            colTextBox.ReadOnly = filename == getDefaultFileName();
            colTextBox.Width = 90;
            this.dataGridTableStyle.GridColumnStyles.Add(colTextBox);
        }

        private void getKeyLabelData(string filename) {
            // A recent entry whose file has since been deleted is recreated from the embedded
            // default before KeyLabel opens it.
            if (!File.Exists(filename)) {
                createNewLabelingFile(filename);
            }

            _keyLabel = new KeyLabel(_database, filename);

            dataGridKeyLabels.DataSource = new DataGridBindingList(_keyLabel.GetKeyLabelData(), "ID");
        }

        private static void createNewLabelingFile(string filename) {
            var assembly = Assembly.GetExecutingAssembly();
            var brand = BrandingManager.GetInstance();
            // The branding decides which embedded table is copied. For an assembly named
            // Programmer the standard name is "Programmer.defaultKeyLabels.dat".
            var extension = brand.IsEuProgrammer ? ".defaultEUKeyLabels.dat" : ".defaultKeyLabels.dat";

            using (Stream inputStream = assembly.GetManifestResourceStream(assembly.GetName().Name + extension)) {
                var data = new byte[inputStream.Length];
                inputStream.Position = 0;
                int readCount = 0;

                // Stream.Read may return fewer bytes than requested, so reading repeats until the
                // buffer is full.
                while (readCount < data.Length) {
                    readCount += inputStream.Read(data, readCount, data.Length - readCount);
                }

                using (Stream outStream = File.Create(filename, data.Length)) {
                    outStream.Write(data, 0, data.Length);
                }

                // otherwise hidden, read-only, and protected attributes are copied to the new file
                File.SetAttributes(filename, FileAttributes.Normal);
            }
        }

        /// <summary>
        /// Clears the form's own bindings and disposes the current KeyLabel. The field keeps its
        /// reference until the next assignment.
        /// </summary>
        private void disposeKeyLabel() {
            DataBindings.Clear();
            if (_keyLabel != null) {
                _keyLabel.Dispose();
            }
        }
        #endregion Private Methods - (13)

        #region Protected Methods - (4)

        private void menuFileNew_Click(object sender, System.EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;

                saveFileDialog.InitialDirectory = _preferences.FileDialogInitialDirectory;
                // Closing the save dialog without OK leaves the current file shown.
                if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                    var filename = saveFileDialog.FileName;

                    // Choosing the default file's path is silently ignored, so New can't overwrite
                    // defaults.dat.
                    if (filename != getDefaultFileName()) {
                        createNewLabelingFile(filename);
                        setCurrentLabelingFile(filename);
                    }
                }
            } finally {
                // Restored in finally so an exception while copying or binding doesn't leave the
                // wait cursor.
                Cursor = Cursors.Default;
            }
        }

        private void menuFileOpen_Click(object sender, System.EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;

                openFileDialog.InitialDirectory = _preferences.FileDialogInitialDirectory;
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    var filename = openFileDialog.FileName;

                    setCurrentLabelingFile(filename);

                    // Remembered only after the file has been bound, so the next Open or New
                    // dialog starts in this folder.
                    _preferences.FileDialogInitialDirectory = Path.GetDirectoryName(filename);
                }
            } finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Callback handed to MRUFileMenu, which passes the chosen path as a string rather than
        /// EventArgs.
        /// </summary>
        private void menuFileRecent_Click(object sender, string filename) {
            try {
                Cursor = Cursors.WaitCursor;
                setCurrentLabelingFile(filename);
            } finally {
                Cursor = Cursors.Default;
            }
        }

        private void menuFileExit_Click(object sender, System.EventArgs e) {
            // Closes the dialog the same way as the Close button.
            Close();
        }
        #endregion Protected Methods - (4)

    }
}
