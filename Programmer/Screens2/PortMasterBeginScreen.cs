/*
 * Builds a hardware browser: a left tab strip with one page per equipment layout, each page
 * holding one cabinet control per cabinet, plus a cards grid and a ports grid.
 * BindNavigationControls must run before use; it rebuilds the tabs from the database metadata and
 * hooks up the grid events. Picking a slot in a cabinet clears every other selection and fills
 * both grids from that slot's card IDs, while card events refresh the ports grid or select a row
 * in it.
 */
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

using FENROREX.Licensing;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Programmer.Controls;
using System.Collections.Generic;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for PortMasterBeginScreen.
	/// </summary>	
	public class PortMasterBeginScreen : AbstractMasterScreen
	{
		private Database _db;
		/// <summary>
		/// Starts as an empty array, so the field is not null before binding.
		/// </summary>
		private CabinetSet[] _layouts = new CabinetSet[0];
		private PortDefinitionBeginScreen ports;
		private PortCardBeginScreen cards;
		private System.Windows.Forms.TabControl layoutTab;
		private System.Windows.Forms.Splitter splitter;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public PortMasterBeginScreen()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		/// <summary>
		/// Removes and disposes every tab page on each call before adding new ones, so binding
		/// another database leaves no old cabinets behind.
		/// </summary>
		protected override void BindNavigationControls(Database database)
		{
			_db = database;
			_layouts = _db.Metadata.Equipment;

			// Replaces the Fixed size mode set in InitializeComponent, so each tab is sized to fit
			// its layout name.
			layoutTab.SizeMode = TabSizeMode.Normal;
			// Keeps removing index 0 until no pages are left, so the collection is never changed
			// while it is being enumerated.
			while (layoutTab.TabPages.Count > 0)
			{
				TabPage oldTab = layoutTab.TabPages[0];
				layoutTab.TabPages.Remove(oldTab);
				oldTab.Dispose();
			}
			foreach (CabinetSet cabs in _layouts)
			{
				addLayout(cabs);
			}

			cards.SelectionChanged += new PortCardBeginScreen.SelectionCallback(card_SelectionChanged);
			cards.RowChanged += new PortCardBeginScreen.RowChangeCallback(card_RowChanged);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// TabIndex counts up from 0 on each page, so the third cabinet gets 2; every cabinet
		/// reports slot picks to cabinet_SelectionChanged.
		/// </summary>
		private void addLayout(CabinetSet layout)
		{
			TabPage tp = new TabPage(layout.Name);
			int tab = 0;
			foreach (CabinetMetadata meta in layout.Cabinets)
			{
				CabinetBegin cab = new CabinetBegin();
				cab.Dock = System.Windows.Forms.DockStyle.Top;
				cab.DB = _db;
				cab.TabIndex = tab++;
				cab.Metadata = meta;
				cab.SelectionChanged += new CabinetBegin.SelectionCallback(cabinet_SelectionChanged);
				tp.Controls.Add(cab);
			}
			layoutTab.TabPages.Add(tp);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitter = new System.Windows.Forms.Splitter();
			this.ports = new Programmer.Screens2.PortDefinitionBeginScreen();
			this.cards = new Programmer.Screens2.PortCardBeginScreen();
			this.layoutTab = new System.Windows.Forms.TabControl();
			((System.ComponentModel.ISupportInitialize)(this.ports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cards)).BeginInit();
			this.SuspendLayout();
			// 
			// splitter
			// 
			this.splitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter.Location = new System.Drawing.Point(162, 102);
			this.splitter.Name = "splitter";
			this.splitter.Size = new System.Drawing.Size(614, 6);
			this.splitter.TabIndex = 3;
			this.splitter.TabStop = false;
			// 
			// ports
			// 
			this.ports.AllowDrop = true;
			this.ports.BackgroundColor = System.Drawing.SystemColors.Control;
			this.ports.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ports.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.ports.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.ports.CaptionText = "Ports";
			this.ports.CaptionVisible = true;
			this.ports.DataMember = "";
			this.ports.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ports.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ports.Location = new System.Drawing.Point(162, 108);
			this.ports.Name = "ports";
			this.ports.RowHeaderWidth = 49;
			this.ports.Size = new System.Drawing.Size(614, 492);
			this.ports.TabIndex = 2;
			// 
			// cards
			// 
			this.cards.AllowDrop = true;
			this.cards.BackgroundColor = System.Drawing.SystemColors.Control;
			this.cards.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cards.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.cards.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.cards.CaptionText = "Cards";
			this.cards.CaptionVisible = true;
			this.cards.DataMember = "";
			this.cards.Dock = System.Windows.Forms.DockStyle.Top;
			this.cards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.cards.Location = new System.Drawing.Point(162, 0);
			this.cards.Name = "cards";
			this.cards.RowHeaderWidth = 49;
			this.cards.Size = new System.Drawing.Size(614, 135);
			this.cards.TabIndex = 1;
			// 
			// layoutTab
			// 
			this.layoutTab.Dock = System.Windows.Forms.DockStyle.Left;
			this.layoutTab.ItemSize = new System.Drawing.Size(32, 18);
			this.layoutTab.Location = new System.Drawing.Point(0, 0);
			this.layoutTab.Name = "layoutTab";
			this.layoutTab.SelectedIndex = 0;
			this.layoutTab.Size = new System.Drawing.Size(162, 600);
			this.layoutTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.layoutTab.TabIndex = 0;
			// 
			// PortMasterBeginScreen
			// 
			this.CaptionText = "System Hardware";
			this.Controls.Add(this.ports);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.cards);
			this.Controls.Add(this.layoutTab);
			this.Name = "PortMasterBeginScreen";
			this.Size = new System.Drawing.Size(776, 600);
			this.Controls.SetChildIndex(this.layoutTab, 0);
			this.Controls.SetChildIndex(this.cards, 0);
			this.Controls.SetChildIndex(this.splitter, 0);
			this.Controls.SetChildIndex(this.ports, 0);
			((System.ComponentModel.ISupportInitialize)(this.ports)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cards)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Deselects slots on every tab, not just the visible one, so only one slot on the whole
		/// screen stays selected.
		/// </summary>
		private void cabinet_SelectionChanged(object sender, CardSlot slot, int id)
		{
			foreach (TabPage tab in layoutTab.TabPages)
			{
				foreach (Control c in tab.Controls)
					if ((c is CabinetBegin))
						((CabinetBegin)c).DeSelectSlots();
			}

			((CabinetBegin)sender).SelectSlot(id);
			int pgpos = (int.Parse(_db[new Key(1,1)][0]));

			// Holds one card ID per card in the slot; a slot with three cards gives three IDs,
			// which are passed unchanged to both grids.
			int[] rows = new int[slot.Cards.Length];
			ArrayList lo = new ArrayList(8*rows.Length);

			for (int i = 0; i < rows.Length; i++)
			{
				rows[i] = slot.Cards[i].ID;	
				lo.AddRange(slot.Cards[i].GetPortNumbers(pgpos));
			}

			cards.CardNumbers = rows;
			ports.PortNumbers = rows;
			
			ports.SetVertScrollToMin();
		}
		private void card_SelectionChanged()
		{
			// Assigning the property its own value runs its setter again with the current card
			// list.
			ports.PortNumbers = ports.PortNumbers;

			ports.SetVertScrollToMin();
		}
		private void card_RowChanged(int card)
		{
			// Uses the object ID that PortCardBeginScreen passes with RowChanged to select the
			// matching row in the ports grid.
			ports.SelectRowForObjectId(card);
		}
	}
}
