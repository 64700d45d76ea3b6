/*
 * Edits a display name and a list of assigned trunks for each CO group. SetValues must run first.
 * It loads the trunk-to-group assignment matrix, builds one COGroupTable row per trunk group of
 * capacity, applies the names saved in the optimized-routing preferences, and turns the matrix
 * into range strings such as "1-3,5". Grid edits go through the row setters. Their events either
 * append a name to the preferences and write them, or rewrite the matrix column for that group.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using System.Text.RegularExpressions;
using Programmer.Models;
namespace Programmer.Screens2
{
    /// <summary>
    /// Summary description for OptimizedRoutingCOGrpBaseScreen.
    /// </summary>
    public class OptimizedRoutingCOGrpBaseScreen : AbstractMasterScreen
    {
        private System.Windows.Forms.DataGridView dataGridView1;
      
        public delegate void ChangeCallback(int Clazz, int Item);
        private int _sysNum;
        private OptimizedRoutingPreferences _preferences;
        private Database _db;
        private DataGridViewTextBoxColumn COGrpNumber;
        private DataGridViewTextBoxColumn COGrpName;
        private DataGridViewTextBoxColumn Trunks;
        /// <summary>
        /// Indexed as [trunk, group] from zero: the first dimension runs over trunks and the second
        /// over CO groups, and a cell counts as assigned when Assigned is "Active".
        /// </summary>
        private TrunkGroupAssociation[,] _data;
        private Label label1;
        private LinkLabel linkLabel1;

        /// <summary>
        /// Raised with the class and item numbers of the linked screen.
        /// </summary>
        public event ChangeCallback LinkClicked;
   
        /// <summary>
        /// The three columns bind by DataPropertyName to the COGroupTable properties. The number
        /// column is hidden because RowPostPaint draws the number in the row header, and
        /// EditOnEnter opens the editor as soon as a cell is entered.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.COGrpNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COGrpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trunks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COGrpNumber,
            this.COGrpName,
            this.Trunks});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(406, 245);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // COGrpNumber
            // 
            this.COGrpNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.COGrpNumber.DataPropertyName = "COGroupNumber";
            this.COGrpNumber.HeaderText = "CO Group";
            this.COGrpNumber.Name = "COGrpNumber";
            this.COGrpNumber.ReadOnly = true;
            this.COGrpNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.COGrpNumber.Visible = false;
            this.COGrpNumber.Width = 50;
            // 
            // COGrpName
            // 
            this.COGrpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.COGrpName.DataPropertyName = "COGroupName";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.COGrpName.DefaultCellStyle = dataGridViewCellStyle2;
            this.COGrpName.HeaderText = "CO Group Name";
            this.COGrpName.Name = "COGrpName";
            this.COGrpName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.COGrpName.ToolTipText = "Name for the CO Group.";
            this.COGrpName.Width = 150;
            // 
            // Trunks
            // 
            this.Trunks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Trunks.DataPropertyName = "TrunkPorts";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Trunks.DefaultCellStyle = dataGridViewCellStyle3;
            this.Trunks.HeaderText = "Trunks Assigned";
            this.Trunks.Name = "Trunks";
            this.Trunks.ToolTipText = "Trunks assigned for the CO Group. (29.03)";
            this.Trunks.Width = 150;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(412, 55);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(138, 13);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "11.38";
            this.linkLabel1.Text = "11.38 Outgoing CO Groups.";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // OptimizedRoutingCOGrpBaseScreen
            // 
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "OptimizedRoutingCOGrpBaseScreen";
            this.Size = new System.Drawing.Size(565, 245);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public OptimizedRoutingCOGrpBaseScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Keeps only the designer columns, so the grid adds none of its own for the
            // COGroupTable properties.
            dataGridView1.AutoGenerateColumns = false;

            label1.Text = "Note:\r\nCO Group assignment may conflict with\r\nOutgoing CO Groups under Trunk Data";
        }
        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }

     
        /// <summary>
        /// Must be called before use, because the data source and the handlers' _db, _data and
        /// _preferences all come from here.
        /// </summary>
        public void SetValues(int sysNum, Pelbetro.DB.Database db, OptimizedRoutingPreferences preferences)
        {
            _preferences = preferences;
            _sysNum = sysNum;
            _db     = db;

            SettingsFactory factory = new SettingsFactory(_db);
            _data = factory.GetTrunkGroupAssociations();	
			
			// CO Group Info
			int count = db.Metadata.Capacity.TrunkGroups;
            COGroupTable[] InfoTable = new COGroupTable[count];
			int iCount;
			COGroupTable item;
			for(iCount = 0; iCount < count;iCount++)
			{
                // Rows are numbered from 1 in array order, so group n sits at index n - 1, which
                // the later lookups rely on.
                item = new COGroupTable((int)iCount + 1,String.Empty,String.Empty);
				item.COGrpNameChanged+= new COGroupTable.ChangeCallback(coGrpNameChanged);
				item.TrunkValueChanged+= new COGroupTable.ChangeCallback(trunkValueChanged);
				InfoTable[iCount]=item;
			}
			
			//Read CO group information and fill in the Data Grid View
            OptimizedRoutingCOGroupInformation [] COGrpInfo = _preferences.OptimizedRoutingCOGrpNameHistory.ToArray();

			int grpNum;
            foreach (OptimizedRoutingCOGroupInformation info in COGrpInfo)
			{
                // History entries are applied in order, so when a group was named more than once,
                // the last entry wins. The handler is detached while assigning so that loading
                // does not append and write the name again. A group number outside 1..count
                // throws.
                grpNum = int.Parse(info.COGroupNumber);    
                InfoTable[(int)(grpNum-1)].COGrpNameChanged-= new COGroupTable.ChangeCallback(coGrpNameChanged);
                InfoTable[(int)(grpNum-1)].COGroupName = info.COGroupName;
                InfoTable[(int)(grpNum-1)].COGrpNameChanged+= new COGroupTable.ChangeCallback(coGrpNameChanged);
			}
			
			//Collection holds each CO Group along with the list of trunks assigned to it.
			ArrayList trunkSets = new ArrayList();
			int refCount = _data.GetLength(0);
			int trunkTypeCount = _data.GetLength(1);
			int trunkCount;
			int coGrpCount;
			ArrayList portlist;
			// For each CO group (second dimension), collects the one-based numbers of trunks
			// marked "Active". Rows are scanned upward, so each list is ascending, as
			// getTrunkListAsString needs. A group with no active trunk gets no mapping and keeps
			// an empty Trunks cell.
			for(trunkCount = 0; trunkCount < trunkTypeCount;trunkCount++)
			{
				portlist = new ArrayList();
				for(coGrpCount = 0;coGrpCount < refCount;coGrpCount++)
				{
					if(_data[coGrpCount,trunkCount].Assigned == "Active")
					{
						portlist.Add(coGrpCount + 1);
					}
				}
				if(portlist.Count>0)
				{
					trunkSets.Add(new CO_Trunk_Mapping(portlist,trunkCount + 1));
				}
			}
			
			String trunkPorts;
			int trunkSetIndex;
			CO_Trunk_Mapping trunkMap;
			for(trunkCount = 0;trunkCount < trunkSets.Count;trunkCount++)
			{
				trunkPorts = string.Empty;
                trunkMap = (CO_Trunk_Mapping)trunkSets[trunkCount];				
                trunkPorts = getTrunkListAsString(trunkMap);
				// Detaching the handler keeps loading from calling trunkValueChanged, which would
				// rewrite this group's assignments.
				trunkSetIndex = trunkMap.CoGroups - 1;
				InfoTable[trunkSetIndex].TrunkValueChanged-= new COGroupTable.ChangeCallback(trunkValueChanged);
				InfoTable[trunkSetIndex].TrunkPorts = trunkPorts;
				InfoTable[trunkSetIndex].TrunkValueChanged+= new COGroupTable.ChangeCallback(trunkValueChanged);
			}
			dataGridView1.DataSource = InfoTable;
        }

        /// <summary>
        /// Formats the trunk numbers of a mapping, joining consecutive numbers with a hyphen.
        /// </summary>
        private string getTrunkListAsString(CO_Trunk_Mapping map)
        {
            int count = map.TrunkID.Count;
            if (count == 0)
            {
                return string.Empty;
            }
            int previous = (int)map.TrunkID[0];
            string list = previous.ToString();
            string range = string.Empty;
            // Expects ascending numbers; range holds only the latest end of the current run until
            // a gap appears. For [1,2,3,5,7,8] the list grows from "1" (range "-3") to "1-3,5" to
            // "1-3,5,7", and the method returns "1-3,5,7-8".
            for (int ix = 1; ix < count; ix++)
            {
                int current = (int)map.TrunkID[ix];
                if (current == previous + 1)
                {
                    range = "-" + current.ToString();
                }
                else
                {
                    list = list + range + "," + current.ToString();
                    range = string.Empty;
                }
                previous = current;
            }
            return list + range;
        }

        /// <summary>
        /// Each edit appends a new entry instead of replacing an older one for the same group, and
        /// SetValues relies on that order when reloading. The preferences are written at once,
        /// which requires the database's DataSource to be a PbxFile.
        /// </summary>
        private void coGrpNameChanged(int coGrpNum, string coGrpName)
        {
            OptimizedRoutingCOGroupInformation info = new OptimizedRoutingCOGroupInformation();
            info.COGroupName = coGrpName;
            info.COGroupNumber = coGrpNum.ToString();
            _preferences.OptimizedRoutingCOGrpNameHistory.Add(info);
            ((PbxFile)_db.DataSource).WriteOptRtPreferences();
        }

        /// <summary>
        /// Clears every trunk of the group, then marks the trunks named in the text, so the text
        /// fully replaces the group's assignment. Writes stay deferred until finally ends them. For
        /// example, "3-5,7" marks zero-based trunks 2, 3, 4 and 6. A reversed range such as "5-3"
        /// marks nothing, "3-" counts as 3 alone, trunks beyond the trunk count are ignored, and
        /// text of only commas and hyphens just clears.
        /// </summary>
        private void trunkValueChanged(int coGrpNum, string trunkPorts)
        {
            try
            {
                _db.DataSource.DeferWrites();
                for (int trunk = 0; trunk < _data.GetLength(0); trunk++)
                {
                    _data[trunk, coGrpNum - 1].Assigned = "Inactive";
                }
                if (trunkPorts != string.Empty && trunkPorts.Replace(",", "").Replace("-", "") != string.Empty)
                {
                    int first = 0;
                    int last = 0;
                    string[] ranges = trunkPorts.Split(new char[] { ',' });
                    foreach (string range in ranges)
                    {
                        // Empty pieces from ",," or a trailing comma are skipped, as is a piece
                        // such as "-4" that has no start, or one with a bound that is not a
                        // number or is too large for an int.
                        if (range == string.Empty)
                            continue;
                        string[] bounds = range.Split(new char[] { '-' });
                        if (!int.TryParse(bounds[0], out first))
                            continue;
                        first -= 1;
                        if (bounds.Length > 1 && bounds[1] != string.Empty)
                        {
                            if (!int.TryParse(bounds[1], out last))
                                continue;
                            last -= 1;
                        }
                        else
                        {
                            last = first;
                        }
                        for (int port = first; port <= last; port++)
                        {
                            if (port >= 0 && _data.GetLength(0) > port)
                            {
                                _data[port, coGrpNum - 1].Assigned = "Active";
                            }
                        }
                    }
                }
            }
            finally
            {
                _db.DataSource.EndDeferWrites();
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Assumes SetValues has set a COGroupTable array as the data source; row indexes map
            // straight into it because rows cannot be added or deleted. "CO Group" is redrawn into
            // the top-left header cell on every row paint.
            COGroupTable[] table = (COGroupTable[])dataGridView1.DataSource;
            string rowNumber = table[e.RowIndex].COGroupNumber.ToString(System.Globalization.CultureInfo.CurrentUICulture);
            Color color = e.InheritedRowStyle.ForeColor;
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                color = e.InheritedRowStyle.SelectionForeColor;
            }
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.DrawString(rowNumber, dataGridView1.Font, brush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
            }
            using (SolidBrush headerBrush = new SolidBrush(e.InheritedRowStyle.ForeColor))
            {
                e.Graphics.DrawString("CO Group", dataGridView1.Font, headerBrush, 8f, 4f);
            }
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused between cells, so the handler is removed before it is
            // added to keep a single subscription.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView grid = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView;
            // Index 2 is the Trunks column, counting the hidden number column. Control characters
            // such as backspace pass through.
            if (grid.CurrentCell.ColumnIndex == 2)
            {
                // Trunk list accepts only digits, hyphens and commas
                e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && '-' != e.KeyChar && ',' != e.KeyChar;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The tag holds class and item numbers separated by a dot: "11.38" raises
            // LinkClicked(11, 38).
            string tag = (string)(sender as LinkLabel).Tag;
            string[] parts = tag.Split(new char[] { '.' });
            if (LinkClicked != null)
            {
                LinkClicked(short.Parse(parts[0]), short.Parse(parts[1]));
            }
        }

        /// <summary>
        /// One grid row. Its setters are where grid edits arrive: they turn null into an empty
        /// string and then raise the matching event with the group number.
        /// </summary>
        public class COGroupTable
        {
            public delegate void ChangeCallback(int coGrpNum, string data);

            private int _coGrpNum;
            private string _coGrpName;
            private string _trunkPorts;

            public event ChangeCallback COGrpNameChanged;
            public event ChangeCallback TrunkValueChanged;

            public COGroupTable(int coGrpNum, string coGrpName, string trunkPorts)
            {
                _coGrpNum = coGrpNum;
                _coGrpName = coGrpName;
                _trunkPorts = trunkPorts;
            }

            public int COGroupNumber
            {
                get { return _coGrpNum; }
                set { _coGrpNum = value; }
            }

            public string COGroupName
            {
                get { return _coGrpName; }
                set
                {
                    _coGrpName = value == null ? string.Empty : value;
                    if (COGrpNameChanged != null)
                        COGrpNameChanged(_coGrpNum, _coGrpName);
                }
            }

            public string TrunkPorts
            {
                get { return _trunkPorts; }
                set
                {
                    _trunkPorts = value == null ? string.Empty : value;
                    if (TrunkValueChanged != null)
                        TrunkValueChanged(_coGrpNum, _trunkPorts);
                }
            }
        }

        public class CO_Trunk_Mapping
        {
            /// <summary>
            /// One-based trunk numbers in ascending order, as built by SetValues.
            /// </summary>
            private readonly ArrayList _trunkID;
            /// <summary>
            /// One-based number of the CO group this mapping belongs to.
            /// </summary>
            private readonly int _coGroups;

            public CO_Trunk_Mapping(ArrayList trunkID, int coGroups)
            {
                _trunkID = trunkID;
                _coGroups = coGroups;
            }

            public int CoGroups
            {
                get { return _coGroups; }
            }

            public ArrayList TrunkID
            {
                get { return _trunkID; }
            }
        }
    }
}
