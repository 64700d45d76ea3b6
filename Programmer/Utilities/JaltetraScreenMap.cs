/*
 * Builds the two navigation trees for a database: a hand-written category tree of screens, and a
 * tree generated from the database metadata that lists classes, items and elements with their edit
 * screens. The constructor builds the metadata tree first. For Japan that same tree also serves as
 * the category tree; otherwise a fixed eight-root category tree is built, and every node in it is
 * flattened into a pipe-separated path string in a static list. Screen lookups go through the
 * supplied ScreenItemMap, and a node whose lookup gives no screen gets DummyScreen after a trace
 * message. The three IScreenMap properties expose the results.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Screens1;
using Programmer.Screens2;
using Programmer.Screens5;

namespace Programmer.Utilities
{
	/// <summary>
	/// Summary description for JaltetraScreenMap.
	/// </summary>
	public class JaltetraScreenMap : IScreenMap
	{
		#region Private Fields

		/* INITIALIZED AT CONSTRUCTION */
		private readonly ScreenTreeNode[]	_categories;

		/* INITIALIZED LATER */
		private ScreenTreeNode[]			_itemNodes;
		/// <summary>
		/// Static, so every instance shares it. Each constructor call replaces it with a new empty
		/// list, and CategoryList on any instance returns the list of the most recently constructed
		/// map. Only navbarNodes fills it, so it stays empty when the Japan branch is taken.
		/// </summary>
		private static ArrayList			_catList;

		#endregion

		#region Public Constructors

		/// <summary>
		/// Both trees are built from the arguments alone, and metadata.Version.Country decides
		/// which tree becomes Categories.
		/// </summary>
		public JaltetraScreenMap(DatabaseMetadata metadata, ScreenItemMap screens)
		{
			// Must be reset before navbarNodes runs, because iterateTreeNodes only appends;
			// without the reset, paths from an earlier map would stay in front of the new ones.
			_catList = new ArrayList();
			// Built first and unconditionally, because the Japan branch below reuses this array as
			// the category tree.
			_itemNodes = itemNodes(metadata, screens);
			
			// For Japan, the category view and the item-number view share the same array
			// reference, and no navbar tree or category paths are built. A later ItemNumbers
			// assignment does not change Categories, which keeps the original array.
			if (metadata.Version.Country == CountryCode.Japan)
				_categories = _itemNodes;
			else
				_categories = navbarNodes(metadata);
		}

		#endregion

		#region IScreenMap Members

		/// <summary>
		/// Assigned once in the constructor; the array itself is returned, so callers can change
		/// its elements even though the field is readonly.
		/// </summary>
		public ScreenTreeNode[] Categories
		{
			get { return _categories; }
		}

		public ScreenTreeNode[] ItemNumbers
		{
			get { return _itemNodes; }
			// Replaces only _itemNodes; neither Categories nor CategoryList is rebuilt from the
			// new value.
			set { _itemNodes = value; }
		}

		/// <summary>
		/// Entries are strings such as "System|Hardware|Cards", in the depth-first order in which
		/// navbarNodes built the tree.
		/// </summary>
		public ArrayList CategoryList
		{
			get { return _catList; }
		}

		#endregion
		
		#region Navbar-Related Methods

		/// <summary>
		/// Builds a fixed tree of eight roots, each node pairing a label with the screen type
		/// opened for it; the metadata parameter is not read. Source indentation mirrors tree
		/// depth. Heading nodes without an editor of their own use the same DummyScreen type that
		/// testScreen assigns as its fallback.
		/// </summary>
		private static ScreenTreeNode[] navbarNodes(DatabaseMetadata metadata)
		{
			// The size must be the highest index assigned below plus one; a ninth root needs a
			// larger array, otherwise assigning nodes[8] throws IndexOutOfRangeException.
			ScreenTreeNode[] nodes = new ScreenTreeNode[8];

			// Root labels become the first segment of every category path beneath them, so
			// renaming a label changes those strings in CategoryList.
			nodes[0] = new ScreenTreeNode("System", typeof(Programmer.Screens5.SystemMainScreen));
				// node and vmail are reused scratch variables. Each node is attached to its parent
				// before the variable is pointed at a new node, so reassigning the variable never
				// detaches a node already added.
				ScreenTreeNode node = new ScreenTreeNode("Hardware", typeof(PortMasterBeginScreen));
					node.Nodes.Add(new ScreenTreeNode("Cards", typeof(PortCardBeginScreen)));
					node.Nodes.Add(new ScreenTreeNode("Ports", typeof(PortDefinitionBeginScreen)));
					node.Nodes.Add(new ScreenTreeNode("Gain Setting", typeof(GainValueMasterScreen)));
				nodes[0].Nodes.Add(node);
				node = new ScreenTreeNode("Server Setting", typeof(Programmer.Controls.DummyScreen));
					node.Nodes.Add(new ScreenTreeNode("DHCP Server", typeof(CBBlockFile1DHCPServerMasterScreen)));
				nodes[0].Nodes.Add(node);
				node = new ScreenTreeNode("Serial Ports Setting", typeof(Programmer.Controls.DummyScreen));
					node.Nodes.Add(new ScreenTreeNode("CCSU Serial Ports", typeof(CBBlockFile1SerialPortScreen)));
				nodes[0].Nodes.Add(node);
				node = new ScreenTreeNode("System Numbering", typeof(Programmer.Screens5.SystemNumberingMainScreen));
					node.Nodes.Add(new ScreenTreeNode("Station/Trunk/Group Numbering", typeof(Programmer.Screens5.StationTrunkGroupNumberingScreen)));
					node.Nodes.Add(new ScreenTreeNode("Park/Hunt/Page Numbering", typeof(Programmer.Screens5.ParkHuntPageNumberingScreen)));
					node.Nodes.Add(new ScreenTreeNode("Feat/Ntwk/AcdGrp Numbering", typeof(Programmer.Screens5.FeatNtwkAcdGrpNumberingScreen)));
				nodes[0].Nodes.Add(node);
				node = new ScreenTreeNode("System Speed Dial", typeof(Programmer.Screens5.SystemSpeedDialListScreen));
					node.Nodes.Add(new ScreenTreeNode("Telephone Directory Category Name", typeof(SubSystemGrid5Screen)));
					node.Nodes.Add(new ScreenTreeNode("ICM Speed Dial Group Station", typeof(StationICMSpeedDialGrpScreen)));
				nodes[0].Nodes.Add(node);
				nodes[0].Nodes.Add(new ScreenTreeNode("System Error Display", typeof(SystemErrorDisplayScreen)));
				nodes[0].Nodes.Add(new ScreenTreeNode("Automatic System Reset", typeof(SystemAutomaticResetScreen)));
				nodes[0].Nodes.Add(new ScreenTreeNode("DSS Definition for ATT", typeof(AttendantDefinition0115Screen)));

				node = new ScreenTreeNode("Date & Time", typeof(SystemClockScreen));
					node.Nodes.Add(new ScreenTreeNode("Time Difference Display", typeof(StationTimeDiffDisplayScreen)));
					node.Nodes.Add(new ScreenTreeNode("Daylight Savings Time", typeof(SystemClockDSTGridScreen)));
				nodes[0].Nodes.Add(node);
				nodes[0].Nodes.Add(new ScreenTreeNode("Room Monitor", typeof(SystemRoomMonitorScreen)));
				nodes[0].Nodes.Add(new ScreenTreeNode("Display", typeof(SystemDisplayScreen)));
				nodes[0].Nodes.Add(new ScreenTreeNode("Advice of Charge", typeof(SystemAdviceOfChargeScreen)));

				node = new ScreenTreeNode("Voice Mail Integration", typeof(SystemVoiceMailIntegrationScreen));
					// A screen type may appear under several parents, as
					// COIncomingUCDStationHuntGrpScreen does here and again under Paging/Hunt
					// Group. Each occurrence is a separate node with its own category path.
					node.Nodes.Add(new ScreenTreeNode("Station Hunt Group", typeof(COIncomingUCDStationHuntGrpScreen)));
					node.Nodes.Add(new ScreenTreeNode("Voice Mail Setting", typeof(SystemVoiceMailSettingScreen)));
						ScreenTreeNode vmail = new ScreenTreeNode("Mailbox Data", typeof(SystemMailBoxDataScreen));
							vmail.Nodes.Add(new ScreenTreeNode("Mailbox Number", typeof(SystemMailBoxNumberScreen)));
							vmail.Nodes.Add(new ScreenTreeNode("Broadcasting Mailbox Number", typeof(SubSystemGridItem68Screen)));
						node.Nodes.Add(vmail);
						vmail = new ScreenTreeNode("VML Configuration Data", typeof(TDMBlockFile1MailboxBasicDefScreen));
							vmail.Nodes.Add(new ScreenTreeNode("HouseKeeping", typeof(TDMBlockFile1VMLHouseKeepingScreen)));
							vmail.Nodes.Add(new ScreenTreeNode("Automatic Call-Out", typeof(TDMBlockVMLAutoCalloutScreen)));
							// This branch reaches five levels, giving paths such as "System|Voice
							// Mail Integration|VML Configuration Data|Mailbox ( Group
							// Mailbox)|More".
							ScreenTreeNode grpmailbox = new ScreenTreeNode("Mailbox ( Group Mailbox)", typeof(TDMBlockFile1MailboxIndivDefScreen));
								grpmailbox.Nodes.Add(new ScreenTreeNode("More", typeof(TDMBlockFile1MailboxIndivDef3Screen)));
							vmail.Nodes.Add(grpmailbox);
							ScreenTreeNode brdcasting = new ScreenTreeNode("Broadcasting Mailbox", typeof(TDMBlockFile1MailboxBrdcastDefScreen));
								brdcasting.Nodes.Add(new ScreenTreeNode("More", typeof(TDMBlockFile1MailboxBrdcastDef2Screen)));
								brdcasting.Nodes.Add(new ScreenTreeNode("Others", typeof(TDMBlockFile1MailboxBrdcastDef3Screen)));
							vmail.Nodes.Add(brdcasting);
						node.Nodes.Add(vmail);
				nodes[0].Nodes.Add(node);

				nodes[0].Nodes.Add(new ScreenTreeNode("SLT Data Pattern", typeof(TDMBlock3SLTDataPatternScreen)));
				nodes[0].Nodes.Add(new ScreenTreeNode("Timers", typeof(SystemTimersScreen)));
				nodes[0].Nodes.Add(new ScreenTreeNode("Congestion", typeof(SystemCongestionScreen)));
				node = new ScreenTreeNode("Paging/Hunt Group", typeof(PagingHuntGroup));
					node.Nodes.Add(new ScreenTreeNode("Station Paging Group", typeof(COIncomingPagingGroupScreen)));
					node.Nodes.Add(new ScreenTreeNode("Zone Paging Group", typeof(COIncomingPagingGroupMiscScreen)));
					node.Nodes.Add(new ScreenTreeNode("UCD Group Parameters", typeof(UCDGroupParamScreen)));
					node.Nodes.Add(new ScreenTreeNode("Station Hunt Group", typeof(COIncomingUCDStationHuntGrpScreen)));
					node.Nodes.Add(new ScreenTreeNode("Conference Tone/Voice Calling", typeof(JaltetraClass8Item5Screen)));
					node.Nodes.Add(new ScreenTreeNode("CCV Covered Station", typeof(JaltetraGrid806_1_3Screen)));
					node.Nodes.Add(new ScreenTreeNode("Simulaneous Ringing", typeof(HuntGrpSimultRingingScreen)));
				nodes[0].Nodes.Add(node);
				node = new ScreenTreeNode("Features", typeof(Programmer.Screens5.SystemFeaturesScreen));
					node.Nodes.Add(new ScreenTreeNode("VSS Recording Time", typeof(Programmer.Screens5.SystemVSSRecordTimeScreen)));
					node.Nodes.Add(new ScreenTreeNode("Alarm/Tone Setting", typeof(SystemAlarmToneSettingScreen)));
					node.Nodes.Add(new ScreenTreeNode("Auto CO Answer Day", typeof(JaltetraGrid424Screen)));
					node.Nodes.Add(new ScreenTreeNode("ICM Grp Speed Dial Bin No.", typeof(SubSystemGrid6Screen)));
					node.Nodes.Add(new ScreenTreeNode("Multiple Calls Setting", typeof(SystemMultipleCallsSettingScreen)));
					node.Nodes.Add(new ScreenTreeNode("Ports", typeof(Programmer.Screens5.SystemPortsScreen)));
					node.Nodes.Add(new ScreenTreeNode("Auto Repeat Dial", typeof(Programmer.Screens5.SystemAutoRepeatDialScreen)));
					node.Nodes.Add(new ScreenTreeNode("Service Class Holiday", typeof(SubSystemGrid9Screen)));
					node.Nodes.Add(new ScreenTreeNode("Hotel Settings", typeof(SubSystemHotelSettingScreen)));
					vmail = new ScreenTreeNode("Misc Relay/Sensor/Door phone", typeof(SystemRelaySensorDoorPhoneScreen));
						vmail.Nodes.Add(new ScreenTreeNode("Sensor Detection Automatic Report", typeof(SubSystemSensorDetectAutoRptScreen)));
					node.Nodes.Add(vmail);
					node.Nodes.Add(new ScreenTreeNode("Night Mode Switching Time", typeof(SubSystem49_50MasterScreen)));

					vmail = new ScreenTreeNode("VSS Group", typeof(Programmer.Controls.DummyScreen));
						vmail.Nodes.Add(new ScreenTreeNode("Unit No-(min and max)", typeof(JaltetraClass4Item73_1Screen)));
						vmail.Nodes.Add(new ScreenTreeNode("Message No-By group(fix/val)", typeof(JaltetraClass4Item73_2Screen)));
					node.Nodes.Add(vmail);
					vmail = new ScreenTreeNode("More", typeof(SystemMore));
						vmail.Nodes.Add(new ScreenTreeNode("CO Options", typeof(SystemCOOptionsScreen)));
						vmail.Nodes.Add(new ScreenTreeNode("Diagnostics", typeof(SystemDiagnosticsScreen)));
						vmail.Nodes.Add(new ScreenTreeNode("Remote CO Forward", typeof(Programmer.Screens5.SystemRemoteCOFwdScreen)));
					node.Nodes.Add(vmail);
				nodes[0].Nodes.Add(node);

			// Here the root and its System Console Control heading use DummyScreen, while the
			// leaves carry the real screens.
			nodes[1] = new ScreenTreeNode("Maintenance Operation Control", typeof(Programmer.Controls.DummyScreen));
				nodes[1].Nodes.Add(new ScreenTreeNode("Error Logging Control", typeof(CBBlockFile1ErrorLoggingScreen)));
				node = new ScreenTreeNode("System Console Control", typeof(Programmer.Controls.DummyScreen));
					node.Nodes.Add(new ScreenTreeNode("Maintenance Level1 Network Setting", typeof(CBBlockFile1PCProgConnSettingsScreen)));
					node.Nodes.Add(new ScreenTreeNode("General-purpose Socket Network Setting", typeof(CBBlockGeneralSocketNetworkSettingScreen)));
				nodes[1].Nodes.Add(node);
				nodes[1].Nodes.Add(new ScreenTreeNode("Scheduled Data Backup", typeof(CBBlockFile1DatabaseStorageScreen)));

				nodes[1].Nodes.Add(new ScreenTreeNode("Network Time Protocol Client", typeof(CBBlockFile1NTPClientScreen)));
				nodes[1].Nodes.Add(new ScreenTreeNode("PPP Settings for Remote Maint.", typeof(CBBlockFile1PPPConfigScreen)));

			nodes[2] = new ScreenTreeNode("Stations", typeof(Programmer.Screens5.StationIdScreen));

				node = new ScreenTreeNode("Key Patterns", typeof(Programmer.Screens5.KeyPatternScreen));
					node.Nodes.Add(new ScreenTreeNode("No Template Key", typeof(NoTemplate_14MasterScreen)));
					node.Nodes.Add(new ScreenTreeNode("No Template Attendant", typeof(NoTemplate_15MasterScreen)));
				nodes[2].Nodes.Add(node);
				nodes[2].Nodes.Add(new ScreenTreeNode("OutDial(CO)", typeof(Programmer.Screens5.StationOutDialCOScreen)));
				node = new ScreenTreeNode("GSM", typeof(SubSystemGSMScreen));
					node.Nodes.Add(new ScreenTreeNode("Gateway Trunk Setting", typeof(TrunkGSMScreen)));
					node.Nodes.Add(new ScreenTreeNode("GSM Station Setting", typeof(GSMClass33GridScreen)));
					node.Nodes.Add(new ScreenTreeNode("GSM Station-O/g CO Grp Access", typeof(GSMStationItem4MasterScreen)));
				nodes[2].Nodes.Add(node);

				nodes[2].Nodes.Add(new ScreenTreeNode("Groups", typeof(Programmer.Screens5.StationGroupScreen)));
				nodes[2].Nodes.Add(new ScreenTreeNode("SOLRELOR Payload Type", typeof(StationSOLRELORPayLoadMasterScreen)));
				node = new ScreenTreeNode("Restriction", typeof(Programmer.Screens5.StationRestrictionScreen));
					node.Nodes.Add(new ScreenTreeNode("Outgoing CO Line Grp", typeof(Programmer.Screens5.StationOutCOLineGrpMasterScreen)));
				nodes[2].Nodes.Add(node);
				nodes[2].Nodes.Add(new ScreenTreeNode("Virtual Station Setting", typeof(StationVirtualSetting)));
				node = new ScreenTreeNode("Attendant", typeof(Programmer.Screens5.StationAttendantScreen));
					node.Nodes.Add(new ScreenTreeNode("Attendant Positions", typeof(JaltetraGrid464Screen)));
					node.Nodes.Add(new ScreenTreeNode("System Settings", typeof(SystemAttendantScreen)));
				nodes[2].Nodes.Add(node);
				node = new ScreenTreeNode("SLT", typeof(Programmer.Screens5.StationSLTScreen));
					node.Nodes.Add(new ScreenTreeNode("System SLT Features", typeof(Programmer.Screens5.SystemSLTFeaturesScreen)));
				nodes[2].Nodes.Add(node);
				node = new ScreenTreeNode("DoorPhone", typeof(StationDoorPhoneMasterScreen));
					node.Nodes.Add(new ScreenTreeNode("DoorPhone Ringing Port", typeof(Station27Screen)));
				nodes[2].Nodes.Add(node);
				node = new ScreenTreeNode("Station Speed Dial", typeof(Programmer.Screens5.StationSpeedDialMasterScreen));
					node.Nodes.Add(new ScreenTreeNode("Telephone Directory Category Name", typeof(SubSystemGrid5Screen)));
				nodes[2].Nodes.Add(node);
				nodes[2].Nodes.Add(new ScreenTreeNode("Call Forward", typeof(Programmer.Screens5.StationCallFwdScreen)));
				node = new ScreenTreeNode("More", typeof(StationMoreScreen));
					node.Nodes.Add(new ScreenTreeNode("Feature Access", typeof(Programmer.Screens5.StationFeatureAccessScreen)));
					node.Nodes.Add(new ScreenTreeNode("Queuing", typeof(Programmer.Screens5.StationQueuingScreen)));
					node.Nodes.Add(new ScreenTreeNode("Station Settings", typeof(Programmer.Screens5.StationSettingsScreen)));
					node.Nodes.Add(new ScreenTreeNode("Call Progress Message", typeof(SubSystemGrid3Screen)));
					node.Nodes.Add(new ScreenTreeNode("Outgoing/Incoming Call", typeof(StationOthers1Screen)));
					vmail = new ScreenTreeNode("Attribution", typeof(StationOthers2Screen));
						vmail.Nodes.Add(new ScreenTreeNode("More", typeof(StationOthers3Screen)));
					node.Nodes.Add(vmail);
					node.Nodes.Add(new ScreenTreeNode("Station Setting (ISDN/S-point/tandem)", typeof(StationISDNSpointTandemScreen)));
					node.Nodes.Add(new ScreenTreeNode("Off-Hook Param", typeof(Programmer.Screens5.StationOffHookParamScreen)));
				nodes[2].Nodes.Add(node);

			nodes[3] = new ScreenTreeNode("Incoming Calls", typeof(Programmer.Screens5.SystemIncomingCallFeaturesScreen));
				nodes[3].Nodes.Add(new ScreenTreeNode("Trunk Call Processing", typeof(Programmer.Screens5.TrunkCallProcessingScreen)));
				nodes[3].Nodes.Add(new ScreenTreeNode("Ringing Stations", typeof(JaltetraTrunkRingingStationsMasterScreen)));
				nodes[3].Nodes.Add(new ScreenTreeNode("Delayed Ringing Stations", typeof(JaltetraTrunkDelayedRingingStationScreen)));
				node = new ScreenTreeNode("Call Coverage", typeof(Programmer.Screens5.SystemCallCoverageScreen));
					node.Nodes.Add(new ScreenTreeNode("Call Coverage Settings", typeof(SystemCallCoverageSettingsScreen)));
				nodes[3].Nodes.Add(node);
				nodes[3].Nodes.Add(new ScreenTreeNode("Call Block", typeof(SystemIncomingCallBackScreen)));
				node = new ScreenTreeNode("DISA", typeof(Programmer.Screens5.SystemDISAScreen));
				node.Nodes.Add(new ScreenTreeNode("DISA Service", typeof(DISAService)));
					node.Nodes.Add(new ScreenTreeNode("DISA-One-Digit Access Number", typeof(DISA1DigitAccessScreen)));
				nodes[3].Nodes.Add(node);
				node = new ScreenTreeNode("DID", typeof(Programmer.Screens5.COIncomingDIDMasterScreen));
					node.Nodes.Add(new ScreenTreeNode("DID Features", typeof(DIDFeaturesScreen)));
					node.Nodes.Add(new ScreenTreeNode("DID Conversion", typeof(StationDIDConversionScreen)));
					node.Nodes.Add(new ScreenTreeNode("DID Trunks", typeof(COIncomingDIDItem4MasterScreen)));
				nodes[3].Nodes.Add(node);
				node = new ScreenTreeNode("CID", typeof(Programmer.Screens5.COIncomingDNISMasterScreen));
					node.Nodes.Add(new ScreenTreeNode("CID Features", typeof(CIDFeaturesScreen)));
					node.Nodes.Add(new ScreenTreeNode("CID Trunks", typeof(COIncomingDNISItem4MasterScreen)));
					node.Nodes.Add(new ScreenTreeNode("CID O/g Prefix", typeof(JaltetraGrid2507Screen)));
					node.Nodes.Add(new ScreenTreeNode("CID O/g Number", typeof(JaltetraGrid2513Screen)));
				nodes[3].Nodes.Add(node);

			nodes[4] = new ScreenTreeNode("Outgoing Calls", typeof(Programmer.Screens5.SystemOutgoingCallFeaturesScreen));
				node = new ScreenTreeNode("Forced Account Code", typeof(Programmer.Screens5.SystemForcedAccountCodeScreen));
					node.Nodes.Add(new ScreenTreeNode("Toll Dial", typeof(SubSystemTollDialScreen)));
				nodes[4].Nodes.Add(node);
				node = new ScreenTreeNode("SMDR", typeof(Programmer.Screens5.SystemSMDRScreen));
				nodes[4].Nodes.Add(node);
				node = new ScreenTreeNode("Toll Restriction", typeof(TollRestrictionTableMasterScreen));
					node.Nodes.Add(new ScreenTreeNode("PreDial Table", typeof(JaltetraGrid607Screen)));
					node.Nodes.Add(new ScreenTreeNode("Restriction List", typeof(Programmer.Screens5.TollRestrictionListScreen)));
				nodes[4].Nodes.Add(node);
				node = new ScreenTreeNode("PCCS", typeof(TrunkPCCSScreen));
					node.Nodes.Add(new ScreenTreeNode("Accessible Carrier Number", typeof(TrunkItem46MasterScreen)));
					node.Nodes.Add(new ScreenTreeNode("Predial Table", typeof(TollRestrictionOptRoutingMasterScreen)));
					node.Nodes.Add(new ScreenTreeNode("Out-going Trunk Setting by Carrier", typeof(SubSystemGridItem79Screen)));
					node.Nodes.Add(new ScreenTreeNode("PCCS Station Settings", typeof(StationACRSettingsScreen)));
				nodes[4].Nodes.Add(node);

			nodes[5] = new ScreenTreeNode("Networking", typeof(NetworkingMainScreen));
				nodes[5].Nodes.Add(new ScreenTreeNode("Closed Numbering Plan", typeof(ClosedNumberingPlanScreen)));
				nodes[5].Nodes.Add(new ScreenTreeNode("QSIG", typeof(SystemQSIGScreen)));

			nodes[6] = new ScreenTreeNode("Trunks", typeof(Programmer.Screens5.TrunkIdScreen));
				node = new ScreenTreeNode("ISDN", typeof(TrunkISDNLinesScreen));
					node.Nodes.Add(new ScreenTreeNode("Clocking Priority", typeof(SystemClockingPri04_90Screen)));
					node.Nodes.Add(new ScreenTreeNode("System ISDN Setting", typeof(SystemISDNSettingScreen)));
				nodes[6].Nodes.Add(node);
				node = new ScreenTreeNode("Tie Lines", typeof(TrunkTieLinesScreen));
					node.Nodes.Add(new ScreenTreeNode("System Tie Lines Setting", typeof(SystemTieLinesScreen)));
				nodes[6].Nodes.Add(node);
				nodes[6].Nodes.Add(new ScreenTreeNode("Trunk Caller Number", typeof(StationTrunkCallerNumber)));
				nodes[6].Nodes.Add(new ScreenTreeNode("Additional O/g CO Line Grp Station", typeof(Grid08_10Screen)));
				nodes[6].Nodes.Add(new ScreenTreeNode("Incoming Signal Identification", typeof(TrunkOthers1Screen)));
				node = new ScreenTreeNode("Trunk Groups Restriction", typeof(JaltetraTrunkGroupAccessScreen));
					node.Nodes.Add(new ScreenTreeNode("Incoming CO Line Group", typeof(StationIncomingCOLineGroupScreen)));
				nodes[6].Nodes.Add(node);
				nodes[6].Nodes.Add(new ScreenTreeNode("CNG", typeof(CNGScreen)));
				node = new ScreenTreeNode("Features", typeof(TrunkFeaturesScreen));
					node.Nodes.Add(new ScreenTreeNode("Line Parameter-Dial", typeof(Programmer.Screens5.TrunkLineParamDialScreen)));
					node.Nodes.Add(new ScreenTreeNode("Line Parameter-Time", typeof(Programmer.Screens5.TrunkLineParamTimeScreen)));
					node.Nodes.Add(new ScreenTreeNode("Line Parameter", typeof(Programmer.Screens5.TrunkLineParameterScreen)));
					node.Nodes.Add(new ScreenTreeNode("Restriction Attribute", typeof(Programmer.Screens5.TrunkRestrictionAttrScreen)));
					node.Nodes.Add(new ScreenTreeNode("Line Attribute", typeof(Programmer.Screens5.TrunkLineAttrScreen)));
					node.Nodes.Add(new ScreenTreeNode("Ringing Parameter", typeof(Programmer.Screens5.TrunkRingingParameterScreen)));
					node.Nodes.Add(new ScreenTreeNode("Trunk Service Setting", typeof(TrunkOthers2Screen)));
					node.Nodes.Add(new ScreenTreeNode("AutoAnswer", typeof(Programmer.Screens5.TrunkAutoAnswerScreen)));
				nodes[6].Nodes.Add(node);

			// This root and its IP Setting, Router and IP Incoming Call Setting headings use
			// DummyScreen.
			nodes[7] = new ScreenTreeNode("IP Networking", typeof(Programmer.Controls.DummyScreen));
				node = new ScreenTreeNode("IP Setting", typeof(Programmer.Controls.DummyScreen));
					node.Nodes.Add(new ScreenTreeNode("CCSU LAN IP Setting", typeof(CBBlockFile1CCSULanIPSettingScreen)));
					node.Nodes.Add(new ScreenTreeNode("CCSU WAN IP Setting", typeof(IPFile1CCSUWanIPSettingScreen)));
					node.Nodes.Add(new ScreenTreeNode("MBU LAN IP Setting", typeof(IPFile1MBULanIPSettingScreen)));
					node.Nodes.Add(new ScreenTreeNode("MBU WAN IP Setting", typeof(IPFile1MBUWanIPSettingScreen)));
				nodes[7].Nodes.Add(node);
				nodes[7].Nodes.Add(new ScreenTreeNode("IP System Setting", typeof(IPFile1IPSystemSettingScreen)));
				node = new ScreenTreeNode("Router", typeof(Programmer.Controls.DummyScreen));
					node.Nodes.Add(new ScreenTreeNode("ISP", typeof(IPFile1RouterISPScreen)));
					node.Nodes.Add(new ScreenTreeNode("RIP", typeof(IPFile1RouterRIPScreen)));
					node.Nodes.Add(new ScreenTreeNode("NAPT", typeof(IPFile1RouterNAT_NAPTScreen)));
					node.Nodes.Add(new ScreenTreeNode("Port Forward", typeof(IPFile1RouterPortForwardScreen)));
					node.Nodes.Add(new ScreenTreeNode("FireWall Settings", typeof(IPFile1RouterFireWallScreen)));
				nodes[7].Nodes.Add(node);
				node = new ScreenTreeNode("IP Terminal Setting", typeof(IPFile1IPKeyTelephoneScreen));
					node.Nodes.Add(new ScreenTreeNode("IP SLT Maintenance", typeof(IPFile1SLTMaintScreen)));
				nodes[7].Nodes.Add(node);
				nodes[7].Nodes.Add(new ScreenTreeNode("IP Terminal Information", typeof(IPFile3SOLRELORInstallationInfoScreen)));
				node = new ScreenTreeNode("IP Incoming Call Setting", typeof(Programmer.Controls.DummyScreen));
					node.Nodes.Add(new ScreenTreeNode("Protocol", typeof(IPFile1IncomingCallProtocolScreen)));
					node.Nodes.Add(new ScreenTreeNode("Peer to Peer Call Setting", typeof(IPFile1IncomingCallPeerToPeerSettingScreen)));
					node.Nodes.Add(new ScreenTreeNode("RTP Maintenance", typeof(IPFile1IncomingCallRTPScreen)));
					node.Nodes.Add(new ScreenTreeNode("TSP Maintenance", typeof(IPFile1IncomingCallTSPScreen)));
					node.Nodes.Add(new ScreenTreeNode("IP Incoming Call Maintenance", typeof(IPFile1IncomingCallMaintScreen)));
					node.Nodes.Add(new ScreenTreeNode("Log Filter for Debug", typeof(IPFile1LogFilterDebugScreen)));
				nodes[7].Nodes.Add(node);
				nodes[7].Nodes.Add(new ScreenTreeNode("Router Maintenance", typeof(IPFile1RouterMaintScreen)));
				node = new ScreenTreeNode("MBU Maintenance", typeof(IPFile1MBUMaintConfigScreen));
					node.Nodes.Add(new ScreenTreeNode("Information", typeof(IPFile1MBUMaintInfoScreen)));
				nodes[7].Nodes.Add(node);
				nodes[7].Nodes.Add(new ScreenTreeNode("MBU Installation", typeof(IPFile2MBUInstallation)));

			// Called only after all eight roots are complete, because each node's path is read
			// from its Parent chain at the moment it is visited.
			buildCategoryList(nodes);
			return nodes;
		}

		/// <summary>
		/// Visits the roots in array order, and iterateTreeNodes recurses through each whole
		/// subtree, so the list ends up in depth-first pre-order across all roots.
		/// </summary>
		private static void buildCategoryList(IList nodes)
		{
			foreach (ScreenTreeNode node in nodes)
			{
				iterateTreeNodes(node);
			}

		}
		
		/// <summary>
		/// Appends one path string for this node, then recurses into its children in order, so a
		/// parent's path always precedes its descendants'. Every node climbs its own ancestor
		/// chain, so the cost grows with depth times node count.
		/// </summary>
		private static void iterateTreeNodes(ScreenTreeNode node)
		{
			// Iterate to the root node of the original node and build the category
			ScreenTreeNode tempNode = node;
			// The path starts as the node's own label, and ancestors are prefixed to it one at a
			// time.
			string category = node.Text;

			// Climbs until a node has no parent or its parent's text is empty. Example: from
			// "Cards", the parent "Hardware" gives "Hardware|Cards", then the root gives
			// "System|Hardware|Cards"; System has no parent, so the loop stops.
			while (tempNode.Parent != null && tempNode.Parent.Text != string.Empty)
			{
				tempNode = (ScreenTreeNode)tempNode.Parent;
				category = tempNode.Text + "|" + category;
			}
			// Labels are not merged: each node adds exactly one entry, so two same-labelled
			// siblings would produce identical strings.
			_catList.Add(category);
			foreach (ScreenTreeNode childNode in node.Nodes)
			{
				iterateTreeNodes(childNode);
			}
		}
		#endregion

		#region Item-Number-Sorted List for the Second Tab Page

		/// <summary>
		/// Builds the item-number tree: one node per class kept by the filter below, one child per
		/// item, and under each item one child for each Data or Entry element that has a mapped
		/// screen. Class and item nodes also take a screen from a child that has one.
		/// </summary>
		private static ScreenTreeNode[] itemNodes(DatabaseMetadata dm, ScreenItemMap screensByItem)
		{
			// The class count is an upper bound on the capacity, since classes are only ever
			// dropped.
			ArrayList nodes = new ArrayList(dm.Classes.Count);

			foreach (ClassMetadata cm in dm.Classes)
			{
				// Filters classes by block. In the System block, class 13 is always skipped, and
				// class 3 is kept only for Thai databases. Every TDM class is skipped, and all
				// other blocks pass through.
				switch (cm.ID.Block)
				{
					case PelbetroBlock.System:
						if (cm.ID.ClassNo == 13)
							continue;
						if ((cm.ID.ClassNo == 3) && (dm.Version.Country != CountryCode.Thai))
							continue;
						break;
					case PelbetroBlock.TDM:
						continue;
				}

				// The label is the class ID's string form, a period and the class name; the class
				// node starts with no screen.
				ScreenTreeNode classNode = new ScreenTreeNode(string.Format("{0}. {1}", cm.ID, cm.Name));

				foreach (ItemMetadata im in cm.Items)
				{
					ScreenTreeNode itemNode = new ScreenTreeNode(string.Format("{0}. {1}", im.ID, im.Name));

					foreach (ElementMetadata em in im.Elements)
					{
						switch (em.ID.Type)
						{
							// A Define element sets the item's key (class and item only) and its
							// screen. testScreen's result is ignored here, so the item ends with a
							// screen, DummyScreen if the map gives none.
							case SubItemType.Define:
								itemNode.Element = new Key(cm.ID, im.ID);
								// The indexer is called with the key just assigned; a null result
								// is replaced on the next line.
								itemNode.Screen = screensByItem[itemNode.Element];
								testScreen(itemNode);
								break;
							// Data and Entry share one handler that may add a single child node.
							// The adder object does its work in its constructor and is not kept.
							// Other element types add nothing.
							case SubItemType.Data:
							case SubItemType.Entry:
								new VisitElementAdder(itemNode, screensByItem, dm, cm, im, em);
								break;
						}
					}

					// Skip hardcoded (and thereby hidden) Station and Trunk entries
					if (cm.ID.ClassNo == 3 && cm.ID.Block == PelbetroBlock.System && (im.ID == 1 || im.ID == 2))
						continue;

					// Reached for every item except items 1 and 2 of System class 3, a class
					// present only for Thai databases. Those two items were still built, with
					// their screens looked up, above.
					classNode.Nodes.Add(itemNode);
					// The class node takes the screen and element of the first added item whose
					// screen is set. An item lacks a screen only if it had no Define element and
					// no Data or Entry child with a mapped screen; in that case the next item is
					// tried.
					if (classNode.Screen == null)
					{
						classNode.Screen = itemNode.Screen;
						classNode.Element = itemNode.Element;
					}
				} // foreach im

				// A class is added even when none of its items survive, which leaves a class node
				// with no children and no screen.
				nodes.Add(classNode);
			} // foreach cm

			// Produces a typed array in the order of dm.Classes.
			return (ScreenTreeNode[])nodes.ToArray(typeof(ScreenTreeNode));
		}

		/// <summary>
		/// Adds at most one child node under an item for a single Data or Entry element. It passes
		/// addSingle as a callback to VisitElements, which supplies an owner item and four integers
		/// that become part of the key.
		/// </summary>
		private class VisitElementAdder
		{
			/// <summary>
			/// The item node that receives the new child, and whose Screen is filled if it is still
			/// empty.
			/// </summary>
			private readonly ScreenTreeNode _parent;
			private readonly ScreenItemMap _screens;
			/// <summary>
			/// Read only to build the node label in addSingle.
			/// </summary>
			private readonly ElementMetadata _em;

			/// <summary>
			/// Set on the first callback and never cleared; this limits the adder to one node.
			/// </summary>
			private ScreenTreeNode _node;

			/// <summary>
			/// All the work happens here. The fields must be assigned before VisitElements is
			/// called, because addSingle reads them.
			/// </summary>
			public VisitElementAdder(ScreenTreeNode itemNode, ScreenItemMap screensByItem, DatabaseMetadata dm, ClassMetadata cm, ItemMetadata im, ElementMetadata em)
			{
				_parent = itemNode;
				_screens = screensByItem;
				_em = em;
				em.ID.VisitElements(addSingle, im, im.GetActualDimensions(1, 1, 1));
			}

			private void addSingle(ItemMetadata owner, int e1, int e2, int e3, int e4)
			{
				// Later callbacks return at once, even when the first one's lookup failed, so only
				// the first set of values supplied is ever tried.
				if (_node != null)
					return;

				// The key combines the owning class ID, the item ID and the four callback values,
				// unlike the Define key, which holds class and item only.
				Key k = new Key(owner.Owner.ID, owner.ID, e1, e2, e3, e4);
				// The label is the item ID, a period, the element ID, a space and the element
				// name.
				_node = new ScreenTreeNode(string.Format("{0}.{1} {2}", owner.ID, _em.ID, _em.Name), _screens[k], k);
				// When the map has no screen, testScreen puts DummyScreen in and returns false;
				// such a node is left out instead of being shown with the fallback.
				if (testScreen(_node))
				{
					_parent.Nodes.Add(_node);
					// The item keeps any screen it already has, such as one set by an earlier
					// Define element or an earlier adder.
					if (_parent.Screen == null)
						_parent.Screen = _node.Screen;
				}
			}
		}

		/// <summary>
		/// Reports whether the node already had a screen. If not, it writes the node's element to
		/// the trace output and assigns DummyScreen, so a node never leaves here with a null
		/// Screen. Each caller decides whether to act on a false result.
		/// </summary>
		private static bool testScreen(ScreenTreeNode node)
		{
			if (node.Screen != null)
				return true;

			// Trace calls are compiled in only when TRACE is defined; the fallback assignment
			// below happens either way.
			Trace.WriteLine("No edit screen for " + node.Element);
			node.Screen = typeof(Programmer.Controls.DummyScreen);

			return false;
		}
		#endregion
	}
}
