/*
 * Shows a list of MACIP records in a DataGrid and reports the user's actions on it to whoever
 * subscribes to the form's events. SetDataSource wraps the records in a nested binding list, and
 * row deletions in that list come back out as onDelete. The File menu reads and writes a
 * tab-separated equipment text file and exports the same text to Excel. It also opens one database
 * file at a time and holds it in _database until it is closed, replaced or the form is disposed.
 * Parsed text files are not shown directly; they are handed out through onNewMACIPList.
 */
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Collections;
using FENROREX.Office;
using Pelbetro.DB;
using Pelbetro.Data;
using System;
using System.Drawing;

namespace lorrivio
{
	public class ListForm : Form
	{
        private DataGrid dataGrid1;
		private Button button1;
		private Button button2;
		private MenuItem menuFile;
		private MenuItem menuFileOpen;
		private MainMenu mainMenu;
		private MenuItem menuFileSaveAs;
		private MenuItem menuFileExportExcel;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn tbName;
        private System.Windows.Forms.DataGridTextBoxColumn tbLogical;
        private System.Windows.Forms.DataGridTextBoxColumn tbMAC;
        private System.Windows.Forms.DataGridTextBoxColumn tbIP;
		private MenuItem menuFileOpenDatabase;
		private OpenFileDialog openDBFileDialog;
		/// <summary>
		/// Set only by Open Database and cleared only by closeCurrentDatabaseFile; whether it is
		/// null decides if Close Database and Update Names are enabled when the File menu opens.
		/// </summary>
		private Database _database;
		private MenuItem menuFileCloseDatabase;
		private MenuItem menuFileUpdateNames;
		private System.Windows.Forms.DataGridTextBoxColumn tbExt;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// onSelect and onDelete both carry a zero-based grid row index: onSelect the current row,
		/// onDelete the row just removed from the bound list.
		/// </summary>
		public delegate void SelectMACIP( int index );
		public delegate void NewMACIPList( MACIP[] macs );
		public event SelectMACIP onSelect;
		public event SelectMACIP onDelete;
		/// <summary>
		/// Raised with the records parsed from an opened text file; the form does not bind them
		/// itself, so they only appear once SetDataSource is called with them.
		/// </summary>
		public event NewMACIPList onNewMACIPList;
        public delegate void NamesUpdate(Database database);
        public event NamesUpdate onNamesUpdate;

        public ListForm()
        {
            InitializeComponent();
        }


		/// <summary>
		/// Disposing the form also releases any open database, so the database file is not left
		/// open after the window goes away.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if (components != null) 
				{
					components.Dispose();
				}
				closeCurrentDatabaseFile();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The table style's mapping name matches the nested list class name, which is how the
		/// DataGrid picks this style for a bound MACIPBindingList; each column's mapping name must
		/// match a MACIP property, so renaming either side loses that column.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListForm));
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.tbName = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbLogical = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbMAC = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tbIP = new System.Windows.Forms.DataGridTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.menuFile = new System.Windows.Forms.MenuItem();
            this.menuFileOpen = new System.Windows.Forms.MenuItem();
            this.menuFileSaveAs = new System.Windows.Forms.MenuItem();
            this.menuFileOpenDatabase = new System.Windows.Forms.MenuItem();
            this.menuFileCloseDatabase = new System.Windows.Forms.MenuItem();
            this.menuFileUpdateNames = new System.Windows.Forms.MenuItem();
            this.menuFileExportExcel = new System.Windows.Forms.MenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDBFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tbExt = new System.Windows.Forms.DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(5, 4);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(433, 296);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dataGrid1;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.tbName,
            this.tbExt,
            this.tbLogical,
            this.tbMAC,
            this.tbIP});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "MACIPBindingList";
            // 
            // tbName
            // 
            this.tbName.Format = "";
            this.tbName.FormatInfo = null;
            this.tbName.HeaderText = "Name";
            this.tbName.MappingName = "Name";
            this.tbName.Width = 75;
            // 
            // tbLogical
            // 
            this.tbLogical.Format = "";
            this.tbLogical.FormatInfo = null;
            this.tbLogical.HeaderText = "Logical No.";
            this.tbLogical.MappingName = "Logical";
            this.tbLogical.Width = 60;
            // 
            // tbMAC
            // 
            this.tbMAC.Format = "";
            this.tbMAC.FormatInfo = null;
            this.tbMAC.HeaderText = "MAC Address";
            this.tbMAC.MappingName = "MAC";
            this.tbMAC.Width = 110;
            // 
            // tbIP
            // 
            this.tbIP.Format = "";
            this.tbIP.FormatInfo = null;
            this.tbIP.HeaderText = "IP Address";
            this.tbIP.MappingName = "IP";
            this.tbIP.Width = 90;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(273, 304);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Select";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(361, 304);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Close";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFile});
            // 
            // menuFile
            // 
            this.menuFile.Index = 0;
            this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFileOpen,
            this.menuFileSaveAs,
            this.menuFileOpenDatabase,
            this.menuFileCloseDatabase,
            this.menuFileUpdateNames,
            this.menuFileExportExcel});
            this.menuFile.Text = "File";
            this.menuFile.Popup += new System.EventHandler(this.menuFile_Popup);
            // 
            // menuFileOpen
            // 
            this.menuFileOpen.Index = 0;
            this.menuFileOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuFileOpen.Text = "&Open...";
            this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
            // 
            // menuFileSaveAs
            // 
            this.menuFileSaveAs.Index = 1;
            this.menuFileSaveAs.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuFileSaveAs.Text = "&SaveAs...";
            this.menuFileSaveAs.Click += new System.EventHandler(this.menuFileSaveAs_Click);
            // 
            // menuFileOpenDatabase
            // 
            this.menuFileOpenDatabase.Index = 2;
            this.menuFileOpenDatabase.Text = "Open &Database...";
            this.menuFileOpenDatabase.Click += new System.EventHandler(this.menuFileOpenDatabase_Click);
            // 
            // menuFileCloseDatabase
            // 
            this.menuFileCloseDatabase.Index = 3;
            this.menuFileCloseDatabase.Text = "Close Database...";
            this.menuFileCloseDatabase.Click += new System.EventHandler(this.menuFileCloseDatabase_Click);
            // 
            // menuFileUpdateNames
            // 
            this.menuFileUpdateNames.Index = 4;
            this.menuFileUpdateNames.Text = "Update Names from Database";
            this.menuFileUpdateNames.Click += new System.EventHandler(this.menuFileUpdateNames_Click);
            // 
            // menuFileExportExcel
            // 
            this.menuFileExportExcel.Index = 5;
            this.menuFileExportExcel.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.menuFileExportExcel.Text = "&Export To Excel";
            this.menuFileExportExcel.Click += new System.EventHandler(this.menuFileExportExcel_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Equipment file |*.txt";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Equipment file |*.txt";
            // 
            // openDBFileDialog
            // 
            this.openDBFileDialog.Filter = "Database file |*.pbx";
            // 
            // tbExt
            // 
            this.tbExt.Format = "";
            this.tbExt.FormatInfo = null;
            this.tbExt.HeaderText = "Ext";
            this.tbExt.MappingName = "Ext";
            this.tbExt.Width = 50;
            // 
            // ListForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(442, 329);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGrid1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "ListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Talvolia Equipment Listing";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
		#region Button Events
		/// <summary>
		/// The Select button and a double-click on the grid both raise onSelect with the current
		/// row, so either gesture selects the same way.
		/// </summary>
		private void button1_Click( object sender, System.EventArgs e)
		{
			int idx = dataGrid1.CurrentRowIndex;
			if( onSelect != null )
				onSelect( idx );	
		}

		private void dataGrid1_DoubleClick( object sender, EventArgs e)
		{
			int idx = dataGrid1.CurrentRowIndex;
			if( onSelect != null )
				onSelect( idx );
		}

		#endregion

        /// <summary>
        /// Subscribes listChanged before the records are added, so each Add raises ItemAdded into
        /// listChanged, which ignores it; later deletions made through the grid reach onDelete.
        /// </summary>
        public void SetDataSource(MACIP[] macs)
        {
            MACIPBindingList list = new MACIPBindingList(macs.Length + 10);

            ((IBindingList)list).ListChanged += new ListChangedEventHandler(listChanged);

            foreach (MACIP mac in macs)
            {
                list.Add(mac);
            }

            // Clearing DataSource first drops the grid's binding to the previous list before the
            // new one is attached.
            dataGrid1.DataSource = null;
            dataGrid1.DataSource = list;

            dataGrid1.Refresh();
		}


		#region MACIPBindingList
		/// <summary>
		/// Wraps an ArrayList and raises ListChanged for every add, insert, clear, remove and
		/// indexed set, so a bound DataGrid stays in step. Edits and removals are allowed but new
		/// rows are not, and sorting is not supported.
		/// </summary>
		private sealed class MACIPBindingList : IBindingList
		{
			private readonly IList _list;
			private ListChangedEventHandler _notifiers;

			public MACIPBindingList( int capacity )
			{
                _list = new ArrayList();
			}


            /// <summary>
            /// Returns the ArrayList's index for the new item and notifies with that same index,
            /// e.g. adding to a list of 3 reports ItemAdded at index 3.
            /// </summary>
            public int Add(MACIP info)
            {
                int newindex = _list.Add(info);
                notify(ListChangedType.ItemAdded, newindex, -1);
                return newindex;
            }

            public void Insert(int index, MACIP info)
            {
                _list.Insert(index, info);
                notify(ListChangedType.ItemAdded, index, -1);
            }


            /// <summary>
            /// Gives null instead of throwing when idx is outside 0..Count-1, e.g. -1 or Count.
            /// </summary>
            public MACIP GetLicense(int idx)
            {
                MACIP license = null;
                if (idx >= 0 && idx < _list.Count)
                {
                    license = (MACIP)_list[idx];
                }
                return license;
            }

            public int Count { get { return _list.Count; } }

            /// <summary>
            /// Returns a new array in list order; changing the array does not change the list.
            /// </summary>
            public MACIP[] GetLicenses()
            {
                MACIP[] licenses = new MACIP[_list.Count];
                _list.CopyTo(licenses, 0);

                return licenses;
            }


            #region IList & ICollection Implementation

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
                get
                {
                    return this.Count;
                }
            }

            bool ICollection.IsSynchronized
            {
                get
                {
                    return _list.IsSynchronized;
                }
            }

            object ICollection.SyncRoot
            {
                get
                {
                    return _list.SyncRoot;
                }
            }

            /// <summary>
            /// The untyped IList members cast to MACIP, so adding or inserting any other type
            /// throws InvalidCastException.
            /// </summary>
            int IList.Add(object info)
            {
                return Add((MACIP)info);
            }

            /// <summary>
            /// Reset with index -1 tells listeners to reread the whole list rather than one row.
            /// </summary>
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
                Insert(index, (MACIP)info);
            }

            void IList.Remove(object info)
            {
                int index = _list.IndexOf(info);
                _list.RemoveAt(index);
                notify(ListChangedType.ItemDeleted, index, -1);
            }

            /// <summary>
            /// A row deleted through the grid ends up here, and its ItemDeleted notice is what
            /// listChanged turns into onDelete.
            /// </summary>
            void IList.RemoveAt(int index)
            {
                _list.RemoveAt(index);
                notify(ListChangedType.ItemDeleted, index, -1);
            }

            bool IList.IsFixedSize
            {
                get
                {
                    return false;
                }
            }

            bool IList.IsReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Only the setter notifies; it reports ItemChanged for that one index.
            /// </summary>
            object IList.this[int index]
            {
                get
                {
                    return _list[index];
                }
                set
                {
                    _list[index] = value;
                    notify(ListChangedType.ItemChanged, index, -1);
                }
            }

            #endregion

			#region IBindingList Implementation

            bool IBindingList.AllowEdit
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// With AllowNew false the grid offers no new-row line, and AddNew, if called anyway,
            /// returns null.
            /// </summary>
            bool IBindingList.AllowNew
            {
                get
                {
                    return false;
                }
            }

            bool IBindingList.AllowRemove
            {
                get
                {
                    return true;
                }
            }

            bool IBindingList.SupportsChangeNotification
            {
                get
                {
                    return true;
                }
            }

            bool IBindingList.SupportsSearching
            {
                get
                {
                    return false;
                }
            }

            bool IBindingList.SupportsSorting
            {
                get
                {
                    return false;
                }
            }

            object IBindingList.AddNew()
            {
                return null;
            }

            bool IBindingList.IsSorted
            {
                get
                {
                    return false;
                }
            }

            ListSortDirection IBindingList.SortDirection
            {
                get
                {
                    return ListSortDirection.Ascending;
                }
            }

            PropertyDescriptor IBindingList.SortProperty
            {
                get
                {
                    return null;
                }
            }

            void IBindingList.AddIndex(PropertyDescriptor property)
            {
            }

            void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
            {
            }

            /// <summary>
            /// Linear scan that returns the first index whose property value equals key, or -1 when
            /// none match; it works even though SupportsSearching reports false.
            /// </summary>
            int IBindingList.Find(PropertyDescriptor property, object key)
            {
                for (int i = 0; i < _list.Count; i++)
                {
                    if (property.GetValue(_list[i]).Equals(key))
                         return i;
                }
                return -1;
            }

            void IBindingList.RemoveIndex(PropertyDescriptor property)
            {
            }

            void IBindingList.RemoveSort()
            {
            }

            /// <summary>
            /// Handlers are kept in _notifiers so that notify can raise them with this list as
            /// sender.
            /// </summary>
            event ListChangedEventHandler IBindingList.ListChanged
            {
                add
                {
                    _notifiers += value;
                }
                remove
                {
                    _notifiers -= value;
                }
            }
            /// <summary>
            /// Raising nothing when no one is subscribed keeps list changes working before the grid
            /// or the form has attached.
            /// </summary>
            private void notify(ListChangedType type, int index, int oldIndex)
            {
                if (_notifiers != null)
                    _notifiers(this, new ListChangedEventArgs(type, index, oldIndex));
            }
            private void onEdit(object sender, EventArgs e)
            {
                notify(ListChangedType.ItemChanged, _list.IndexOf(sender), -1);
            }
			#endregion

		}
		#endregion




        /// <summary>
        /// Only deletions are forwarded; e.g. deleting the third row gives NewIndex 2 and
        /// onDelete(2). Adds, resets and item changes are ignored.
        /// </summary>
        private void listChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                if( onDelete != null )
                    onDelete( e.NewIndex );
            }
        }

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Reads the whole file, splits it into lines on CRLF only, and requires the first
		/// tab-separated field of line one to be "Name". Each later line becomes one MACIP, and the
		/// result goes out through onNewMACIPList. The wait cursor is restored in finally on every
		/// exit, including the early returns.
		/// </summary>
		private void menuFileOpen_Click(object sender, System.EventArgs e)
		{
            try
            {
                Cursor = Cursors.WaitCursor;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {

                    string file = openFileDialog.FileName;
                    // An empty file name or empty content returns quietly without raising
                    // onNewMACIPList.
                    if (file == string.Empty)
                    {
                        return;
                    }

                    // Read the file
                    string content = string.Empty;
                    using (StreamReader sr = new StreamReader(file))
                    {
                        content = sr.ReadToEnd();
                    }

                    if (content == string.Empty)
                    {
                        return;
                    }

                    // Split on new line
                    string[] lines = Regex.Split(content, "\r\n");
                    string[] values;
                    MACIP[] list = null;

                    if (lines.Length > 0)
                    {

                        values = lines[0].Split('\t');
                        if (values[0] != "Name")
                        {
                            MessageBox.Show("Bad File");
                            return;
                        }
                        if (lines.Length == 1)
                        {

                            if (onNewMACIPList != null)
                            {
                                onNewMACIPList(new MACIP[] { });
                            }


                        }
                        // The array is sized for every data line, and count tracks how many are
                        // filled. E.g. a header, two records and a trailing blank line give four
                        // lines, an array of 3 and count 2, and the resize below trims it to 2.
                        list = new MACIP[lines.Length - 1];
                        int count = 0;

                        for (int i = 1; i < lines.Length; i++)
                        {
                            values = lines[i].Split('\t');
                            // Five or more fields follow the save format Name, Ext, Logical, MAC,
                            // IP, and fields 3, 4, 0, 2, 1 are passed in that order. A four-field
                            // line instead passes fields 2, 3, 0, 1 and an empty string in the
                            // last slot.
                            if (values.Length > 4)
                            {
                                list[count++] = new MACIP(values[3],
                                                        values[4],
                                                        values[0],
                                                        values[2],
                                                        values[1]);

                            } else {

                            // A line with fewer than four fields, such as a trailing blank line,
                            // is skipped.
                            if (values.Length < 4)
                                continue;
                            list[count++] = new MACIP(values[2],
                                                                    values[3],
                                                                    values[0],
                                                                    values[1],
                                                        string.Empty);
								
                                }
                        }

                        Array.Resize(ref list, count);
                        System.Console.WriteLine("Test");
                        if (onNewMACIPList != null)
                            onNewMACIPList(list);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

		/// <summary>
		/// The current database is closed before the new one is opened, so at most one is held. If
		/// OpenDatabaseFile throws, the old one is already closed and _database stays null, while
		/// finally still restores the cursor.
		/// </summary>
		private void menuFileOpenDatabase_Click(object sender, EventArgs e)
		{
			try {
                Cursor = Cursors.WaitCursor;

                if (openDBFileDialog.ShowDialog() == DialogResult.OK)
                {

                    string file = openDBFileDialog.FileName;
                    if (file == string.Empty)
                    {
                        return;
                    }

                    // Close the file currently open
                    closeCurrentDatabaseFile();

                    // Open the file selected
                    IElementStore store = OpenDatabaseFile(file);


                    _database = new Database(store);

                    GC.Collect();

                }

			} finally {
                Cursor = Cursors.Default;
			}

		}
		private void menuFileCloseDatabase_Click(object sender, EventArgs e)
		{
			try {
                Cursor = Cursors.WaitCursor;
				closeCurrentDatabaseFile();
			} finally {
                Cursor = Cursors.Default;
			}

		}
		/// <summary>
		/// Does nothing when no database is open or no one listens; otherwise the listener receives
		/// the open database.
		/// </summary>
		private void menuFileUpdateNames_Click(object sender, EventArgs e)
		{
            if (_database != null && onNamesUpdate != null)
                onNamesUpdate(_database);
		}
		private void menuFile_Popup(object sender, EventArgs e)
		{
            menuFileCloseDatabase.Enabled = !(_database == null);
            menuFileUpdateNames.Enabled = !(_database == null);
 
		}
		/// <summary>
		/// Does nothing when no database is open, so Dispose and Open Database can call it
		/// unconditionally. Otherwise it disposes the database's DataSource and clears the field.
		/// </summary>
		private void closeCurrentDatabaseFile()
		{
            if (_database != null)
            {
                ((IDisposable)_database.DataSource).Dispose();
                _database = null;
                GC.Collect();
            }
		}

        /// <summary>
        /// Picks the reader by file extension, compared case-insensitively, e.g. "SITE.PBX" gives
        /// ".PBX", which matches ".pbx". The dialog filter offers only *.pbx, but .sdt and .adb
        /// paths are accepted too, and any other extension throws ApplicationException.
        /// </summary>
        public static IElementStore OpenDatabaseFile(string filepath)
        {
            string ext = System.IO.Path.GetExtension(filepath);
            if (string.Compare(".pbx", ext, true) == 0)
            {
                return PbxFile.Open(filepath);
            }
            if (string.Compare(".sdt", ext, true) == 0)
            {
                return SdtFile.Open(filepath);
            }
            if (string.Compare(".adb", ext, true) == 0)
            {
                return EcsFile.Open(filepath);
            }
            throw new ApplicationException("Not an Talvolia database file: " + filepath);
        }

		/// <summary>
		/// Writes the same text that getData builds, so a saved file can be read back through Open
		/// as five-field lines.
		/// </summary>
		private void menuFileSaveAs_Click(object sender, System.EventArgs e)
		{
			try {
                Cursor = Cursors.WaitCursor;

				if( saveFileDialog.ShowDialog() == DialogResult.OK) {
					
					string file = saveFileDialog.FileName;
					if( file != string.Empty)
						CreateTextFile(file, getData());
				}

			} finally {
                Cursor = Cursors.Default;
			}

		}

		private void menuFileExportExcel_Click(object sender, System.EventArgs e)
		{
			try {
				Cursor = Cursors.WaitCursor;				
				doExcelExport(getData(), "Talvolia Equipment Listing Report");
			} finally {
				Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Because getData always includes the header row, the text passed here is never empty and
		/// the length check always passes. The wrapper is disposed once the window has been shown.
		/// </summary>
		private void doExcelExport(string lines, string header)
		{
			if( lines.Length > 0 )
			{
				using(FENROREX.Office.ExcelWrapper wrapper = new FENROREX.Office.ExcelWrapper()) {
					wrapper.WriteToSheet(lines, header);
					wrapper.ShowWindow();
				}
			}
		}

        /// <summary>
        /// Builds a header line plus one tab-separated line per row in grid order, joined with
        /// CRLF, then strips the last CRLF. E.g. two rows give "header\r\nrow1\r\nrow2". The grid
        /// must already have a data source, since it is enumerated as an ICollection.
        /// </summary>
        private string getData()
        {
            StringBuilder sb = new StringBuilder(1024);
            sb.Append("Name\tExt.\tLogical No.\tMAC Address\tIP Address\r\n");
            ICollection list = (ICollection)dataGrid1.DataSource;
            foreach (MACIP mac in list)
            {
                sb.Append(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\r\n",
                    mac.Name,
                    mac.Ext,
                    mac.Logical,
                    mac.MAC,
                    mac.IP));
            }
            string x = sb.ToString();
            return x.Substring(0, x.Length - 2);
        }

		/// <summary>
		/// File.CreateText overwrites an existing file, and the object is written using its string
		/// form.
		/// </summary>
		private void CreateTextFile(string path, object contents)
		{

				using (StreamWriter sw = File.CreateText(path))
				{
					sw.Write(contents);
				}
			}

		/// <summary>
		/// Rebinding the same list makes the grid reread every row, which shows values changed
		/// inside MACIP objects that raised no ListChanged notice.
		/// </summary>
		public void RefreshDataSource()
		{
            ICollection list = (ICollection)dataGrid1.DataSource;
            dataGrid1.DataSource = null;
            dataGrid1.DataSource = list;
		}
	}
}
