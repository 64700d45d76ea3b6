/*
 * A user control that shows a cabinet as a name label plus up to ten read-only text boxes, one per
 * slot. Setting Metadata drives the display: for each slot it reads every card's state from the
 * Database held in DB, writes the first card's name into the box, colours it by that card's status
 * and builds a tooltip listing all cards. DB must therefore be set before Metadata whenever any
 * slot has cards. Entering a box raises SelectionChanged with that slot's CardSlot and index.
 * SelectSlot and DeSelectSlots swap a box's colours to mark and clear a selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Controls
{
	public class CabinetBegin : UserControl
	{
		private TextBox[] slots = new TextBox[10];

		private CabinetMetadata _metadata;
		private Label label;
		private ToolTip tooltip;
		private Database _db;
		private Container components;

		public CabinetBegin()
		{
			InitializeComponent();
			// InitializeComponent must run first because it creates the boxes; each box's Tag
			// holds its array index so slot_Enter can map a box back to its slot.
			for (int i = 0; i < slots.Length; i++)
			{
				slots[i].Tag = i;
			}
		}

		public event SelectionCallback SelectionChanged;
		
		public CabinetMetadata Metadata
		{
			get
			{
				return _metadata;
			}
			set
			{
				this._metadata = value;
				this.label.Text = (value!=null)?value.Name:"";
				// IPU and SU cabinets get a 43-pixel-high control in place of the designer's 72.
				if (value != null && (value.Name == "IPU" || value.Name == "SU"))
				{
					this.Size = new Size(152,43);
				}
				// slots
				for (int i = 0; i < slots.Length; i++)
				{
					// A box is visible only if the metadata lists slot i, and enabled only if that
					// slot also has at least one card; with 6 slots, boxes 6 to 9 are hidden.
					bool visibility = value != null && value.Slots.Length > i;
					bool enable = visibility && value.Slots[i].Cards.Length > 0;
					if (enable)
					{
						if ((value.Name == "IPU" || value.Name == "SU"))
						{
							slots[i].Multiline = false;
							// In IPU and SU cabinets the boxes are single-line, 26 wide when there
							// are more than four slots and 34 wide otherwise.
							if (value.Slots.Length > 4)
							{
								slots[i].Size = new Size(26, 18);
							}
							else
							{
								slots[i].Size = new Size(34, 18);  
							}
						}
					}
					// A listed slot without cards becomes a 9-pixel dark-grey filler; indices 0, 3
					// and 6 also get the fixed texts below.
					if (!enable)
					{
						slots[i].Width = 9;
						slots[i].TextAlign = HorizontalAlignment.Center;
						slots[i].ForeColor = Color.Black;
						slots[i].BackColor = Color.DarkGray;
						if (i == 0)
						{
							slots[i].Text	= "MBU";
						}
						else if (i == 3)
						{
							slots[i].Text	= "CCSU";
						}
						else if (i == 6)
						{
							slots[i].Text	= "RTER";
						}
					}
					slots[i].Visible = visibility;
					slots[i].Enabled = enable;
					if (visibility)
					{
						if (enable)
						{
							StringBuilder tip = new StringBuilder(1024);
							for (int j = 0; j < value.Slots[i].Cards.Length; j++)
							{
								CardMetadata card = value.Slots[i].Cards[j];
								// Every card's state is read, but only the first card sets the
								// text and colour; a status of 0 leaves the box blank.
								Element state = _db[new Key(1, 8, card.ID)];
								if (j == 0)
								{
									int stat = state.Binary[0];
									slots[i].Text = (stat == 0)?string.Empty:getCardName(state[0],
										(_metadata.Name == "IPU" || _metadata.Name == "SU"));
									slots[i].TextAlign = HorizontalAlignment.Center;
									slots[i].ForeColor = Color.Black;
									slots[i].BackColor = getCardColor(stat);
								}
								// The tooltip gets one line per card: its ID and the first field
								// of its state.
								tip.Append(String.Format("Card {0} {1}\n", card.ID, state[0]));
								card.GetPortNumbers(_db.TdmPortCount);
							}
							tooltip.SetToolTip(slots[i], tip.ToString());
						}
					}
				}
			}
		}


		public Database DB
		{
			get
			{
				return this._db;
			}
			set
			{
				this._db = value;
			}
		}
		/// <summary>
		/// Names longer than four characters, or any name when nospace is set, come back unchanged;
		/// shorter ones get a space after each character, so "CSUB" becomes "C S U B ".
		/// </summary>
		private string getCardName(string name, bool nospace)
		{
			if (name.Length > 4 || nospace)
			{
				return name;
			}
			StringBuilder result = new StringBuilder(10);
			for (int i = 0; i < name.Length; i++)
			{
				result.Append(name[i]).Append(" ");
			}
			return result.ToString();
		}
		// 13,14,15,16,17,18,22,23,34,35,50,69,80,82,83,84,85,86,87
		private Color getCardColor(int value)
		{
			Color color = SystemColors.Control;
			switch(value)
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
				case 69:
				case 80:
				case 82:
				case 83:
				case 84:
				case 85:
				case 86:
				case 87:
					color = Color.LightGreen;
					break;
				// 8,10,11,12,19,20,21,25,26,39,41,48,49,51,52,53,55,70,88,89
				case 8:
				case 10:
				case 11:
				case 12:
				case 19:
				case 20:
				case 21:
				case 25:
				case 26:
				case 39:
				case 41:
				case 48:
				case 49:
				case 51:
				case 52:
				case 53:
				case 55:
				case 70:
				case 88:
				case 89:
					color = Color.LightBlue;
					break;
				// 3,4,5,6,7,43,45,46,47,64,65,90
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
				case 65:
				case 90:
					color = Color.Orange;
					break;
				// 1,2,66
				case 1:
				case 2:
				case 66:
					color = Color.Red;
					break;
				default:
					break;
			}
			return color;
		}


		/// <summary>
		/// Clears the tooltip texts before disposing it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				_db = null;
				_metadata = null;
				this.tooltip.RemoveAll();
				this.tooltip.Dispose();
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		/// <summary>
		/// A black outline, light-grey top and left lines and grey bottom and right lines give a
		/// raised edge; the inside is filled 3 pixels in, blue-grey when the metadata IsECS.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			

			Pen blackPen = new Pen(Color.Black);
			Pen lightGrayPen = new Pen(Color.LightGray);
			Pen grayPen = new Pen(Color.Gray);
			
			Brush shelfBrush = new SolidBrush(Color.DarkGray);
			Brush ecsBrush = new SolidBrush(Color.FromArgb(71, 85, 124));
			
         // top, left, bottom, right
         e.Graphics.DrawRectangle(blackPen, 1, 1, this.Width - 3, this.Height - 3);
			e.Graphics.DrawLine(lightGrayPen, 2, 2, this.Width - 3, 2);
			e.Graphics.DrawLine(lightGrayPen, 2, 2, 2, this.Height - 3);
			e.Graphics.DrawLine(grayPen, 3, this.Height - 3, this.Width - 3, this.Height - 3);
			e.Graphics.DrawLine(grayPen, this.Width - 3, 3, this.Width - 3, this.Height - 3);

			e.Graphics.FillRectangle((this._metadata != null && this._metadata.IsECS)? ecsBrush : shelfBrush, 3, 3, this.Width - 6, this.Height - 6);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tooltip = new System.Windows.Forms.ToolTip();
			this.slots[0] = new System.Windows.Forms.TextBox();
			this.slots[1] = new System.Windows.Forms.TextBox();
			this.slots[2] = new System.Windows.Forms.TextBox();
			this.slots[3] = new System.Windows.Forms.TextBox();
			this.slots[4] = new System.Windows.Forms.TextBox();
			this.slots[5] = new System.Windows.Forms.TextBox();
			this.slots[7] = new System.Windows.Forms.TextBox();
			this.slots[6] = new System.Windows.Forms.TextBox();
			this.slots[8] = new System.Windows.Forms.TextBox();
			this.slots[9] = new System.Windows.Forms.TextBox();
			this.label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// slots[0]
			// 
			this.slots[0].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[0].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[0].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[0].Location = new System.Drawing.Point(18, 6);
			this.slots[0].Multiline = true;
			this.slots[0].Name = "slots[0]";
			this.slots[0].ReadOnly = true;
			this.slots[0].Size = new System.Drawing.Size(16, 60);
			this.slots[0].TabIndex = 0;
			this.slots[0].Text = "";
			this.slots[0].Visible = false;
			this.slots[0].Enter += new EventHandler(slot_Enter);

			this.slots[1].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[1].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[1].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[1].Location = new System.Drawing.Point(34, 6);
			this.slots[1].Multiline = true;
			this.slots[1].Name = "slots[1]";
			this.slots[1].ReadOnly = true;
			this.slots[1].Size = new System.Drawing.Size(16, 60);
			this.slots[1].TabIndex = 1;
			this.slots[1].Text = "";
			this.slots[1].Visible = false;
			this.slots[1].Enter += new EventHandler(slot_Enter);

			this.slots[2].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[2].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[2].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[2].Location = new System.Drawing.Point(50, 6);
			this.slots[2].Multiline = true;
			this.slots[2].Name = "slots[2]";
			this.slots[2].ReadOnly = true;
			this.slots[2].Size = new System.Drawing.Size(16, 60);
			this.slots[2].TabIndex = 2;
			this.slots[2].Text = "";
			this.slots[2].Visible = false;
			this.slots[2].Enter += new EventHandler(slot_Enter);

			this.slots[3].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[3].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[3].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[3].Location = new System.Drawing.Point(66, 6);
			this.slots[3].Multiline = true;
			this.slots[3].Name = "slots[3]";
			this.slots[3].ReadOnly = true;
			this.slots[3].Size = new System.Drawing.Size(16, 60);
			this.slots[3].TabIndex = 3;
			this.slots[3].Text = "";
			this.slots[3].Visible = false;
			this.slots[3].Enter += new EventHandler(slot_Enter);

			this.slots[4].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[4].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[4].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[4].Location = new System.Drawing.Point(82, 6);
			this.slots[4].Multiline = true;
			this.slots[4].Name = "slots[4]";
			this.slots[4].ReadOnly = true;
			this.slots[4].Size = new System.Drawing.Size(16, 60);
			this.slots[4].TabIndex = 4;
			this.slots[4].Text = "";
			this.slots[4].Visible = false;
			this.slots[4].Enter += new EventHandler(slot_Enter);

			this.slots[5].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[5].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[5].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[5].Location = new System.Drawing.Point(98, 6);
			this.slots[5].Multiline = true;
			this.slots[5].Name = "slots[5]";
			this.slots[5].ReadOnly = true;
			this.slots[5].Size = new System.Drawing.Size(16, 60);
			this.slots[5].TabIndex = 5;
			this.slots[5].Text = "";
			this.slots[5].Visible = false;
			this.slots[5].Enter += new EventHandler(slot_Enter);

			this.slots[7].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[7].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[7].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[7].Location = new System.Drawing.Point(130, 6);
			this.slots[7].Multiline = true;
			this.slots[7].Name = "slots[7]";
			this.slots[7].ReadOnly = true;
			this.slots[7].Size = new System.Drawing.Size(16, 60);
			this.slots[7].TabIndex = 8;
			this.slots[7].Text = "";
			this.slots[7].Visible = false;
			this.slots[7].Enter += new EventHandler(slot_Enter);

			this.slots[6].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[6].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[6].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[6].Location = new System.Drawing.Point(114, 6);
			this.slots[6].Multiline = true;
			this.slots[6].Name = "slots[6]";
			this.slots[6].ReadOnly = true;
			this.slots[6].Size = new System.Drawing.Size(16, 60);
			this.slots[6].TabIndex = 7;
			this.slots[6].Text = "";
			this.slots[6].Visible = false;
			this.slots[6].Enter += new EventHandler(slot_Enter);

			this.slots[8].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[8].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[8].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[8].Location = new System.Drawing.Point(146, 6);
			this.slots[8].Multiline = true;
			this.slots[8].Name = "slots[8]";
			this.slots[8].ReadOnly = true;
			this.slots[8].Size = new System.Drawing.Size(16, 60);
			this.slots[8].TabIndex = 9;
			this.slots[8].Text = "";
			this.slots[8].Visible = false;
			this.slots[8].Enter += new EventHandler(slot_Enter);

			this.slots[9].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.slots[9].Dock = System.Windows.Forms.DockStyle.Right;
			this.slots[9].Font = new Font(FontFamily.GenericMonospace, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.slots[9].Location = new System.Drawing.Point(162, 6);
			this.slots[9].Multiline = true;
			this.slots[9].Name = "slots[9]";
			this.slots[9].ReadOnly = true;
			this.slots[9].Size = new System.Drawing.Size(16, 60);
			this.slots[9].TabIndex = 10;
			this.slots[9].Text = "";
			this.slots[9].Visible = false;
			this.slots[9].Enter += new EventHandler(slot_Enter);
			// 
			// label
			// 
			this.label.BackColor = System.Drawing.Color.Transparent;
			this.label.Dock = System.Windows.Forms.DockStyle.Left;
			this.label.Font = new System.Drawing.Font("Courier New", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label.ForeColor = System.Drawing.Color.Black;
			this.label.Location = new System.Drawing.Point(6, 6);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(12, 60);
			this.label.TabIndex = 6;
			this.label.Text = "EXPML2";
			// 
			// CabinetBegin
			// 

			this.Controls.Add(this.slots[0]);
			this.Controls.Add(this.slots[1]);
			this.Controls.Add(this.slots[2]);
			this.Controls.Add(this.slots[3]);
			this.Controls.Add(this.slots[4]);
			this.Controls.Add(this.slots[5]);
			this.Controls.Add(this.slots[6]);
			this.Controls.Add(this.slots[7]);
			this.Controls.Add(this.slots[8]);
			this.Controls.Add(this.slots[9]);
			this.Controls.Add(this.label);
			this.DockPadding.All = 6;
			this.Name = "CabinetBegin";
			this.Size = new System.Drawing.Size(152, 72);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The Tag index picks the matching CardSlot from the current metadata.
		/// </summary>
		private void slot_Enter(object sender, EventArgs e)
		{
			TextBox box = (TextBox) sender;
			if (SelectionChanged != null)
			{
				SelectionChanged(this, this._metadata.Slots[(int) box.Tag], (int) box.Tag);
			}
		}
		/// <summary>
		/// Undoes SelectSlot: a selected box is black with its old back colour kept in ForeColor,
		/// so swapping restores it; boxes with empty text go back to system colours.
		/// </summary>
		public void DeSelectSlots()
		{
			foreach (TextBox slot in this.slots)
			{
				if (slot.Visible && slot.Enabled)
				{
					if (slot.Text == string.Empty)
					{
						slot.BackColor = SystemColors.Control;
						slot.ForeColor = SystemColors.ControlText;
					}
					else if (slot.BackColor == Color.Black)
					{
						slot.BackColor = slot.ForeColor;
						slot.ForeColor = Color.Black;
					}
				}
			}
		}
		/// <summary>
		/// Keeps the current back colour in ForeColor and paints the box black; DeSelectSlots
		/// relies on this swap.
		/// </summary>
		public void SelectSlot(int id)
		{
			this.slots[id].ForeColor = this.slots[id].BackColor;
			this.slots[id].BackColor = Color.Black;
		}
		/// <summary>
		/// True only for an ECS database with the country set to the USA and a box whose text is
		/// "CSUB" as spaced by getCardName.
		/// </summary>
		public bool SlotMatchesECSVeldenexCard(int id)
		{
			return this._db.IsECS() 
				&& this._db.Metadata.Version.Country == CountryCode.UnitedStatesOfAmerica
				&& this.slots[id].Text == "C S U B ";
		}
		/// <summary>
		/// Same test as SlotMatchesECSVeldenexCard, but for the country Italy.
		/// </summary>
		public bool SlotMatchesJaltetraVeldenexCard(int id)
		{
			return this._db.IsECS() 
				&& this._db.Metadata.Version.Country == CountryCode.Italy
				&& this.slots[id].Text == "C S U B ";
		}
		public delegate void SelectionCallback (object sender, CardSlot slot, int id);
	}
}
