/*
 * Edits a router setting with an Enable/Disable radio pair and a 24-row grid, storing every value
 * in the database under keys built from one class identifier. The radio state is read from _key1
 * when the screen is bound and on Refresh. A click writes the button's text to both keys in one
 * deferred write. Choosing Enable unlocks the grid.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
    public class IPFile1RouterPortForwardScreen : Programmer.Controls.AbstractMasterScreen
    {
        private static readonly Pelbetro.Data.ClassID RouterClassId = new Pelbetro.Data.ClassID((Pelbetro.Data.PelbetroBlock)2, 1, 2);

        private Pelbetro.DB.Database _db;
        private System.Windows.Forms.Panel navbar;
        private EthernetLan1Screen lan1;

        /// <summary>
        /// The two keys differ only in their third argument. Both are written together, but only
        /// _key1 is read back and offered as the navigation element.
        /// </summary>
        private Pelbetro.Data.Key _key1 = new Pelbetro.Data.Key(RouterClassId, 21, 1, 50), _key2 = new Pelbetro.Data.Key(RouterClassId, 21, 2, 50);

        public IPFile1RouterPortForwardScreen()
        {
            InitializeComponent();
            // Must follow InitializeComponent so that lan1 exists. Only Enable carries the grid in
            // its Tag, which is how radioButtonCheckedChanged tells the buttons apart.
            rbEnable.Tag = lan1;
            navbar.Tag = new Key[] { _key1, _key2 };
        }

        private System.Windows.Forms.RadioButton rbEnable;
        private System.Windows.Forms.RadioButton rbDisable;

        protected override Key[] GetNavigationElements()
        {
            return new Key[] { _key1 };
        }

        protected override void BindNavigationControls(Pelbetro.DB.Database database)
        {
            _db = database;
            selectRadioButtonSet1();
        }

        /// <summary>
        /// A stored value that matches neither button's text leaves both buttons unchanged. If a
        /// match changes which button is checked, its CheckedChanged handler writes the value back
        /// to both keys. _db must already be set by BindNavigationControls.
        /// </summary>
        void selectRadioButtonSet1()
        {
            var value_ = _db[_key1][0];
            if (rbEnable.Text == value_)
            {
                rbEnable.Checked = true;
            }
            else if (rbDisable.Text == value_)
            {
                rbDisable.Checked = true;
            }
        }

        public override void Refresh()
        {
            base.Refresh();
            selectRadioButtonSet1();
        }

        /// <summary>
        /// Runs for both the button being unchecked and the one being checked. Each call first
        /// locks the grid, and only the checked button writes.
        /// </summary>
        void radioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton rb = (System.Windows.Forms.RadioButton)sender;
            lan1.ReadOnly = true;
            if (rb.Checked)
            {
                try
                {
                    // The finally block ends the deferral even if a write throws.
                    _db.DataSource.DeferWrites();
                    _db[_key1][0] = rb.Text;
                    _db[_key2][0] = rb.Text;
                }
                finally
                {
                    // rbDisable has no Tag, so choosing Disable leaves the grid read-only.
                    var control = (System.Windows.Forms.Control)rb.Tag;
                    if (control != null) ((System.Windows.Forms.DataGrid)control).ReadOnly = false;
                    _db.DataSource.EndDeferWrites();
                }
            }
        }

        #region Designer constructed code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// rbEnable.Checked is set before the handlers are attached, so construction writes nothing
        /// to the database.
        /// </summary>
        private void InitializeComponent()
        {
            this.lan1 = new Programmer.Screens5.IPFile1RouterPortForwardScreen.EthernetLan1Screen();
            this.navbar = new System.Windows.Forms.Panel();
            this.rbEnable = new System.Windows.Forms.RadioButton();
            this.rbDisable = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.lan1)).BeginInit();
            this.navbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lan1
            // 
            this.lan1.AllowDrop = true;
            this.lan1.AllowSorting = false;
            this.lan1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lan1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lan1.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.lan1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.lan1.CaptionVisible = false;
            this.lan1.DataMember = "";
            this.lan1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.lan1.Location = new System.Drawing.Point(0, 72);
            this.lan1.Name = "lan1";
            this.lan1.RowHeaderWidth = 45;
            this.lan1.Size = new System.Drawing.Size(512, 424);
            this.lan1.TabIndex = 0;
            // 
            // navbar
            // 
            this.navbar.Controls.Add(this.rbEnable);
            this.navbar.Controls.Add(this.rbDisable);
            this.navbar.Location = new System.Drawing.Point(0, 0);
            this.navbar.Name = "navbar";
            this.navbar.Size = new System.Drawing.Size(128, 64);
            this.navbar.TabIndex = 4;
            // 
            // rbEnable
            // 
            this.rbEnable.Checked = true;
            this.rbEnable.Location = new System.Drawing.Point(16, 32);
            this.rbEnable.Name = "rbEnable";
            this.rbEnable.Size = new System.Drawing.Size(100, 20);
            this.rbEnable.TabIndex = 6;
            this.rbEnable.TabStop = true;
            this.rbEnable.Text = "Enable";
            this.rbEnable.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
            // 
            // rbDisable
            // 
            this.rbDisable.Location = new System.Drawing.Point(16, 4);
            this.rbDisable.Name = "rbDisable";
            this.rbDisable.Size = new System.Drawing.Size(100, 20);
            this.rbDisable.TabIndex = 5;
            this.rbDisable.Text = "Disable";
            this.rbDisable.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
            // 
            // IPFile1RouterPortForwardScreen
            // 
            this.CaptionVisible = true;
            this.Controls.Add(this.navbar);
            this.Controls.Add(this.lan1);
            this.Name = "IPFile1RouterPortForwardScreen";
            this.Size = new System.Drawing.Size(512, 500);
            this.Controls.SetChildIndex(this.lan1, 0);
            this.Controls.SetChildIndex(this.navbar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lan1)).EndInit();
            this.navbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private sealed class EthernetLan1Screen : Programmer.Controls.AbstractGridScreen
        {
            public EthernetLan1Screen()
            {
                System.Windows.Forms.DataGridTextBoxColumn rowHeaderCell = new System.Windows.Forms.DataGridTextBoxColumn();
                rowHeaderCell.HeaderText = "#";
                rowHeaderCell.MappingName = "ID";
                rowHeaderCell.ReadOnly = true;
                rowHeaderCell.Width = 45;
                this.RowHeaderStyle = rowHeaderCell;
                Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key(RouterClassId, 22, 1, 1), "BoxNo1"));
                Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key(RouterClassId, 22, 1, 2), "BoxNo2"));
                Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key(RouterClassId, 22, 1, 3), "BoxNo3"));
            }

            protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database)
            {
                // Uses the metadata for row 1, field 1 as the test for whether the table exists.
                // If it is missing, the grid gets an empty array; otherwise it always gets rows
                // with IDs 1 to 24.
                if (database.Metadata[new Pelbetro.Data.Key(RouterClassId, 22, 1, 1)] != null)
                {
                    var count = 24;
                    var items = new Network[count];
                    for (var i = 0; i < count; i++) items[i] = new Network(i + 1, database);
                    return items;
                }
                return new Network[0];
            }
        }

        /// <summary>
        /// Each property reads or writes the first value at its key on every access. For example,
        /// row 3's BoxNo2 uses the key (RouterClassId, 22, 3, 2).
        /// </summary>
        private sealed class Network : Pelbetro.Metadata.IObjectID
        {
            private readonly int _id;
            private readonly Pelbetro.DB.Database _db;
            private readonly Pelbetro.Data.Key _boxNo1, _boxNo2, _boxNo3;

            public Network(int id, Pelbetro.DB.Database db)
            {
                _id = id;
                _db = db;
                _boxNo1 = new Pelbetro.Data.Key(RouterClassId, 22, id, 1);
                _boxNo2 = new Pelbetro.Data.Key(RouterClassId, 22, id, 2);
                _boxNo3 = new Pelbetro.Data.Key(RouterClassId, 22, id, 3);
            }

            public int ID { get { return _id; } }
            public string BoxNo1 { get { return _db[_boxNo1][0]; } set { _db[_boxNo1][0] = value; } }
            public string BoxNo2 { get { return _db[_boxNo2][0]; } set { _db[_boxNo2][0] = value; } }
            public string BoxNo3 { get { return _db[_boxNo3][0]; } set { _db[_boxNo3][0] = value; } }
        }
    }
}
