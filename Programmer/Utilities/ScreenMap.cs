/*
 * Builds the two navigation trees the programmer shows: a hand-built category tree with six fixed
 * roots, and an item-number tree generated from the database metadata. The constructor first
 * resets the static path list. navbarNodes then builds the category roots and, through
 * buildCategoryList and iterateTreeNodes, records every node's pipe-separated path in that list.
 * itemNodes walks the metadata classes and items and looks up an edit screen for each element key
 * in the ScreenItemMap; where none is mapped, testScreen writes a trace line and uses DummyScreen.
 * Array elements go through the nested VisitElementAdder. Several branches change with the
 * metadata major version.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Screens2;

namespace Programmer.Utilities
{
	/// <summary>
	/// Holds the category roots and the item-number roots built once in the constructor, plus the
	/// flat list of category paths collected while the category tree was built.
	/// </summary>
	public sealed class ScreenMap : IScreenMap
	{
		/// <summary>
		/// Always six roots, in this order: System, Stations, Incoming Calls, Outgoing Calls,
		/// Networking, Trunks, set by index in navbarNodes.
		/// </summary>
		private readonly ScreenTreeNode[] _categories;
		/// <summary>
		/// One node per programmable metadata class. It is writable through ItemNumbers, so callers
		/// can replace the whole array after construction.
		/// </summary>
		private ScreenTreeNode[] _itemNodes;
	    /// <summary>
	    /// Static, so every ScreenMap instance shares one list, and each construction replaces it
	    /// with a fresh one. CategoryList on an older instance therefore returns the list of the
	    /// most recently built map.
	    /// </summary>
	    private static ArrayList _catList;

		/// <summary>
		/// The order matters: _catList must exist before navbarNodes runs, because
		/// buildCategoryList appends to it while the tree is built.
		/// </summary>
		public ScreenMap(Database database, ScreenItemMap screens)
		{
            // Replaces, rather than clears, the shared list, so a list handed out earlier keeps
            // its old contents.
            _catList = new ArrayList();
			_categories = navbarNodes(database);
			_itemNodes = itemNodes(database.Metadata, screens);
		}

		public ScreenTreeNode[] Categories
		{
			get {return _categories;}
		}

		public ScreenTreeNode[] ItemNumbers
		{
			get {return _itemNodes;}
			set {_itemNodes = value;}
		}

		/// <summary>
		/// Paths such as "System|Hardware|Cards", in depth-first pre-order across the six roots.
		/// </summary>
		public ArrayList CategoryList
		{
            get { return _catList; }
		}

        // For building the tree control NavBar.
	    private static ScreenTreeNode[] navbarNodes(Database database)
	    {
            // Each slot gets exactly one root below; slots 0 to 5 must all be filled before
            // buildCategoryList walks them.
            ScreenTreeNode[] nodes = new ScreenTreeNode[6];
            
            #region Initialize Level 2 Nodes
	        // These four locals are reused as scratch builders throughout the method. Each
	        // assignment starts a new subtree, so their names do not describe what they hold at a
	        // given point.
	        ScreenTreeNode systemNode = null;
	        ScreenTreeNode incomingNode = null;
	        ScreenTreeNode outgoingNode = null;
	        ScreenTreeNode networkingNode = null;
            #endregion
            
            #region Add Root Node
            // systemNode keeps the System root so that level-two nodes can be added to it until it
            // is reused for the ACD subtrees further down.
            nodes[0] = new ScreenTreeNode("System", typeof(SystemMainScreen));
            systemNode = nodes[0];
            #endregion
            #region Add Category 2nd Level Nodes

            // System Tab
            // Level Two Nodes
            incomingNode = new ScreenTreeNode("Hardware", typeof(PortMasterScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("Cards", typeof(PortCardScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Port Table", typeof(PortDefinitionScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Veldenexs", typeof(PortDefinitionVeldenexMasterScreen)));
            // Built as a separate subtree and attached to Hardware only after its own children are
            // in place.
            outgoingNode = new ScreenTreeNode("MBU Settings", typeof(IPBlockFile1SystemConfigScreen));
            outgoingNode.Nodes.Add(
                new ScreenTreeNode("Ethernet Settings", typeof(IP1_02_02_MBUSettings1)));
            outgoingNode.Nodes.Add(
                new ScreenTreeNode("Additonal Settings", typeof(IP1_02_02_MBUSettings2)));
            // The MBU Settings subtree is built first and then placed under Hardware, so it
            // appears after Veldenexs and before CCSU Ports.
            incomingNode.Nodes.Add(outgoingNode);
            incomingNode.Nodes.Add(new ScreenTreeNode("CCSU Ports", typeof(CBBlockFile1NetworkConfigScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("DHCP Server", typeof(CBBlockFile1DHCPServerMasterScreen)));
            // Adding Hardware to System here fixes the sibling order under System; later level-two
            // nodes follow it.
            systemNode.Nodes.Add(incomingNode);
            systemNode.Nodes.Add(new ScreenTreeNode("Enhanced 911", typeof (E911Screen)));
            systemNode.Nodes.Add(new ScreenTreeNode("Help Call", typeof (HelpScreen)));
            incomingNode = new ScreenTreeNode("System Numbering", typeof (SystemNumberingMainScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("Station/Trunk/Group Numbering",
                                                      typeof (StationTrunkGroupNumberingScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Park/Hunt/Page Numbering",
                                                      typeof (Programmer.Screens5.ParkHuntPageNumberingScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Feat/Ntwk/AcdGrp Numbering",
                                                      typeof (FeatNtwkAcdGrpNumberingScreen)));
            systemNode.Nodes.Add(incomingNode);
            systemNode.Nodes.Add(new ScreenTreeNode("System Speed Dial",
                                                      typeof (SystemSpeedDialListScreen)));
            // Level Two Nodes
            incomingNode = new ScreenTreeNode("Voice Mail Integration", typeof (SystemVMAAIntegStationHuntGrpScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("VM/AA Packet Codes",
                                                      typeof (SystemVMAAPacketCodesScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Mailbox Data",
                                                      typeof (MailBoxDataScreen)));
            systemNode.Nodes.Add(incomingNode);
            systemNode.Nodes.Add(new ScreenTreeNode("Timers",
                                                      typeof(SystemTimerParamScreen)));
            // Level Two Nodes
            incomingNode = new ScreenTreeNode("Paging/Hunt Group", typeof(SystemUCDScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("Station Paging Group",
                                                      typeof(COIncomingPagingGroupScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Zone Paging Group",
                                                      typeof(COIncomingPagingGroupMiscScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("UCD Group Parameters",
                                                      typeof(COIncomingUCDHuntGrpScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Station Hunt Group",
                                                      typeof(COIncomingUCDStationHuntGrpScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Text Message Group",
                                                      typeof(COIncomingTextMsgGroupScreen)));
            systemNode.Nodes.Add(incomingNode);
            // Level Two Nodes
            incomingNode = new ScreenTreeNode("System Features", typeof (SystemFeaturesScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("Text Messages",
                                                      typeof (SystemTextMsgListScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("VSS Recording Time",
                                                      typeof (SystemVSSRecordTimeScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Auto CO Answer Day",
                                                      typeof (SystemAutoCOAnswerDayScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Ports",
                                                      typeof (Programmer.Screens5.SystemPortsScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Auto Repeat Dial",
                                                      typeof (SystemAutoRepeatDialScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Misc Relay/Sensor",
                                                      typeof (SystemMiscRelayTimerScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Display CID/ANI/DNIS Name/Number",
                                                      typeof (CIDANIDNISNameNumberDispScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Scheduled Data Backup",
                                                      typeof(CBBlockFile1DatabaseStorageScreen)));
            outgoingNode = new ScreenTreeNode("Other System", typeof (SystemOthersScreen));
            outgoingNode.Nodes.Add(new ScreenTreeNode("CO Options", typeof (SystemCOOptionsScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Diagnostics", typeof(SystemDiagnosticsScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Remote CO Forward", typeof(SystemRemoteCOFwdScreen)));
            incomingNode.Nodes.Add(outgoingNode);
            systemNode.Nodes.Add(incomingNode);
            #endregion

            // Stations root. Its children are added directly through nodes[1], and incomingNode
            // serves only for the subtrees that have their own children.
            nodes[1] = new ScreenTreeNode("Stations", typeof(StationIdScreen));
            #region Level Two Nodes
            incomingNode = new ScreenTreeNode("Key Patterns", typeof(KeyPatternScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("No Template Key", typeof(NoTemplate_14MasterScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("No Template Attendant", typeof(NoTemplate_15MasterScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("No Template BLF", typeof(NoTemplate_16MasterScreen)));
            nodes[1].Nodes.Add(incomingNode);
            // Label Key Name Assignment, Ticker Field Display, Text Web and ICON appear only when
            // the metadata major version is at least 2820. With a lower version, Key Patterns is
            // followed directly by OutDial(CO).
            if (database.Metadata.Version.Major >= 2820)
            {
                nodes[1].Nodes.Add(new ScreenTreeNode("Label Key Name Assignment",
                    typeof(Class39StationLabelKeyNameMasterScreen)));
                incomingNode = new ScreenTreeNode("Ticker Field Display", typeof(TFDMainScreen));
                incomingNode.Nodes.Add(new ScreenTreeNode("TFD URL Properties", typeof(TFDUrlPropertiesScreen)));
                incomingNode.Nodes.Add(new ScreenTreeNode("TFD Proxy", typeof(TFDProxyScreen)));
                nodes[1].Nodes.Add(incomingNode);
                incomingNode = new ScreenTreeNode("Text Web", typeof(Class42WebGroupScreen));
                incomingNode.Nodes.Add(new ScreenTreeNode("Text Web URL", typeof(Class42UrlPropertiesScreen)));
                incomingNode.Nodes.Add(new ScreenTreeNode("Text Web Proxy", typeof(Class42ProxyScreen)));
                nodes[1].Nodes.Add(incomingNode);
                nodes[1].Nodes.Add(new ScreenTreeNode("ICON", typeof(StationICONMasterScreen)));
            }
            nodes[1].Nodes.Add(new ScreenTreeNode("OutDial(CO)", typeof(StationOutDialCOScreen)));
            nodes[1].Nodes.Add(new ScreenTreeNode("Groups", typeof(StationGroupScreen)));
            nodes[1].Nodes.Add(new ScreenTreeNode("Restriction", typeof(StationRestrictionScreen)));
            nodes[1].Nodes.Add(new ScreenTreeNode("Display", typeof(StationDisplayScreen)));
            incomingNode = new ScreenTreeNode("Attendant", typeof(StationAttendantScreen));
            // The attendant ICON child is added only from major version 2821. Attendant Positions
            // is always added after it, so the ICON child, when present, comes first.
            if (database.Metadata.Version.Major >= 2821)
            {
                incomingNode.Nodes.Add(new ScreenTreeNode("ICON", typeof(StationICONAttendantScreen)));
            }
            incomingNode.Nodes.Add(new ScreenTreeNode("Attendant Positions",
                typeof(SystemTrueAttendantPositionScreen)));
            nodes[1].Nodes.Add(incomingNode);
            incomingNode = new ScreenTreeNode("SLT", typeof(StationSLTScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("System SLT Features",
                typeof(SystemSLTFeaturesScreen)));
            nodes[1].Nodes.Add(incomingNode);
            incomingNode = new ScreenTreeNode("Veldenex", typeof(StationVeldenexScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("BS Attribution",
                typeof(VeldenexBSAttritionScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Base Station Data",
                typeof(VeldenexBaseStationScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Key Pattern No./Tennant",
                typeof(VeldenexTenantKeyPatternNoScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("PS Group Key Pattern",
                typeof(Veldenex_33TemplateMasterScreen)));
            nodes[1].Nodes.Add(incomingNode);
            incomingNode = new ScreenTreeNode("DoorPhone", typeof(StationDoorPhoneScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("DoorPhone Ringing Port",
                typeof(StationDoorPhoneRingingPortScreen)));
            nodes[1].Nodes.Add(incomingNode);
            nodes[1].Nodes.Add(new ScreenTreeNode("Station Speed Dial", typeof(StationSpeedDialMasterScreen)));
            nodes[1].Nodes.Add(new ScreenTreeNode("Call Forward", typeof(StationCallFwdScreen)));
            nodes[1].Nodes.Add(new ScreenTreeNode("IP Station Settings", typeof(IPBlockFile1StationConfigScreen)));
            incomingNode = new ScreenTreeNode("More Stations", typeof(StationParamScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("Feature Access", typeof(StationFeatureAccessScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Text Message", typeof(StationTextMsgMasterScreen)));
            // EZ Dial appears under More Stations only from major version 2818, between Text
            // Message and Outgoing CO Line Grp.
            if (database.Metadata.Version.Major >= 2818)
            {
                incomingNode.Nodes.Add(new ScreenTreeNode("EZ Dial", typeof(StationSoftDSSGridScreen)));
            }
            incomingNode.Nodes.Add(new ScreenTreeNode("Outgoing CO Line Grp",
                typeof(StationOutCOLineGrpMasterScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Queuing", typeof(StationQueuingScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Optimized", typeof(StationOptimizedScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Network", typeof(StationNetworkScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Station Settings", typeof(StationSettingsScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Off-Hook Param", typeof(StationOffHookParamScreen)));
            nodes[1].Nodes.Add(incomingNode);
            #endregion

            // Incoming Calls Tab
            #region Add Category 2nd Level Nodes

            nodes[2] = new ScreenTreeNode("Incoming Calls", typeof (SystemIncomingCallFeaturesScreen));
            // incomingNode now points at the Incoming Calls root. From major version 2822 the
            // Trunk Call Processing, Ringing Stations and DNIS entries open the _8x screen
            // variants instead; the labels stay the same.
            incomingNode = nodes[2];

            // 2nd Level Nodes of Incoming Calls
            if (database.Metadata.Version.Major >= 2822)
            {
                incomingNode.Nodes.Add(new ScreenTreeNode("Trunk Call Processing",
                                                          typeof(TrunkCallProcessing_8xScreen)));
                incomingNode.Nodes.Add(new ScreenTreeNode("Ringing Stations", typeof(TrunkRingingStationsMaster_8xScreen)));
            }
            else
            {
                incomingNode.Nodes.Add(new ScreenTreeNode("Trunk Call Processing",
                                                          typeof(TrunkCallProcessingScreen)));
                incomingNode.Nodes.Add(new ScreenTreeNode("Ringing Stations", typeof(TrunkRingingStationsMasterScreen)));
            }
            incomingNode.Nodes.Add(new ScreenTreeNode("Delayed Ringing Stations", 
                typeof(TrunkDelayedRingingStationScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Call Coverage", typeof (SystemCallCoverageScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("DISA", typeof(SystemDISAScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("DID", typeof (COIncomingDIDMasterScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("ANI", typeof(COIncomingANIMasterScreen)));
            // The same 2822 threshold chooses the DNIS screen. Both branches add exactly one DNIS
            // node, so the children after it keep their positions.
            if (database.Metadata.Version.Major >= 2822)
            {
                incomingNode.Nodes.Add(new ScreenTreeNode("DNIS", typeof(COIncomingDNISMaster_8xScreen)));
            }
            else
            {
                incomingNode.Nodes.Add(new ScreenTreeNode("DNIS", typeof(COIncomingDNISMasterScreen)));
            }

            #region ACD Nodes
            // The ACD subtree is built off to the side in outgoingNode. systemNode is reused here
            // for its third-level groups (ACD System, Group Data, Agents), each attached before
            // the next is created.
            outgoingNode = new ScreenTreeNode("ACD", typeof(AcdMainScreen));
            // Level 3 Nodes
            systemNode = new ScreenTreeNode("ACD System", typeof(AcdSystemGeneralScreen));
            systemNode.Nodes.Add(new ScreenTreeNode("Trunk Group Priority/Ringing",
                typeof(AcdSystemGroupPriorityRingingScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("Msg Record Time",
                typeof(AcdSystemMsgRecordTimeScreen)));
            outgoingNode.Nodes.Add(systemNode);
            outgoingNode.Nodes.Add(new ScreenTreeNode("Call Sequence Tables",
                typeof(AcdCallSequenceMasterScreen)));
            systemNode = new ScreenTreeNode("Group Data", typeof(AcdGroupDataGeneralScreen));
            systemNode.Nodes.Add(new ScreenTreeNode("Expansion/Day-Night Time",
                typeof(AcdGroupExpansionDayNiteScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("ACD Relay No.",
                typeof(AcdGroupDataRelayNumberScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("Que Level/Emerg Call Rec",
                typeof(AcdGroupQueLevelEmergCallRecScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("Priority Timer",
                typeof(AcdGroupDataPriorityTimerScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("Priority Level",
                typeof(AcdGroupDataPriorityLevelScreen)));
            outgoingNode.Nodes.Add(systemNode);
            systemNode = new ScreenTreeNode("Agents", typeof(AcdAgentCOSGeneral));
            systemNode.Nodes.Add(new ScreenTreeNode("Agent Features",
                typeof(AcdAgentCOSFeatures)));
            systemNode.Nodes.Add(new ScreenTreeNode("Other Features",
                typeof(AcdAgentCOSOthers)));
            outgoingNode.Nodes.Add(systemNode);
            outgoingNode.Nodes.Add(new ScreenTreeNode("Supervisor",
                typeof(AcdSupervisorScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Station COS",
                typeof(AcdStationCOSScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Trunk Group",
                typeof(AcdTrunkGroupNoScreen)));
            incomingNode.Nodes.Add(outgoingNode);
            #endregion

            nodes[2] = incomingNode;

            #endregion

            // Outgoing Calls Tab
            nodes[3] = new ScreenTreeNode("Outgoing Calls", typeof(SystemOutgoingCallFeaturesScreen));
            #region Outgoing Call 2nd Level Nodes
            // incomingNode now holds the Outgoing Calls root. Each inline assignment below adds a
            // child and keeps a reference to it in systemNode, so that its own children can be
            // attached.
            incomingNode = nodes[3];
            
            // Start Forced Account Code/Toll Dial Node
            incomingNode.Nodes.Add(systemNode = new ScreenTreeNode("Forced Account Code", typeof(SystemForcedAccountCodeScreen)));
            // Level 2 Nodes
            systemNode.Nodes.Add(new ScreenTreeNode("Class 37 Forced Account Code", typeof(ForcedAccountCode37Screen)));
            // Toll Dial sits under Forced Account Code, not under the Outgoing Calls root.
            systemNode.Nodes.Add(new ScreenTreeNode("Toll Dial", typeof(SystemTollEmergencyDialScreen)));
            // End Forced Account Code/Toll Dial Node
            // Start SMDR Node
            incomingNode.Nodes.Add((systemNode =new ScreenTreeNode("SMDR", typeof(SystemSMDRScreen))));
            // Start SMDR 2nd Level Nodes
            systemNode.Nodes.Add(new ScreenTreeNode("Toll Restriction", typeof(TollRestrictionSMDRTableScreen)));
            // End SMDR 2nd Level Nodes

            // Toll Restrictions Node
            incomingNode.Nodes.Add((systemNode = new ScreenTreeNode("Toll Restriction", typeof(TollRestrictionTableMasterScreen))));
            systemNode.Nodes.Add(new ScreenTreeNode("PreDial Table", typeof(TollRestrictionPreDial0604MasterScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("Restriction List", typeof(TollRestrictionListScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("Equal Access", typeof(TollRestrictionEqualAccessMasterScreen)));
            // End Toll Restrictions Node

            // Start Optimized Routing Node
            #region Optimized Routing Node
            if (database.Metadata.Version.Major >= 2818)
            {
                // From major version 2818 the optimized routing tree uses the ECS2 screens and
                // adds an installation wizard sized by the database.
                incomingNode.Nodes.Add((outgoingNode = new ScreenTreeNode("Optimized Routing", typeof (OptimizedRoutingFlowECS2Screen))));
                // Read once. It sets how many Remote nodes the wizard gets.
                int numberOfRemotes = database.GetNumberOfRemotes();
                #region ECS2 Node Tree
                // ECS2 Installation Wizard Branch
                systemNode = new ScreenTreeNode("Installation Wizard", typeof (OptimizedRoutingWith16Remotes));
                outgoingNode.Nodes.Add(systemNode);
                // From here incomingNode no longer refers to Outgoing Calls but to wizard
                // children. Any later addition meant for the Outgoing Calls root must use
                // nodes[3].
                incomingNode = new ScreenTreeNode("Main", typeof (OptimizedRoutingMainRemote1));
                systemNode.Nodes.Add(incomingNode);
                // Remote #n uses types[n-1], which is the Remote(n+1) screen, because Main already
                // uses Remote1. For example, three remotes give Remote #1 to #3 with the Remote2
                // to Remote4 screens. The count is used directly as an index into the
                // fifteen-entry types table.
                for (int count = 0; count < numberOfRemotes; count++)
                {
                    incomingNode = new ScreenTreeNode(String.Format("Remote #{0}", count + 1), types[count]);
                    systemNode.Nodes.Add(incomingNode);
                }
                // The branch count is read once in the initializer from the PbxFile data source.
                // The cast requires DataSource to be a PbxFile here, or it throws
                // InvalidCastException. Branch #n uses branch_types[n-1] from the five-entry
                // table, and a count of zero adds no Branch nodes.
                for (int count = ((PbxFile) database.DataSource).OptRtPreferences.SOLRELORBranches, branch = 0;
                     branch < count; branch++)
                {
                    incomingNode = new ScreenTreeNode(String.Format("Branch #{0}", branch + 1), branch_types[branch]);
                    systemNode.Nodes.Add(incomingNode);
                }
                #endregion
                // End ECS2 Installation Wizard Branch
                #region Area Code Dialing
                // Area Code Dialing Branch
                systemNode = new ScreenTreeNode("Area Code Dialing", typeof (OptimizedRoutingAreaCodeMasterECS2Screen));
                outgoingNode.Nodes.Add(systemNode);
                systemNode.Nodes.Add(new ScreenTreeNode("Local Area Code",
                    typeof(OptimizedRouting10DigitMasterECS2Screen)));
                systemNode.Nodes.Add(new ScreenTreeNode("Add/Delete Digits",
                    typeof(OptimizedRoutingAddDelete10DigitECS2Screen)));
                #endregion
                #region Office Code Dialing
                systemNode = new ScreenTreeNode("Office Code Dialing", typeof (OptimizedGeneralOfficeCodeMasterECS2Screen));
                outgoingNode.Nodes.Add(systemNode);
                systemNode.Nodes.Add(new ScreenTreeNode("Add/Delete Digits",
                    typeof(OptimizedRoutingAddDelete7DigitECS2Screen)));
                #endregion
                #region Miscellaneous Optimized Categories
                outgoingNode.Nodes.Add(new ScreenTreeNode("Special Dialing", typeof(OptimizedSpecificByPassMasterECS2Screen)));
                systemNode = new ScreenTreeNode("More Optimized", typeof(OptimizedRoutingGeneralECS2Screen));
                outgoingNode.Nodes.Add(systemNode);
                systemNode.Nodes.Add(new ScreenTreeNode("Time Zones", typeof (OptimizedRoutingTimeZoneScreen)));
                outgoingNode.Nodes.Add(new ScreenTreeNode("Station Settings", typeof(StationOptimizedScreen)));
                #endregion
            }
            else
            {
                // Before 2818 there is no wizard and no Local Area Code node, and More Optimized
                // gains an Add. Office Code Prefix Info child that the ECS2 layout lacks.
                incomingNode.Nodes.Add((outgoingNode = new ScreenTreeNode("Optimized Routing", typeof(OptimizedRoutingFlowScreen))));
                // Start Area Code Dialing
                systemNode = new ScreenTreeNode("Area Code Dialing", typeof(OptimizedRoutingAreaCodeMasterScreen));
                outgoingNode.Nodes.Add(systemNode);
                systemNode.Nodes.Add(new ScreenTreeNode("Add/Delete Digits", typeof(OptimizedRoutingAddDelete10DigitScreen)));
                // End Area Code Dialing
                // Begin Office Code Dialing
                systemNode = new ScreenTreeNode("Office Code Dialing", typeof (OptimizedGeneralOfficeCodeMasterScreen));
                outgoingNode.Nodes.Add(systemNode);
                systemNode.Nodes.Add(new ScreenTreeNode("Add/Delete Digits",
                    typeof(OptimizedRoutingAddDelete7DigitScreen)));
                // End Office Code Dialing
                // Begin Special Dialing
                outgoingNode.Nodes.Add(new ScreenTreeNode("Special Dialing", typeof(OptimizedSpecificByPassMasterScreen)));
                // End Special Dialing
                // Begin Miscellaneous Optimized Categories
                systemNode = new ScreenTreeNode("More Optimized", typeof(OptimizedRoutingGeneralScreen));
                outgoingNode.Nodes.Add(systemNode);
                systemNode.Nodes.Add(new ScreenTreeNode("Time Zones", typeof(OptimizedRoutingTimeZoneScreen)));
                systemNode.Nodes.Add(new ScreenTreeNode("Add. Office Code Prefix Info",
                    typeof(OptimizedAddOfficeCodePrefixInfoScreen)));
                outgoingNode.Nodes.Add(new ScreenTreeNode("Station Settings", typeof(StationOptimizedScreen)));
            }
            #endregion
            // End Miscellaneous Optimized Categories
            // End Optimized Routing Tree
            #endregion

            // Networking Tab
            nodes[4] = new ScreenTreeNode("Networking", typeof(NetworkingMainScreen));
            // The Networking root gets three subtrees, each attached before its own children are
            // added.
            networkingNode = nodes[4];

            #region ECS2 IP Campus
            // Main hangs under IP Campus after Remote. It gets its two children before it is
            // attached, so the order is the same either way.
            outgoingNode = new ScreenTreeNode("IP Campus", typeof (NetworkingIPCampusMainScreen));
            networkingNode.Nodes.Add(outgoingNode);
            outgoingNode.Nodes.Add(new ScreenTreeNode("Remote", typeof (NetworkIPCampusRemoteScreen)));
            systemNode = new ScreenTreeNode("Main", typeof (IPBlockFile1CompressionSettingsScreen));
            systemNode.Nodes.Add(new ScreenTreeNode("Compression (2nd Pri)", typeof (IPBlockFile1Compression2ndSettingsScreen)));
            systemNode.Nodes.Add(new ScreenTreeNode("General Settings For Remote", typeof (GeneralSettingsForRemoteScreen)));
            outgoingNode.Nodes.Add(systemNode);
            #endregion

            #region Conventional Networking
            outgoingNode = new ScreenTreeNode("Conventional Networking", typeof(SystemNetworkScreen));
            networkingNode.Nodes.Add(outgoingNode);
            outgoingNode.Nodes.Add(new ScreenTreeNode("Conversion Table", typeof(NetworkConversionTblScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Internal Table", typeof(NetworkInternalTableScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Feature Access Table", typeof(NetworkFeatAccessTblScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("External Table", typeof(NetworkExternalTableMasterScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Route Advanced Table", typeof(NetworkRouteAdvTblScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("IP Device Handlers", typeof(NetworkIPDeviceHandlersScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("IPNET Card URLs", typeof(NetworkIPNetCardURLsScreen)));
            #endregion

            #region General Campus
            outgoingNode = new ScreenTreeNode("General Campus", typeof(NetworkCampusScreen));
            networkingNode.Nodes.Add(outgoingNode);
            outgoingNode.Nodes.Add(new ScreenTreeNode("Campus-Clocking Priority", typeof(NetworkCampusClockPriScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Network Remote Card", typeof(NetworkCampusRemoteCardScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Campus-Error Display Station", typeof(NetworkCampusErrDispStationScreen)));
            outgoingNode.Nodes.Add(new ScreenTreeNode("Link Disconnect Detect", 
                                                      typeof(NetworkCampusLinkDiscDetectTimerScreen)));
            #endregion

            // Trunks Tab
            nodes[5] = new ScreenTreeNode("Trunks", typeof(TrunkIdScreen));
            // outgoingNode now holds the Trunks root, and systemNode and incomingNode serve as
            // builders for its subtrees.
            outgoingNode = nodes[5];

            #region Trunks Sub Nodes
            systemNode = new ScreenTreeNode("ISDN", typeof (TrunkISDNScreen));
            systemNode.Nodes.Add(new ScreenTreeNode("B-Channel Assignment", typeof (ISDNBChannelAssignMasterScreen)));
            outgoingNode.Nodes.Add(systemNode);
            outgoingNode.Nodes.Add(new ScreenTreeNode("Network E&M Tie Lines",
                                                           typeof (TrunkNetworkEMTieLinesScreen)));
            incomingNode = new ScreenTreeNode("IPNET/PRI Trunk Group Data", typeof(TrunkGroup29AttributeScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("Incoming Restrictions", typeof(TrunkGroupAccessScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("IPNET/PRI Trunks Assigned", typeof(TrunkGroupMembershipScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("E911 Send/IP Device/CNIS", typeof(TrunkGroup29FeaturesScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("NSF Ringing-ISDN", typeof(TrunkGroup29RingingScreen)));
            outgoingNode.Nodes.Add(incomingNode);
            incomingNode = new ScreenTreeNode("SIP Settings", typeof(IPBlockFile1SIPVTrunkMasterScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("SIP IP Settings", typeof(IPBlockFile1TrunkConfigScreen)));
            // SIP DNS Settings is added from major version 2822, after SIP IP Settings.
            if (database.Metadata.Version.Major >= 2822)
            {
                incomingNode.Nodes.Add(new ScreenTreeNode("SIP DNS Settings", typeof(IPBlockFile1SIP_DNSVTrunkCardScreen)));
            }
            outgoingNode.Nodes.Add(incomingNode);
            incomingNode = new ScreenTreeNode("Trunk Features", typeof(TrunkOthersScreen));
            incomingNode.Nodes.Add(new ScreenTreeNode("Line Parameter-Dial", typeof(TrunkLineParamDialScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Line Parameter-Time", typeof(TrunkLineParamTimeScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Line Parameter", typeof(TrunkLineParameterScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Restriction Attribute", typeof(TrunkRestrictionAttrScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Line Attribute", typeof(TrunkLineAttrScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("Ringing Parameter", typeof(TrunkRingingParameterScreen)));
            incomingNode.Nodes.Add(new ScreenTreeNode("AutoAnswer", typeof(TrunkAutoAnswerScreen)));
            outgoingNode.Nodes.Add(incomingNode);
            #endregion

            // Must run after every subtree is attached, because each path is built by walking
            // parent links that exist only once nodes are in their parents' Nodes collections.
            buildCategoryList(nodes);
            return nodes;
	    }

        /// <summary>
        /// Visits each root in array order, so the path list follows the root order and then
        /// depth-first order within each root.
        /// </summary>
        private static void buildCategoryList(IList nodes)
        {
            foreach (ScreenTreeNode node in nodes)
            {
                iterateTreeNodes(node);
            }
        }

        /// <summary>
        /// Records the node's full path and then recurses into its children, so parents always come
        /// before their descendants in the list.
        /// </summary>
        private static void iterateTreeNodes(ScreenTreeNode node)
        {
            ScreenTreeNode currentNode = node;
            string path = node.Text;
            // Climbs parent links and prefixes each ancestor's text. For Cards: "Cards", then
            // "Hardware|Cards", then "System|Hardware|Cards", and the climb stops at System
            // because it has no parent. An ancestor with empty text also ends the climb, and it is
            // not included.
            while (currentNode.Parent != null && currentNode.Parent.Text != String.Empty)
            {
                currentNode = (ScreenTreeNode) currentNode.Parent;
                path = currentNode.Text + "|" + path;
            }
            // Duplicate labels under different parents, such as the two ICON nodes, still give
            // distinct paths. Identical full paths would be added twice.
            _catList.Add(path);
            foreach (ScreenTreeNode child in node.Nodes)
            {
                iterateTreeNodes(child);
            }
        }

        /// <summary>
        /// Constructs a list of item number nodes, based on
        /// the database's meta data.
        /// </summary>
        /// <param name="dm">The database metadata that supplies the classes
        /// and version.</param>
        /// <param name="screensByItem">A list of screens mapped out by item.</param>
        /// <returns>An array of nodes for the entire tree set.</returns>
        private static ScreenTreeNode[] itemNodes(DatabaseMetadata dm, ScreenItemMap screensByItem)
		{
			// Sized for every class, although filtered classes are skipped and leave the list
			// shorter.
			ArrayList rc = new ArrayList(dm.Classes.Count);
			foreach (ClassMetadata cm in dm.Classes)
			{
				// The class-number checks apply only inside the Configuration block; the same
				// class numbers in other blocks pass through.
				if (cm.ID.Block == PelbetroBlock.Configuration)
				{
					// Not programmable when bson file
					if (cm.ID.ClassNo == 3 || cm.ID.ClassNo == 27)
						continue;

					// TFD classes only programmable with MP_SW1.BIN (e8.20 and later)
					if (cm.ID.ClassNo == 13 && dm.Version.Major < 2818)
						continue;
				}
				// Boss classes are skipped whole, with no node at all.
				if (cm.ID.Block == PelbetroBlock.Boss)
					continue;
				if (cm.ID.Block == PelbetroBlock.Pims || cm.ID.Block == PelbetroBlock.Debug)
					// Not programmable
					continue;

				// Class label, for example "<class id>. <name>", formatted from the ID's own
				// string form.
				ScreenTreeNode cnode = new ScreenTreeNode(
					string.Format("{0}. {1}", cm.ID, cm.Name));
				// Every item gets a node, even one whose elements add nothing, so the class still
				// lists it.
				foreach (ItemMetadata im in cm.Items)
				{
					ScreenTreeNode inode = new ScreenTreeNode(
						string.Format("{0}. {1}", im.ID, im.Name));
					foreach (ElementMetadata em in im.Elements)
					{
						// Only Bit and the two array element types are handled; elements of any
						// other type leave the item node unchanged.
						switch (em.ID.Type)
						{
							case SubItemType.Bit:
								// The key uses only the class and item IDs. Several Bit elements
								// in one item therefore set the same key and screen again, and
								// each missing screen writes another trace line.
								inode.Element = new Key(cm.ID, im.ID);
								inode.Screen = screensByItem[inode.Element];
								testScreen(inode);
								break;
							// Each array element gets its own adder. The constructor does all the
							// work, adding at most one child node for that element, and the object
							// itself is discarded.
							case SubItemType.Array1D:
							case SubItemType.Array2D:
								new VisitElementAdder(
									inode, screensByItem, dm, cm, im, em);
								break;
						}
					}
					// The item is attached whether or not it received a screen.
					cnode.Nodes.Add(inode);
					// The class node takes the screen and key of the first item that has a screen.
					// A Bit item always has one after testScreen, but an item holding only
					// unmapped arrays has none and is passed over.
					if (cnode.Screen == null)
					{
						cnode.Screen = inode.Screen;
						cnode.Element = inode.Element;
					}
				}
				rc.Add(cnode);
			}

			// The typed overload of ToArray returns a ScreenTreeNode array instead of an object
			// array, so the cast succeeds.
			return (ScreenTreeNode[])rc.ToArray(typeof(ScreenTreeNode));
		}

        // Traces items that have no edit screen yet and gives them
        // a placeholder screen.
        private static bool testScreen(ScreenTreeNode node)
        {
            // Reports whether a real screen was mapped. Even when it returns false, the node keeps
            // DummyScreen, so a caller that still shows the node can open something.
            if (node.Screen == null)
            {
                Trace.WriteLine("No edit screen for " + node.Element);
                node.Screen = typeof(DummyScreen);
                return false;
            }
            return true;
        }

        // Screens for the remotes of the installation wizard.
	    private static Type[] types = new[]{
                                                     typeof(OptimizedRoutingMainRemote2),
                                                     typeof(OptimizedRoutingMainRemote3),
                                                     typeof(OptimizedRoutingMainRemote4),
                                                     typeof(OptimizedRoutingMainRemote5),
                                                     typeof(OptimizedRoutingMainRemote6),
                                                     typeof(OptimizedRoutingMainRemote7),
                                                     typeof(OptimizedRoutingMainRemote8),
                                                     typeof(OptimizedRoutingMainRemote9),
                                                     typeof(OptimizedRoutingMainRemote10),
                                                     typeof(OptimizedRoutingMainRemote11),
                                                     typeof(OptimizedRoutingMainRemote12),
                                                     typeof(OptimizedRoutingMainRemote13),
                                                     typeof(OptimizedRoutingMainRemote14),
                                                     typeof(OptimizedRoutingMainRemote15),
                                                     typeof(OptimizedRoutingMainRemote16)
                                                 };

        /// <summary>
        /// Screens for the wizard's Branch #1 to #5 nodes, indexed by branch number minus one in
        /// navbarNodes.
        /// </summary>
        private static Type[] branch_types = new[]{
                                                     typeof(OptimizedRoutingSOLRELORBranch1),
                                                     typeof(OptimizedRoutingSOLRELORBranch2),
                                                     typeof(OptimizedRoutingSOLRELORBranch3),
                                                     typeof(OptimizedRoutingSOLRELORBranch4),
                                                     typeof(OptimizedRoutingSOLRELORBranch5)
                                                 };

		#region ElementAdder class

		/// <summary>
		/// Adds at most one child node per array element to an item node: the first position that
		/// VisitElements reports. Later positions are ignored.
		/// </summary>
		private class VisitElementAdder
		{
			private readonly ScreenTreeNode _parent;
			private readonly ScreenItemMap _screens;
            private readonly ElementMetadata _em;
			/// <summary>
			/// Null until the first callback. Its value then marks the element as handled, so it
			/// stays set even when the node is not attached.
			/// </summary>
			private ScreenTreeNode _node;

			/// <summary>
			/// The parameters dm and cm are not stored; the class ID is reached through the item's
			/// Owner in addSingle.
			/// </summary>
			public VisitElementAdder(ScreenTreeNode itemNode,
				ScreenItemMap screensByItem,
				DatabaseMetadata dm, ClassMetadata cm,
                ItemMetadata im, ElementMetadata em)
			{
				_parent = itemNode;
				_screens = screensByItem;
				_em = em;
				// Visiting happens inside the constructor and calls addSingle for each element
				// position within the dimensions that GetActualDimensions returns. By the time the
				// new expression returns, any child node has been attached.
				em.ID.VisitElements(
					new VisitElementCallback(addSingle),
					im,
					im.GetActualDimensions(1, 1, 1));
			}

			/// <summary>
			/// The four indices are the coordinates of the visited position; together with the
			/// class and item IDs they form the lookup key.
			/// </summary>
			private void addSingle(ItemMetadata owner, int e1, int e2, int e3, int e4)
			{
				// Only the first callback builds a node. Without this check, every array position
				// would add its own child.
				if (_node == null)
				{
					// The key carries the indices of the first visited position, so the screen
					// lookup is made for that position only.
					Key ekey = new Key(owner.Owner.ID, owner.ID,
						e1, e2, e3, e4);
					_node = new ScreenTreeNode(
						string.Format("{0}.{1} {2}", owner.ID, _em.ID, _em.Name),
						_screens[ekey], ekey);
					// Only elements with a mapped screen become children. An unmapped one is
					// traced and left out of the tree, even though testScreen has given it
					// DummyScreen.
					if (testScreen(_node))
					{
						_parent.Nodes.Add(_node);
						// The item node takes this element's screen only if it has none yet. A
						// screen already set by a Bit element, or by an earlier array element, is
						// kept.
						if (_parent.Screen == null)
							_parent.Screen = _node.Screen;
					}
				}
			}
		}
		#endregion
	}
}
