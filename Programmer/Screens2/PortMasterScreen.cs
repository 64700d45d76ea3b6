namespace Programmer.Screens2 {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	
	using Programmer.Controls;
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Pelbetro.Metadata;

	using Programmer.Models;

	public class PortMasterScreen : AbstractMasterScreen {
		private CabinetSet[] _layouts = new CabinetSet[0];
		private Database _db;

		private PortDefinitionScreen ports;
		private PortCardScreen cards;
		private TabControl layoutTab;
		private Splitter splitter;

		private System.ComponentModel.IContainer components;

		public PortMasterScreen() {
			InitializeComponent();
		}

		/// <summary>
		/// This "bind" method is called by the framework after the database has changed. It's
		/// necessary to use it in order to extract new metadata information (not available in
		/// the constructor) and to bind other navigation controls.
		/// </summary>
		protected override void BindNavigationControls(Database database) {
			_db = database;
			_layouts = _db.Metadata.Equipment;

			// For North America the tabs switch from the designer's Fixed size mode to Normal.
			if (database.Metadata.Version.Country == Pelbetro.Data.CountryCode.NORTH_AMERICA) {
				this.layoutTab.SizeMode = TabSizeMode.Normal;
			}

			while (this.layoutTab.TabPages.Count > 0) {
				TabPage oldTab = this.layoutTab.TabPages[0];
				this.layoutTab.TabPages.Remove(oldTab);
				oldTab.Dispose();
			}

			foreach(CabinetSet cabinet in _layouts) {
				addLayout(cabinet);
			}

			ClassID ecsInfo = new ClassID(PelbetroBlock.SOFTWARE_BUILD, 1, 1);
			
			// The software build class may be absent from the metadata, and then the default tab
			// is kept.
			if (database.Metadata.Classes[ecsInfo] != null) {
				string layoutName = database[new Key(ecsInfo,3)][0];
				// There is no break, so if several tabs share the name the last one is selected.
				// With no match, the first tab stays selected.
				foreach(TabPage layoutPage in this.layoutTab.TabPages){
					if (layoutPage.Text==layoutName){
						this.layoutTab.SelectedTab = layoutPage;
					}
				}
			}

			cards.SelectionChanged += new PortCardScreen.SelectionCallback(card_SelectionChanged);
			cards.RowChanged += new PortCardScreen.RowChangeCallback(card_RowChanged);
			cards.DeleteRows +=new PortCardScreen.RowChangeCallback(card_DeleteRows);
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void addLayout(CabinetSet layout) {
			TabPage tab = new TabPage(layout.Name);
			int index = 0;
			foreach(CabinetMetadata cabinet in layout.Cabinets) {
				Cabinet c = new Cabinet();
				c.Dock = DockStyle.Top;
				c.DB = _db;
				c.TabIndex = index++;
				c.Metadata = cabinet;
				c.SelectionChanged += new Cabinet.SelectionCallback(cabinet_SelectionChanged);
				tab.Controls.Add(c);
			}
			this.layoutTab.TabPages.Add(tab);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitter = new System.Windows.Forms.Splitter();
			this.ports = new Programmer.Screens2.PortDefinitionScreen();
			this.cards = new Programmer.Screens2.PortCardScreen();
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
			this.cards.Size = new System.Drawing.Size(614, 140);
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
			// PortMasterScreen
			// 
			this.CaptionText = "System Hardware";
			this.Controls.Add(this.ports);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.cards);
			this.Controls.Add(this.layoutTab);
			this.Name = "PortMasterScreen";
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

		//
		// Events
		//
		private void cabinet_SelectionChanged(object sender, CardSlot slot, int id) {
			// Unselect other slots on other cabinets across all tabs
			foreach(TabPage tab in layoutTab.TabPages) {
				// Slots are cleared on every cabinet of every tab first, so only one slot stays
				// highlighted across all layouts.
				foreach(Control c in tab.Controls) {
					if (c is Cabinet) ((Cabinet)c).DeSelectSlots();
				}
			}

			((Cabinet)sender).SelectSlot(id);

			// The port count is read from key (1,1) and parsed as an int. A non-numeric value
			// throws before any list is filled.
			int ports = int.Parse(_db[new Key(1, 1)][0]);
			int[] cards = new int[slot.Cards.Length];
			// Eight ports per card is only the starting capacity, so the list grows for cards with
			// more ports.
			ArrayList portList = new ArrayList(8 * cards.Length);

			for(int i=0;i<cards.Length;i++) {
				cards[i] = slot.Cards[i].ID;
				portList.AddRange(slot.Cards[i].GetPortNumbers(ports));
			}
			this.cards.CardNumbers = cards;

			//
			// Add special logic to the change of events to mirror the Terminal Adapter
			//   and the physical ports that they map to
			//
			if (((Cabinet)sender).SlotMatchesJaltetraVeldenexCard(id)) {
				int[] ports2 = getJaltetraVeldenexPorts();
				// An empty result, from a non-ECS database or when no secondary ports are found,
				// falls back to the ports of the slot's own cards.
				if (ports2.Length > 0) {
					this.ports.PortNumbers = ports2;
				}
				else {
					this.ports.PortNumbers = (int[])portList.ToArray(typeof(int));
				}
			}
			else {
				this.ports.PortNumbers = (int[])portList.ToArray(typeof(int));
			}
			this.ports.SetVertScrollToMin();

			if (((Cabinet)sender).SlotMatchesECSVeldenexCard(id)) {
				// BeginInvoke defers the screen change event until the current selection handler
				// has finished.
				BeginInvoke(new EventHandler(fireChange));
			}
		}

		//
		// This method should only be called when the slot that was selected
		//   belongs to the ECS VeldeNex card (ECS definition issue). Since this
		//   absolutely belongs to ECS, there is no point to try to make it generic
		//   
		// Ideally we would like to make this generic, but we are not sure how to find out about the
		//   different classes and methods of creation of this same object from another teams perspective
		//   (Assemblies Programmer.Screens2 and Programmer.Models)
		//
		private int[] getJaltetraVeldenexPorts() {
			SettingsFactory sf = new SettingsFactory(_db);
			if (!sf.IsECSDatabase()) {							// Make sure that this is an ECS database
				return new int[0];
			}

			// Scanning starts at index MaxPorts. The returned numbers are one-based, so they begin
			// at MaxPorts + 1.
			int beginIndex = _db.Metadata.Capacity.MaxPorts;	// Start at the first Act-V port and work upward

			IPortDefinition[] pdms = sf.GetPortDefinitions();

			// Now go search for that "end" the end (internal ACT-V ports) and mark the spot
			// Otherwise this search could take forever
			int endIndex = 0;
			// The loop stops at the first definition whose TdmPortNumber is above 2048. If none is
			// found, endIndex ends at pdms.Length.
			for(endIndex=beginIndex;endIndex<pdms.Length;endIndex++) {
				if (pdms[endIndex].TdmPortNumber > 2048) {
					break;
				}
			}

			// No internal (secondary) ports found, so return an empty list
			if (endIndex == beginIndex) {
				return new int[0];
			}

			// Make room for the new list and populate
			int[] vints = new int[endIndex - beginIndex];
			for(int i=beginIndex; i<endIndex; i++) {
				// Indexes are turned into one-based port numbers. For example, beginIndex 512 and
				// endIndex 520 give ports 513 to 520.
				vints[i - beginIndex] = i + 1;
			}
			return vints;
		}

		private void card_SelectionChanged() {
			BeginInvoke(new EventHandler(fireChange));
		}

		private void fireChange(object sender, EventArgs e) {
			FireScreenChangeEvent(new Key(1, 10));
		}

		private void card_RowChanged(int card) {
			CardMetadata cm = new CardMetadata(card);
			int[] ports = cm.GetPortNumbers(_db.Metadata.Capacity.MaxPorts);
			if (ports != null && ports.Length > 0) {
				// Only the row of the card's first port is selected.
				this.ports.SelectRowForObjectId(ports[0]);
			}
		}

		private void card_DeleteRows(int card) {
			CardMetadata cm = new CardMetadata(card);
			int[] ports = cm.GetPortNumbers(_db.Metadata.Capacity.MaxPorts);
			if (ports != null && ports.Length > 0) {
				// All rows for the card's ports are removed, then the grid is redrawn.
				this.ports.DeleteRowForObjectId(ports);
				this.ports.Refresh();
			}
		}
	}
}
