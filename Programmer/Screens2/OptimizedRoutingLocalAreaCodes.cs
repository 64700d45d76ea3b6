/*
 * Shows a fixed grid of twenty numbered local area code slots for optimized routing and saves each
 * edit straight back to the PBX preferences. SetValues must be called first. It stores the
 * preferences, routing info and database, builds the rows, replays the saved area code history
 * into them and binds them to the grid. Each row object raises ValueChanged when its AreaCode is
 * set, and valueChanged turns that into a new history entry and writes the preferences file. The
 * grid handlers limit typing to digits, reject codes that are not three digits or that start with
 * 0 or 1, and paint each row's slot number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
    /// <summary>
    /// Claass is used to input the codes that will be
    ///  used to connect calls through the PBX without
    ///  adding 9-1 to the number when dialing.
    /// </summary>
    public class OptimizedRoutingLocalAreaCodes : UserControl
    {
        /// <summary>
        /// Set only by SetValues; while _info is null, edits are not saved.
        /// </summary>
        private OptimizedRoutingInformation _info;
        private OptimizedRoutingPreferences _preferences;
        private OptimizedRoutingHistory _history;
        private Database _database;
        private int _sysNum;

        private DataGridView dataGridView1;
        private Panel panel1;
        private Label label1;
        private Panel panel2;
        /// <summary>
        /// Bound to the row's AreaCode property and limited to three characters.
        /// </summary>
        private DataGridViewTextBoxColumn AreaCodes;
        /// <summary>
        /// Hidden column bound to Index; the visible slot number is painted in RowPostPaint
        /// instead.
        /// </summary>
        private DataGridViewTextBoxColumn Test;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Optimized Routing Local Area Codes Constructor
        /// </summary>
        public OptimizedRoutingLocalAreaCodes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle areaCodeCellStyle = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.AreaCodes = new DataGridViewTextBoxColumn();
            this.Test = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.panel2 = new Panel();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.AreaCodes,
                this.Test});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(144, 250);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // AreaCodes
            // 
            this.AreaCodes.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.AreaCodes.DataPropertyName = "AreaCode";
            areaCodeCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            areaCodeCellStyle.WrapMode = DataGridViewTriState.False;
            this.AreaCodes.DefaultCellStyle = areaCodeCellStyle;
            this.AreaCodes.HeaderText = "Area Code";
            this.AreaCodes.MaxInputLength = 3;
            this.AreaCodes.Name = "AreaCodes";
            this.AreaCodes.Resizable = DataGridViewTriState.False;
            this.AreaCodes.ToolTipText = "The Local Area Codes.";
            this.AreaCodes.Width = 85;
            // 
            // Test
            // 
            this.Test.DataPropertyName = "Index";
            this.Test.HeaderText = "Index";
            this.Test.Name = "Test";
            this.Test.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(144, 18);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Local Area Codes";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(144, 250);
            this.panel2.TabIndex = 3;
            // 
            // OptimizedRoutingLocalAreaCodes
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "OptimizedRoutingLocalAreaCodes";
            this.Size = new Size(144, 268);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Sets values for the local area code
        /// </summary>
        /// <param name="sysNum">System number used to update database</param>
        /// <param name="preferences">Optimized Routing Preferences</param>
        /// <param name="info">Optimized Routing information</param>
        /// <param name="database">Database used to save values</param>
        public void SetValues(int sysNum, OptimizedRoutingPreferences preferences, OptimizedRoutingInformation info, Database database)
        {
            _preferences = preferences;
            _sysNum = sysNum;
            _info = info;
            _database = database;
            // Slots are numbered 1 to 20 while the array is zero-based, so slot n lives at
            // localAreas[n - 1].
            LocalAreaCodes[] localAreas = new LocalAreaCodes[20];
            for (int i = 0; i < 20; i++)
            {
                LocalAreaCodes temp = new LocalAreaCodes(i + 1, string.Empty);
                temp.ValueChanged += new LocalAreaCodes.ChangeCallback(valueChanged);

                localAreas[i] = temp;
            }
            if(_info != null)
            {
                // History is replayed in order, so when an index appears more than once the last
                // entry wins. An Index that is not a number, or that lies outside 1 to 20, throws
                // here.
                OptimizedRoutingLACInformation[] lasInfo = _info.OptimizedRoutingLACHistory.ToArray();
                foreach(OptimizedRoutingLACInformation value in lasInfo)
                {
                    LocalAreaCodes lasTemp = localAreas[int.Parse(value.Index) - 1];
                    // The handler is detached while loading so replayed values are not appended to
                    // the history and written again.
                    lasTemp.ValueChanged -= new LocalAreaCodes.ChangeCallback(valueChanged);
                    lasTemp.AreaCode = value.AreaCode;
                    lasTemp.ValueChanged += new LocalAreaCodes.ChangeCallback(valueChanged);
                }
                // With ten-digit dialing, slot 1 is forced to the home area code. This set keeps
                // the handler attached, so it is recorded and saved like a user edit.
                if(_info.TenDigitDialing && localAreas[0].AreaCode != _info.HomeAreaCode)
                {
                    localAreas[0].AreaCode = _info.HomeAreaCode;
                }
            }
            // Binding the array makes the grid set AreaCode when a cell edit is committed, which
            // raises ValueChanged.
            dataGridView1.DataSource = localAreas;
        }

        private void valueChanged(int index, string areaCode)
        {
            if (_info == null)
                return;
            // Each change appends a new entry rather than replacing the old one for that index. It
            // then adds the info to the preferences history and writes the whole preferences file.
            _history = _preferences.OptimizedRoutingHistory;
            OptimizedRoutingLACInformation lacInfo = new OptimizedRoutingLACInformation();
            lacInfo.AreaCode = areaCode;
            lacInfo.Index = index.ToString();
            _info.OptimizedRoutingLACHistory.Add(lacInfo);
            _history.Add(_info);
            ((PbxFile)_database.DataSource).WriteOptRtPreferences();
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Assumes DataSource is the array set by SetValues, so e.RowIndex maps directly to the
            // array position.
            LocalAreaCodes[] areaCodes = (LocalAreaCodes[])dataGridView1.DataSource;
            string rowIndex = areaCodes[e.RowIndex].Index.ToString(System.Globalization.CultureInfo.CurrentUICulture);
            Color foreColor = e.InheritedRowStyle.ForeColor;

            // Selected rows use the selection fore color so the number stays readable on the
            // highlight.
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                foreColor = e.InheritedRowStyle.SelectionForeColor;
            }

            using (SolidBrush b = new SolidBrush(foreColor))
            {
                e.Graphics.DrawString(rowIndex, dataGridView1.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
            }

            using (SolidBrush b = new SolidBrush(e.InheritedRowStyle.ForeColor))
            {
                // Drawn at fixed control coordinates rather than row bounds, so the "#" lands near
                // the top-left corner above the row numbers.
                e.Graphics.DrawString("#", dataGridView1.Font, b, 20, 4);
            }
        }

        #region Cell Editing
        //Stops Input
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string cellValue = e.FormattedValue.ToString();
            // Empty is accepted so a slot can be cleared.
            if (cellValue == string.Empty)
                return;
            // For example, "212" passes, "21" fails on length and "112" fails on its leading 1.
            if (cellValue.Length != 3)
                e.Cancel = true;
            if (cellValue.Length == 3)
            {
                if (cellValue[0] == '0' || cellValue[0] == '1')
                    e.Cancel = true;
            }
            // Cancelling keeps focus in the cell until the value is corrected or cleared.
            if (e.Cancel)
                MessageBox.Show("Please Input a valid area-code", "Optimized Routing");
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused between cells, so the handler is removed before adding
            // to avoid stacking duplicates.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }


        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key. Control keys such as Backspace stay allowed, so only
            // digits can be typed.
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar));
        }
        #endregion
        /// <summary>
        /// Sets the logic to handle a local area code
        /// </summary>
        public class LocalAreaCodes
        {
            private int _index;
            private string _areaCode;
            public LocalAreaCodes(int index, string areaCode)
            {
                _index = index;
                _areaCode = areaCode;
            }

            /// <summary>
            /// Returns the local area code
            /// </summary>
            public string AreaCode
            {
                get { return _areaCode; }
                set
                {
                    // The event fires on every set, even when the value is unchanged, and passes
                    // the 1-based slot index.
                    _areaCode = value;
                    if (ValueChanged != null)
                    {
                        ValueChanged(_index, _areaCode);
                    }
                }
            }

            /// <summary>
            /// Returns the index value
            /// </summary>
            public int Index
            {
                get { return _index; }
                // Changing Index raises no event.
                set { _index = value; }
            }
            /// <summary>
            /// Handles logic when value changed
            /// </summary>
            public event ChangeCallback ValueChanged;
            /// <summary>
            /// Simple delegate to handle value changed
            /// </summary>
            /// <param name="index"></param>
            /// <param name="areaCode"></param>
            public delegate void ChangeCallback(int index, string areaCode);
        }
    }
}
