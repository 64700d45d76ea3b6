/*
 * Shows one equipment cabinet as a fixed 152×72 panel with a name label and up to eight read-only
 * slot boxes, filled from CabinetMetadata and card records in the Database. DB must be set before
 * Metadata, because the Metadata setter reads the database for each card. Entering a slot box
 * raises SelectionChanged with that slot's metadata and index. Callers then use SelectSlot and
 * DeSelectSlots to show the chosen slot by swapping its colours.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Pelbetro.Metadata;
using Pelbetro.DB;

namespace Programmer.Controls
{
    public class Cabinet : UserControl
    {
        #region Public delegates
        /// <summary>
        /// Receives the cabinet, the metadata of the entered slot and that slot's index, from 0 to
        /// 7.
        /// </summary>
        public delegate void SelectionCallback(object sender, CardSlot slot, int id);
        #endregion
        #region Private members
        private CabinetMetadata _metadata;
        private Label label;
        /// <summary>
        /// There are always eight boxes, whatever the metadata holds; the Metadata setter hides
        /// those past the end of Slots.
        /// </summary>
        private TextBox[] slots = new TextBox[8];
        private ToolTip tooltip;
        private Database _db;
        private System.ComponentModel.Container components = null;
        #endregion
        #region IEE interface
        public event SelectionCallback SelectionChanged;
        #endregion
        #region Constructors
        public Cabinet()
        {
            InitializeComponent();

            // The index stored in Tag lets slot_Enter tell which box raised the event without
            // searching the array.
            for (int n = 0; n < slots.Length; n++)
                slots[n].Tag = n;
        }
        #endregion
        #region Public properties
        public CabinetMetadata Metadata
        {
            get
            {
                return _metadata;
            }
            set
            {
                // A null value clears the label and hides all eight boxes, since edt is false for
                // every slot.
                _metadata = value;
                label.Text = value != null ? value.Name : "";
                for (int n = 0; n < slots.Length; n++)
                {
                    bool edt = value != null && value.Slots.Length > n;
                    bool enb = edt && value.Slots[n].Cards.Length > 0;
                    // Database format major version 2 with exactly three slots makes the boxes
                    // single-line and 42×18 instead of the designer's 16×60 vertical strips.
                    if (_db.Metadata.Version.Major == 2 && value != null && value.Slots.Length == 3)
                    {
                        slots[n].Multiline = false;
                        slots[n].Size = new Size(42, 18);
                    }
                    slots[n].Visible = edt;
                    slots[n].Enabled = enb;
                    if (!enb)
                        slots[n].BackColor = Color.DarkGray;

                    if (edt)
                    {
                        if (enb)
                        {
                            // Builds the tooltip with one line per card in the slot.
                            StringBuilder sb = new StringBuilder(1024);
                            for (int i = 0; i < value.Slots[n].Cards.Length; i++)
                            {
                                CardMetadata mtd = value.Slots[n].Cards[i];
                                Element elm = _db[new Pelbetro.Data.Key(1, 8, mtd.ID)];

                                // Only the first card decides the box text and colour; later cards
                                // add tooltip lines only.
                                if (i == 0)
                                {
                                    int crd = elm.Binary[0];
                                    string str = string.Empty;
                                    if (crd > 0)
                                    {
                                       // Code 13 looks ahead at the slot's second card: if that
                                       // card's code is 41, the box shows "4 0 8 "; otherwise it
                                       // shows the first card's own name.
                                       if (crd == 13 && value.Slots[n].Cards.Length > 1)
                                       {
                                          CardMetadata mTD = value.Slots[n].Cards[i + 1];
                                          Element rven = _db[new Pelbetro.Data.Key(1, 8, mTD.ID)];
                                          int cRD = rven.Binary[0];
                                          if (cRD == 41)
                                             str = getCardName("408");
                                          else
                                             str = getCardName(elm[0]);
                                       }
                                       else if (crd == 19)
                                          str = getCardName("BRI");
                                       else if (crd == 25)
                                          str = getCardName("PRI");
                                       else
                                          str = getCardName(elm[0]);
                                    }
                                    slots[n].Text = str;
                                    slots[n].TextAlign = HorizontalAlignment.Center;
                                    slots[n].ForeColor = Color.Black;
                                    slots[n].BackColor = getCardColor(crd);
                                }

                                // A card with ports 1 to 4 adds "Card {ID} {name} Ports [1-4]",
                                // using only the first and last port numbers.
                                sb.Append(string.Format("Card {0} {1}", mtd.ID, elm[0]));
                                int[] pts = mtd.GetPortNumbers(_db.TdmPortCount);
                                if (pts.Length > 0)
                                    sb.Append(string.Format(" Ports [{0}-{1}]\n", pts[0], pts[pts.Length - 1]));
                                else
                                    sb.Append("\n");
                            }
                            tooltip.SetToolTip(slots[n], sb.ToString());
                        }
                    }
                }
            }
        }
        public Database DB
        {
            get
            {
                return _db;
            }
            set
            {
                _db = value;
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Clears the database and metadata references and removes every tooltip text before
        /// disposing the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _db = null;
                _metadata = null;
                tooltip.RemoveAll();
                tooltip.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
			
            base.Dispose(disposing);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Pen bp = new Pen(Color.Black);
            Pen lp = new Pen(Color.LightGray);
            Pen bg = new Pen(Color.Gray);
            Brush fbr = new SolidBrush(Color.DarkGray);
            Brush ebr = new SolidBrush(Color.FromArgb(71, 85, 124));

            // A black outer frame, light-gray top and left edges and gray bottom and right edges
            // give the panel a raised look.
            e.Graphics.DrawRectangle(bp, 1, 1, Width - 3, Height - 3);
            e.Graphics.DrawLine(lp, 2, 2, Width - 3, 2);
            e.Graphics.DrawLine(lp, 2, 2, 2, Height - 3);
            e.Graphics.DrawLine(bg, 3, Height - 3, Width - 3, Height - 3);
            e.Graphics.DrawLine(bg, Width - 3, 3, Width - 3, Height - 3);
            // ECS cabinets get a dark blue fill; other cabinets, and a cabinet with no metadata,
            // get dark gray.
            e.Graphics.FillRectangle(_metadata != null && _metadata.IsECS ? ebr : fbr, 3, 3, Width - 6, Height - 6);
        }
        protected override Size DefaultSize
        {
            get { return new Size(152, 72); }
        }
        /// <summary>
        /// Ignores the requested width and height, so the designer and layout code can never resize
        /// the panel away from DefaultSize.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 152, 72, specified);
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Creates the eight boxes hidden, read-only and wired to slot_Enter, with the label docked
        /// left and the boxes docked right inside 6 pixels of padding.
        /// </summary>
        private void InitializeComponent()
        {
            this.tooltip = new ToolTip();
            this.slots[0] = new TextBox();
            this.slots[1] = new TextBox();
            this.slots[2] = new TextBox();
            this.slots[3] = new TextBox();
            this.slots[4] = new TextBox();
            this.slots[5] = new TextBox();    
            this.slots[7] = new TextBox();   
            this.slots[6] = new TextBox();
            this.label = new Label();    
            this.SuspendLayout();          
            // 
            // slots[0]
            // 
            this.slots[0].BorderStyle = BorderStyle.FixedSingle;
            this.slots[0].Dock = DockStyle.Right;
            this.slots[0].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[0].Location = new Point(18, 6);
            this.slots[0].Multiline = true;
            this.slots[0].Name = "slots[0]";
            this.slots[0].ReadOnly = true;
            this.slots[0].Size = new Size(16, 60);
            this.slots[0].TabIndex = 0;
            this.slots[0].Text = "";
            this.slots[0].Visible = false;
            this.slots[0].Enter += new EventHandler(slot_Enter);
            // 
            // slots[1]
            // 
            this.slots[1].BorderStyle = BorderStyle.FixedSingle;
            this.slots[1].Dock = DockStyle.Right;
            this.slots[1].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[1].Location = new Point(34, 6);
            this.slots[1].Multiline = true;
            this.slots[1].Name = "slots[1]";
            this.slots[1].ReadOnly = true;
            this.slots[1].Size = new Size(16, 60);
            this.slots[1].TabIndex = 1;
            this.slots[1].Text = "";
            this.slots[1].Visible = false;
            this.slots[1].Enter += new EventHandler(slot_Enter);
            // 
            // slots[2]
            // 
            this.slots[2].BorderStyle = BorderStyle.FixedSingle;
            this.slots[2].Dock = DockStyle.Right;
            this.slots[2].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[2].Location = new Point(50, 6);
            this.slots[2].Multiline = true;
            this.slots[2].Name = "slots[2]";
            this.slots[2].ReadOnly = true;
            this.slots[2].Size = new Size(16, 60);
            this.slots[2].TabIndex = 2;
            this.slots[2].Text = "";
            this.slots[2].Visible = false;
            this.slots[2].Enter += new EventHandler(slot_Enter);
            // 
            // slots[3]
            // 
            this.slots[3].BorderStyle = BorderStyle.FixedSingle;
            this.slots[3].Dock = DockStyle.Right;
            this.slots[3].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[3].Location = new Point(66, 6);
            this.slots[3].Multiline = true;
            this.slots[3].Name = "slots[3]";
            this.slots[3].ReadOnly = true;
            this.slots[3].Size = new Size(16, 60);
            this.slots[3].TabIndex = 3;
            this.slots[3].Text = "";
            this.slots[3].Visible = false;
            this.slots[3].Enter += new EventHandler(slot_Enter);
            // 
            // slots[4]
            // 
            this.slots[4].BorderStyle = BorderStyle.FixedSingle;
            this.slots[4].Dock = DockStyle.Right;
            this.slots[4].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[4].Location = new Point(82, 6);
            this.slots[4].Multiline = true;
            this.slots[4].Name = "slots[4]";
            this.slots[4].ReadOnly = true;
            this.slots[4].Size = new Size(16, 60);
            this.slots[4].TabIndex = 4;
            this.slots[4].Text = "";
            this.slots[4].Visible = false;
            this.slots[4].Enter += new EventHandler(slot_Enter);
            // 
            // slots[5]
            // 
            this.slots[5].BorderStyle = BorderStyle.FixedSingle;
            this.slots[5].Dock = DockStyle.Right;
            this.slots[5].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[5].Location = new Point(98, 6);
            this.slots[5].Multiline = true;
            this.slots[5].Name = "slots[5]";
            this.slots[5].ReadOnly = true;
            this.slots[5].Size = new Size(16, 60);
            this.slots[5].TabIndex = 5;
            this.slots[5].Text = "";
            this.slots[5].Visible = false;
            this.slots[5].Enter += new EventHandler(slot_Enter);
            // 
            // slots[7]
            // 
            this.slots[7].BorderStyle = BorderStyle.FixedSingle;
            this.slots[7].Dock = DockStyle.Right;
            this.slots[7].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[7].Location = new Point(130, 6);
            this.slots[7].Multiline = true;
            this.slots[7].Name = "slots[7]";
            this.slots[7].ReadOnly = true;
            this.slots[7].Size = new Size(16, 60);
            this.slots[7].TabIndex = 8;
            this.slots[7].Text = "";
            this.slots[7].Visible = false;
            this.slots[7].Enter += new EventHandler(slot_Enter);
            // 
            // slots[6]
            // 
            this.slots[6].BorderStyle = BorderStyle.FixedSingle;
            this.slots[6].Dock = DockStyle.Right;
            this.slots[6].Font = new Font(FontFamily.GenericMonospace, 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.slots[6].Location = new Point(114, 6);
            this.slots[6].Multiline = true;
            this.slots[6].Name = "slots[6]";
            this.slots[6].ReadOnly = true;
            this.slots[6].Size = new Size(16, 60);
            this.slots[6].TabIndex = 7;
            this.slots[6].Text = "";
            this.slots[6].Visible = false;
            this.slots[6].Enter += new EventHandler(slot_Enter);
            // 
            // label
            // 
            this.label.BackColor = Color.Transparent;
            this.label.Dock = DockStyle.Left;
            this.label.Font = new Font("Courier New", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label.ForeColor = Color.Black;
            this.label.Location = new Point(6, 6);
            this.label.Name = "label";
            this.label.Size = new Size(12, 60);
            this.label.TabIndex = 6;
            this.label.Text = "EXPML2";
            // 
            // Cabinet
            // 
            this.Controls.Add(this.slots[0]);
            this.Controls.Add(this.slots[1]);
            this.Controls.Add(this.slots[2]);
            this.Controls.Add(this.slots[3]);
            this.Controls.Add(this.slots[4]);
            this.Controls.Add(this.slots[5]);
            this.Controls.Add(this.slots[6]);
            this.Controls.Add(this.slots[7]);
            this.Controls.Add(this.label);
            this.DockPadding.All = 6;
            this.Name = "Cabinet";
            this.Size = new Size(152, 72);
            this.ResumeLayout(false);          
        }

        /// <summary>
        /// Relies on Metadata having been set, because it indexes _metadata.Slots by the box's Tag.
        /// </summary>
        private void slot_Enter(object sender, EventArgs e)
        {
            TextBox slot = (TextBox)sender;
            if (SelectionChanged != null)
                SelectionChanged(this, _metadata.Slots[(int)slot.Tag], (int)slot.Tag);
        }
        /// <summary>
        /// Names longer than four characters pass through unchanged; shorter ones get a space after
        /// each character, so "CSUB" becomes "C S U B ", the text the SlotMatches methods compare
        /// against.
        /// </summary>
        private string getCardName(string name)
        {
            if (name.Length > 4)
                return name;

            StringBuilder sb = new StringBuilder(10);
            for (int n = 0; n < name.Length; n++)
                sb.Append(name[n]).Append(" ");
            return sb.ToString();
        }
        /// <summary>
        /// Any code not listed keeps the default control colour, and code 0 is among them.
        /// </summary>
        private Color getCardColor(int value)
        {
            Color color = SystemColors.Control;
            switch (value)
            {
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 22:
                case 23:
                case 34:
                case 35:
                case 50:
                case 56:
                    color = Color.LightGreen;
                    break;
                case 8:
                case 10:
                case 11:
                case 12:
                case 19: // BRI
                case 20:
                case 21:
                case 25: // PRI
                case 26:
                case 30:
                case 39:
                case 41:
                case 48:
                case 49:
                case 51:
                case 52:
                case 53:
                case 55:
                    color = Color.LightBlue;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 43:
                case 45:
                case 46:
                case 47:
                case 64:
                    color = Color.Orange;
                    break;
                case 1:
                case 2:
                case 66:
                    color = Color.Red;
                    break;
            }
            return color;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Resets only visible, enabled boxes: an empty box goes back to system colours, and a
        /// selected box, marked by a black background, gets its card colour back from ForeColor.
        /// </summary>
        public void DeSelectSlots()
        {
           foreach (TextBox tb in slots)
           {
              if (tb.Visible && tb.Enabled)
              {
                 if (tb.Text == string.Empty)
                 {
                    tb.BackColor = SystemColors.Control;
                    tb.ForeColor = SystemColors.ControlText;
                 }
                 else if (tb.BackColor == Color.Black)
                 {
                    tb.BackColor = tb.ForeColor;
                    tb.ForeColor = Color.Black;
                 }
              }
           }
        }
        /// <summary>
        /// Stores the card colour in ForeColor so DeSelectSlots can restore it, then marks the box
        /// with a black background.
        /// </summary>
        public void SelectSlot(int id)
        {
            slots[id].ForeColor = slots[id].BackColor;
            slots[id].BackColor = Color.Black;
        }
        /// <summary>
        /// True only when the database is ECS, its country code is ECS and the box shows "C S U B
        /// ".
        /// </summary>
        public bool SlotMatchesECSVeldenexCard(int id)
        {
            return _db.IsECS() && _db.Metadata.Version.Country == Pelbetro.Data.CountryCode.ECS && slots[id].Text == "C S U B ";
        }
        /// <summary>
        /// Same test as above, but the country code must be ETM.
        /// </summary>
        public bool SlotMatchesJaltetraVeldenexCard(int id)
        {
            return _db.IsECS() && _db.Metadata.Version.Country == Pelbetro.Data.CountryCode.ETM && slots[id].Text == "C S U B ";
        }
        #endregion
    }
}
