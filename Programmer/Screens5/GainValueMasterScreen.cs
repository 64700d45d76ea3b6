/*
 * Shows a gain value grid for one of 27 named tables, chosen in a combo box. Initialize fills a
 * list that maps each name to a table number and may lock editing from a configuration flag.
 * BindNavigationControls loads the names into the combo and attaches the handlers. Picking a name
 * sets the grid's TableIndex to that name's number minus one.
 */
using System.Collections;
using Programmer.Controls;
using Programmer.Models;
using FENROREX.Configuring;

namespace Programmer.Screens5
{
    public class GainValueMasterScreen : Programmer.Controls.AbstractMasterScreen
    {
        /// <summary>
        /// Each name maps to a 1-based table number. The numbers should run from 1 to Count without
        /// gaps, because BindNavigationControls walks only that range.
        /// </summary>
        private void Initialize()
        {
            _hash.Add("XG_TDM", 1);
            _hash.Add("XG_PS", 2);
            _hash.Add("XG_ISDN", 3);
            _hash.Add("XG_ISUB", 4);
            _hash.Add("XG_T1EMPUB", 5);
            _hash.Add("XG_T1EMPRV", 6);
            _hash.Add("XG_T1EO", 7);
            _hash.Add("XG_T1TO", 8);
            _hash.Add("XG_R2", 9);
            _hash.Add("XG_SLTL", 10);
            _hash.Add("XG_SR", 11);
            _hash.Add("XG_LD", 12);
            _hash.Add("XG_IB", 13);
            _hash.Add("XG_EMTK", 14);
            _hash.Add("XG_PGTK", 15);
            _hash.Add("XG_8CNFTK", 16);
            _hash.Add("XG_IP", 17);
            _hash.Add("XG_BGACOT", 18);
            _hash.Add("XG_BGICOT", 19);
            _hash.Add("XG_BGISUB", 20);
            _hash.Add("XG_BGSLT", 21);
            _hash.Add("XG_BGFAX/Mdm", 22);
            _hash.Add("XG_BG5thKT", 23);
            _hash.Add("XG_BGKT", 24);
            _hash.Add("XG_BGIPKT", 25);
            _hash.Add("XG_BGSOCS", 26);
            _hash.Add("XG_BGVML", 27);

            // Only the exact text "False" locks the grid and disables the combo. A missing flag
            // (null) or any other value leaves both editable.
            var enableCsvFields = ConfigurationTools.GetCollectionValue("ControlFlags", "enable-csv-fields");
            if (enableCsvFields != null && enableCsvFields.Equals("False"))
            {
                gainValueScreen.ReadOnly = true;
                cmbBoxExt.Enabled = false;
            }
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbBoxExt;

        public GainValueMasterScreen()
        {
            InitializeComponent();
            Initialize();
        }

        protected override void BindNavigationControls(Pelbetro.DB.Database database)
        {
            var _map = new StationExtensionMap(database);

            // Adds the names in table-number order, not the list's sorted-key order, so item 0 is
            // XG_TDM and item 26 is XG_BGVML.
            for (var i = 1; i <= _hash.Count; i++)
            {
                if (_hash.ContainsValue(i))
                {
                    var indexOf = _hash.IndexOfValue(i);
                    cmbBoxExt.Items.Add((string)_hash.GetKey(indexOf));
                }
            }
            // The first name is shown before the handlers are attached, so this assignment raises
            // neither of them.
            cmbBoxExt.Text = (string)cmbBoxExt.Items[0];
            cmbBoxExt.TextChanged += new System.EventHandler(cmbBoxExt_TextChanged);
            cmbBoxExt.SelectedIndexChanged += new System.EventHandler(cmbBoxExt_ValueChanged);
        }

        #region Designer code
        readonly SortedList _hash = new SortedList(26);
        private GainValueScreen gainValueScreen;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label lblE2;
        private System.ComponentModel.Container components = null;

        #region window designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbBoxExt = new System.Windows.Forms.ComboBox();
            this.lblE2 = new System.Windows.Forms.Label();
            this.gainValueScreen = new Programmer.Screens5.GainValueScreen();

            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gainValueScreen)).BeginInit();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.cmbBoxExt,
                                                                                  this.lblE2});
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 32);
            this.panel1.TabIndex = 4;

            this.cmbBoxExt.Location = new System.Drawing.Point(64, 8);
            this.cmbBoxExt.Name = "cmbBoxExt";
            this.cmbBoxExt.Size = new System.Drawing.Size(120, 21);
            this.cmbBoxExt.TabIndex = 3;

            this.lblE2.Location = new System.Drawing.Point(16, 10);
            this.lblE2.Name = "lblE2";
            this.lblE2.Size = new System.Drawing.Size(48, 16);
            this.lblE2.TabIndex = 2;
            this.lblE2.Text = "E1:";

            this.gainValueScreen.AllowDrop = true;
            this.gainValueScreen.AllowSorting = false;
            this.gainValueScreen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gainValueScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.gainValueScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.gainValueScreen.CaptionText = "E1 = 1";
            this.gainValueScreen.CaptionVisible = false;
            this.gainValueScreen.DataMember = "";
            this.gainValueScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gainValueScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gainValueScreen.Location = new System.Drawing.Point(0, 53);
            this.gainValueScreen.Name = "gainValueScreen";
            this.gainValueScreen.RowHeaderWidth = 130;
            this.gainValueScreen.Size = new System.Drawing.Size(550, 247);
            this.gainValueScreen.TabIndex = 5;
            this.CaptionText = "Gain Value";
            this.CaptionVisible = false;
            this.Controls.Add(this.gainValueScreen);
            this.Controls.Add(this.panel1);
            this.Name = "GainValueMasterScreen";
            this.Size = new System.Drawing.Size(550, 300);

            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.gainValueScreen, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gainValueScreen)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        /// <summary>
        /// Autocompletes typed text. FindString returns the first item that starts with the text,
        /// and the box then shows that full name with the untyped tail selected. For example,
        /// typing "XG_T1" shows "XG_T1EMPUB" with "EMPUB" selected, so the next keystroke replaces
        /// it. Text that matches no item resets the box to the first item, fully selected.
        /// </summary>
        private void cmbBoxExt_TextChanged(object sender, System.EventArgs e)
        {
            var box = sender as System.Windows.Forms.ComboBox;
            var selected = box.Text;
            var index = box.FindString(selected);
            if (index >= 0)
            {
                box.Text = (string)box.Items[index];
                box.Select(selected.Length, box.Text.Length);
            }
            else
            {
                box.Text = (string)box.Items[0];
                box.Select(0, box.Text.Length);
            }
        }

        /// <summary>
        /// Relies on the box text being one of the keys. A name outside the list gives null, and
        /// the cast to int throws. For example, XG_ISDN (3) selects table index 2.
        /// </summary>
        private void cmbBoxExt_ValueChanged(object sender, System.EventArgs e)
        {
            var box = sender as System.Windows.Forms.ComboBox;
            var selected = box.Text;
            var itemValue = (int)_hash[selected];
            gainValueScreen.TableIndex = itemValue - 1;
        }
    }
}
