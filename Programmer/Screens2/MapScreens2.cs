/*
 * Declares concrete screens as fixed setups of shared bases. Single-item grids pass a class, item
 * and caption to ElementGridScreen. Multi-item pages hand several such grids to
 * ElementGridMasterScreen, which docks them side by side. Form screens pass item keys to
 * AbstractFormScreen, and a few others pass a remote number or an index list to their bases. Most
 * constructors only choose items; reading rows, binding and docking happen in the bases.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens2
{
	// The screens the navigation tree and the item map name, each over the items of its name.

	public class HelpScreen : ElementGridScreen
	{
		/// <summary>
		/// Rows come from the database metadata for item 4.79; if the class or item is absent, the
		/// grid stays empty.
		/// </summary>
		public HelpScreen() : base(4, 79, "Help Call (Emergency Call Display)") { }
	}

	public class ParkHuntPageNumberingScreen : ElementGridMasterScreen
	{
		/// <summary>
		/// Each grid is docked left at 280 pixels, so these three take 840 pixels across.
		/// </summary>
		public ParkHuntPageNumberingScreen() : base("Park/Hunt/Page Numbering",
			new ElementGridScreen(7, 1, "Park Orbit"),
			new ElementGridScreen(7, 2, "Hunt Group Access #"),
			new ElementGridScreen(7, 4, "Paging Group Access #")) { }
	}

	public class SystemPortsScreen : AbstractFormScreen
	{
		/// <summary>
		/// The keys name whole items 3, 5, 7 and 50 of class 4, with no element part.
		/// </summary>
		public SystemPortsScreen() : base(new Key(4, 3), new Key(4, 5), new Key(4, 7), new Key(4, 50)) { }
	}

	public class SystemOthersScreen : AbstractFormScreen
	{
		public SystemOthersScreen() : base(new Key(2, 1), new Key(2, 2), new Key(2, 3), new Key(2, 17)) { }
	}

	public class SystemDiagnosticsScreen : AbstractFormScreen
	{
		public SystemDiagnosticsScreen() : base(new Key(2, 6), new Key(2, 7), new Key(2, 8), new Key(2, 9)) { }
	}

	public class StationVeldenexScreen : ElementGridScreen
	{
		public StationVeldenexScreen() : base(32, 2, "Veldenex Base Station Type") { }
	}

	public class StationDoorPhoneRingingPortScreen : ElementGridScreen
	{
		public StationDoorPhoneRingingPortScreen() : base(10, 57, "DoorPhone Ringing Port") { }
	}

	public class StationParamScreen : ElementGridMasterScreen
	{
		/// <summary>
		/// Two grids at 280 pixels each take 560 pixels across.
		/// </summary>
		public StationParamScreen() : base("More Stations",
			new ElementGridScreen(10, 50, "ICM Group"),
			new ElementGridScreen(10, 51, "Call Pick-Up Group")) { }
	}

	public class StationICONMasterScreen : ElementGridScreen
	{
		/// <summary>
		/// Item 41.1 also appears as the first grid of StationClass41_Items1_2_Screen, so both
		/// screens show the same database item.
		/// </summary>
		public StationICONMasterScreen() : base(41, 1, "ICON") { }
	}

	public class StationClass41_Items1_2_Screen : ElementGridMasterScreen
	{
		public StationClass41_Items1_2_Screen() : base("Class 41 Items 1 and 2",
			new ElementGridScreen(41, 1, "Item 1"),
			new ElementGridScreen(41, 2, "Item 2")) { }
	}

	public class StationClass41GroupAssignmentScreen : ElementGridScreen
	{
		public StationClass41GroupAssignmentScreen() : base(41, 3, "Group Assignment") { }
	}

	public class TrunkRingingStationsMasterScreen : ElementGridScreen
	{
		/// <summary>
		/// This is a single grid over item 11.32, not the radio-switched day/night pair of
		/// JaltetraTrunkRingingStationsMasterScreen.
		/// </summary>
		public TrunkRingingStationsMasterScreen() : base(11, 32, "Ringing Stations (Trunk, Day/Night, Station)") { }
	}

	public class TrunkNetworkEMTieLinesScreen : ElementGridScreen
	{
		public TrunkNetworkEMTieLinesScreen() : base(11, 20, "E&M Tie Lines") { }
	}

	public class TrunkGroup29AttributeScreen : ElementGridMasterScreen
	{
		public TrunkGroup29AttributeScreen() : base("IPNET/PRI Trunk Group Data",
			new ElementGridScreen(29, 1, "Group Attribute"),
			new ElementGridScreen(29, 2, "Group Name"),
			new ElementGridScreen(29, 4, "Call Attribute")) { }
	}

	public class AcdSystemMsgRecordTimeScreen : ElementGridScreen
	{
		public AcdSystemMsgRecordTimeScreen() : base(18, 4, "Voice Message Recording Time") { }
	}

	public class AcdCallSequenceMasterScreen : AbstractMasterScreen
	{
		public AcdCallSequenceMasterScreen()
		{
			// Unlike the other master pages, this one hosts one screen that fills the area. Moving
			// it to index 0 puts it at the front of the z-order.
			AcdCallSequenceScreen screen = new AcdCallSequenceScreen();
			screen.Dock = System.Windows.Forms.DockStyle.Fill;
			Controls.Add(screen);
			Controls.SetChildIndex(screen, 0);
		}
	}

	public class AcdGroupDataGeneralScreen : ElementGridMasterScreen
	{
		public AcdGroupDataGeneralScreen() : base("ACD Group Data",
			new ElementGridScreen(19, 2, "ACD Group Name"),
			new ElementGridScreen(19, 3, "Forwarding Priority"),
			new ElementGridScreen(19, 13, "Ringing Pattern")) { }
	}

	public class AcdAgentCOSGeneral : ElementGridMasterScreen
	{
		public AcdAgentCOSGeneral() : base("Agents",
			new ElementGridScreen(20, 1, "Agent Name"),
			new ElementGridScreen(20, 2, "Log In Method")) { }
	}

	public class AcdSupervisorScreen : ElementGridMasterScreen
	{
		public AcdSupervisorScreen() : base("Supervisor",
			new ElementGridScreen(21, 1, "Supervisor Name"),
			new ElementGridScreen(21, 2, "Log In ACD Group")) { }
	}

	public class TollRestrictionSMDRTableScreen : ElementGridScreen
	{
		public TollRestrictionSMDRTableScreen() : base(6, 7, "SMDR Toll Restriction Dialed Digits") { }
	}

	public class OptimizedRoutingFlowScreen : ElementGridScreen
	{
		public OptimizedRoutingFlowScreen() : base(17, 18, "Emergency Numbers that Bypass Optimized Routing") { }
	}

	/// <summary>
	/// It inherits item 17.18 and its caption unchanged, so it shows the same grid under a separate
	/// type.
	/// </summary>
	public class OptimizedRoutingFlowECS2Screen : OptimizedRoutingFlowScreen
	{
	}

	/// <summary>
	/// The installation wizard's own page: copies its settings to another database file.
	/// </summary>
	public class OptimizedRoutingWith16Remotes : OptimizedRoutingWizardCopyScreen
	{
		/// <summary>
		/// Instead of binding navigation controls, this page only calls SetValues with the
		/// database.
		/// </summary>
		protected override void BindNavigationControls(Database database)
		{
			SetValues(database);
		}
	}

	public class OptimizedRoutingMainRemote8 : OptimizedRoutingMainBaseScreen
	{
		/// <summary>
		/// Passes 8 to OptimizedRoutingMainBaseScreen; the class below passes 15 in the same way.
		/// </summary>
		public OptimizedRoutingMainRemote8() : base(8) { }
	}

	public class OptimizedRoutingMainRemote15 : OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingMainRemote15() : base(15) { }
	}

	public class NetworkExternalTableMasterScreen : ElementGridScreen
	{
		public NetworkExternalTableMasterScreen() : base(28, 5, "External Network Table") { }
	}

	public class NetworkCampusRemoteCardScreen : ElementGridScreen
	{
		public NetworkCampusRemoteCardScreen() : base(36, 1, "Network Remote Card") { }
	}

	public class IP1_02_02_MBUSettings2 : IP1_02_02_MBUAbstractSettings
	{
		/// <summary>
		/// The list starts at 2, leaves out 6 to 8, and runs without gaps from 9 to 30, giving 26
		/// entries in all.
		/// </summary>
		public IP1_02_02_MBUSettings2() : base(new int[] { 2, 3, 4, 5, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30 })
		{
			CaptionText = "MBU Additional Settings";
		}
	}

	public class IPBlockFile1SystemConfigScreen : ElementGridScreen
	{
		/// <summary>
		/// Here the key's class is a ClassID built from a block and two numbers, with item 2. The
		/// metadata lookup in ElementGridScreen uses that class, so a database without it gives an
		/// empty grid.
		/// </summary>
		public IPBlockFile1SystemConfigScreen() : base(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 2), "MBU Settings") { }
	}

	public class IPBlockFile1TrunkConfigScreen : ElementGridScreen
	{
		/// <summary>
		/// This screen and the signal-protocol screen below share ClassID (C, 1, 3) and differ only
		/// in item, 2 versus 3.
		/// </summary>
		public IPBlockFile1TrunkConfigScreen() : base(new Key(new ClassID(PelbetroBlock.C, 1, 3), 2), "SIP IP Settings") { }
	}

	public class IPBlockFile1SignalProtocolSettingsScreen : ElementGridScreen
	{
		public IPBlockFile1SignalProtocolSettingsScreen() : base(new Key(new ClassID(PelbetroBlock.C, 1, 3), 3), "Signal Protocol Settings") { }
	}

	public class IPBlockFile1MaintenanceSettingsScreen : ElementGridScreen
	{
		public IPBlockFile1MaintenanceSettingsScreen() : base(new Key(new ClassID(PelbetroBlock.C, 1, 5), 1), "Maintenance Settings") { }
	}

	public class CBBlockFile1NetworkSettings2Screen : ElementGridScreen
	{
		/// <summary>
		/// The three-part key adds a further number after item 3: 2 here, and 4 for the serial-port
		/// screen below.
		/// </summary>
		public CBBlockFile1NetworkSettings2Screen() : base(new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 2), "CCSU Network Settings 2") { }
	}

	public class CBBlockFile1SerialPortConfigScreen : ElementGridScreen
	{
		public CBBlockFile1SerialPortConfigScreen() : base(new Key(new ClassID(PelbetroBlock.Unknown, 1, 1), 3, 4), "CCSU Serial Ports") { }
	}
}
