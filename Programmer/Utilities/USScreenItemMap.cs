/*
 * Builds a ScreenItemMap by constructing one instance of each screen and adding it in a fixed
 * sequence, then registering explicit key-to-type entries at the end. The only input is
 * metadata.Version.Major, which is compared against 2818 and 2822 to choose between alternative
 * screen sets. At 2822 and above, the trunk call-processing, ringing-stations and DNIS screens
 * switch to their _8x types, and the SIP DNS trunk card screen plus the key (25, 2) entry are
 * added. At 2818 and above, the ECS2 routing set replaces the older one. Nothing is kept between
 * calls: each call returns a new map filled with new screen objects.
 */
using System;
using Programmer.Controls;
using Programmer.Screens2;
using Programmer.Screens5;
using Pelbetro.Programming;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Utilities {
    /// <summary>
    /// Holds only the static factory below, and the sealed modifier together with the private
    /// constructor means no instance of it can exist.
    /// </summary>
    public sealed class USScreenItemMap {
        /// <summary>
        /// Private so that callers go through the static BuildMap rather than constructing this
        /// holder class.
        /// </summary>
        private USScreenItemMap() {}

        /// <summary>
        /// Requires a non-null metadata whose Version is set, because Version.Major is read at the
        /// first branch. A null argument fails there after many screens have already been added,
        /// and since the map is never returned in that case the partial contents are simply
        /// dropped.
        /// </summary>
        public static ScreenItemMap BuildMap(DatabaseMetadata metadata) {
    		// A fresh map is created on every call, so changes one caller makes to the returned
    		// map do not reach maps built by later calls.
    		var map	= new ScreenItemMap();
            // Names qualified with Programmer.Screens2 bind to that namespace directly, whatever
            // types the other using directives bring into scope.
            map.Add(new Programmer.Screens2.SystemMainScreen());
            map.Add(new PortMasterScreen());
            map.Add(new Port09Screen());
            map.Add(new Programmer.Screens2.SystemFeaturesScreen());
            map.Add(new E911Screen());
            // HelpScreen is constructed and added here and again further down the list, each time
            // as a separate instance; how the repeat is handled is up to ScreenItemMap.Add.
            map.Add(new HelpScreen());
    		map.Add(new NetworkIPCampusScreen());
    		map.Add(new NetworkIPCampusRemoteScreen());
            map.Add(new NetworkCampusScreen        ());
            map.Add(new NetworkCampusClockPriScreen());
            map.Add(new NetworkCampusErrDispStationScreen());
            map.Add(new NetworkCampusLinkDiscDetectTimerScreen());

            map.Add(new SystemVMAAIntegStationHuntGrpScreen());
            map.Add(new SystemVMAAPacketCodesScreen());

    		map.Add(new MailBoxDataScreen());

            map.Add(new SystemCOOptionsScreen());
    		map.Add(new SystemTextMsgListScreen());
    		map.Add(new Programmer.Screens2.SystemSpeedDialListScreen());

    		map.Add(new SystemDiagnosticsScreen());
    		map.Add(new Programmer.Screens2.SystemVSSRecordTimeScreen());
    		map.Add(new SystemAutoCOAnswerDayScreen());
    		map.Add(new Programmer.Screens2.SystemPortsScreen());
    		map.Add(new SystemTimerParamScreen());
    		map.Add(new Programmer.Screens2.SystemAutoRepeatDialScreen());
    		map.Add(new SystemMiscRelayTimerScreen());
            map.Add(new Programmer.Screens2.SystemRemoteCOFwdScreen());
            map.Add(new CIDANIDNISNameNumberDispScreen());

    		map.Add(new SystemSchedDataBackupScreen());
    		map.Add(new AttendantDefinition0115Screen());
    		map.Add(new SystemOthersScreen());
            map.Add(new Programmer.Screens2.KeyPatternScreen());
    		map.Add(new StationICONAttendantScreen());
            map.Add(new Programmer.Screens2.StationOutDialCOScreen());
            map.Add(new Programmer.Screens2.StationGroupScreen());
            map.Add(new Programmer.Screens2.StationRestrictionScreen());
            map.Add(new Programmer.Screens2.StationDisplayScreen());
            map.Add(new Programmer.Screens2.StationAttendantScreen());
            map.Add(new SystemTrueAttendantPositionScreen());
            map.Add(new Programmer.Screens2.StationSLTScreen());
            map.Add(new Programmer.Screens2.SystemSLTFeaturesScreen());

            map.Add(new StationVeldenexScreen());
            map.Add(new VeldenexBSAttritionScreen());
            map.Add(new VeldenexBaseStationScreen());
            map.Add(new VeldenexTenantKeyPatternNoScreen());
            map.Add(new Veldenex_33TemplateMasterScreen());

            map.Add(new Programmer.Screens2.StationDoorPhoneScreen());
            map.Add(new StationDoorPhoneRingingPortScreen());

            map.Add(new StationParamScreen());
            // Second HelpScreen addition, again a new instance rather than a reuse of the earlier
            // one.
            map.Add(new HelpScreen());
            map.Add(new Programmer.Screens2.StationFeatureAccessScreen());
            map.Add(new Programmer.Screens2.StationSpeedDialMasterScreen());
            map.Add(new StationTextMsgMasterScreen());
            map.Add(new Programmer.Screens2.StationOutCOLineGrpMasterScreen());
            map.Add(new Programmer.Screens2.StationQueuingScreen());
            map.Add(new Programmer.Screens2.StationCallFwdScreen());
            map.Add(new StationOptimizedScreen());
            map.Add(new StationNetworkScreen());
            map.Add(new Programmer.Screens2.StationSettingsScreen());
            map.Add(new Programmer.Screens2.StationOffHookParamScreen());

            map.Add(new Programmer.Screens2.TrunkIdScreen());
            map.Add(new TrunkISDNScreen());
            map.Add(new ISDNBChannelAssignMasterScreen());
    		map.Add(new TrunkNetworkEMTieLinesScreen());
    		map.Add(new TrunkGroup29AttributeScreen());
    		map.Add(new TrunkGroupAccessScreen());
    		map.Add(new TrunkGroupMembershipScreen());
    		map.Add(new TrunkGroup29FeaturesScreen());
    		map.Add(new TrunkGroup29RingingScreen());
    		map.Add(new Programmer.Screens2.TrunkLineParamDialScreen());
    		map.Add(new Programmer.Screens2.TrunkLineParamTimeScreen());
    		map.Add(new Programmer.Screens2.TrunkLineParameterScreen());
    		map.Add(new Programmer.Screens2.TrunkRestrictionAttrScreen());
    		map.Add(new Programmer.Screens2.TrunkLineAttrScreen());
            map.Add(new Programmer.Screens2.TrunkRingingParameterScreen());
    		map.Add(new Programmer.Screens2.TrunkAutoAnswerScreen());
    		map.Add(new TrunkOthersScreen());
    		map.Add(new Programmer.Screens2.SystemIncomingCallFeaturesScreen());
    		map.Add(new TrunkDelayedRingingStationScreen());
    		map.Add(new Programmer.Screens2.SystemCallCoverageScreen());
    		map.Add(new Programmer.Screens2.SystemDISAScreen());
    		map.Add(new DNISFeaturesScreen());
            map.Add(new Programmer.Screens2.COIncomingDIDMasterScreen());
            map.Add(new COIncomingANIMasterScreen());
            // Picks one screen per pair, never both: Major 2822 adds the three _8x screens, while
            // 2821 adds TrunkCallProcessingScreen, TrunkRingingStationsMasterScreen and
            // COIncomingDNISMasterScreen instead. Each branch adds exactly three screens, so
            // anything that relies on the surrounding order sees the same count either way.
            if (metadata.Version.Major >= 2822) {
                map.Add(new TrunkCallProcessing_8xScreen());
                map.Add(new TrunkRingingStationsMaster_8xScreen());
                map.Add(new COIncomingDNISMaster_8xScreen());                
            }
            else {
        		map.Add(new Programmer.Screens2.TrunkCallProcessingScreen());
                map.Add(new TrunkRingingStationsMasterScreen());
        		map.Add(new Programmer.Screens2.COIncomingDNISMasterScreen());                
            }
    		
            map.Add(new SystemUCDScreen());
    		map.Add(new COIncomingUCDHuntGrpScreen());
    		map.Add(new COIncomingUCDStationHuntGrpScreen());
    		map.Add(new COIncomingPagingGroupScreen());
    		map.Add(new COIncomingPagingGroupMiscScreen());

    		// Third HelpScreen addition in the sequence.
    		map.Add(new HelpScreen());
    		map.Add(new COIncomingTextMsgGroupScreen());

    		map.Add(new AcdSystemGeneralScreen());
    		map.Add(new AcdSystemGroupPriorityRingingScreen());
    		map.Add(new AcdSystemMsgRecordTimeScreen());
    		map.Add(new AcdCallSequenceMasterScreen());
    		map.Add(new AcdGroupDataGeneralScreen());
    		map.Add(new AcdGroupExpansionDayNiteScreen());
    		map.Add(new AcdGroupDataRelayNumberScreen());
    		map.Add(new AcdGroupQueLevelEmergCallRecScreen());
    		map.Add(new AcdGroupDataPriorityTimerScreen());
    		map.Add(new AcdGroupDataPriorityLevelScreen());
    		// These three ACD agent COS entries are constructed from class names without the
    		// Screen suffix; they are added the same way as every other screen.
    		map.Add(new AcdAgentCOSGeneral());
    		map.Add(new AcdAgentCOSFeatures());
    		map.Add(new AcdAgentCOSOthers());
    		map.Add(new AcdSupervisorScreen());
    		map.Add(new Programmer.Screens2.AcdStationCOSScreen());
    		map.Add(new Programmer.Screens2.AcdTrunkGroupNoScreen());
    		map.Add(new Programmer.Screens2.SystemOutgoingCallFeaturesScreen());
    		map.Add(new Programmer.Screens2.SystemForcedAccountCodeScreen());
    		map.Add(new SystemTollEmergencyDialScreen());
    		map.Add(new Programmer.Screens2.SystemSMDRScreen());
    		map.Add(new TollRestrictionSMDRTableScreen());
            map.Add(new TollRestrictionTableMasterScreen());
            map.Add(new TollRestrictionPreDial0604MasterScreen());
            map.Add(new Programmer.Screens2.TollRestrictionListScreen());
            map.Add(new TollRestrictionEqualAccessMasterScreen());

            // A lower threshold than the trunk check at 2822, so the two checks can disagree. For
            // example, Major 2820 gets the ECS2 routing screens here but the non-_8x trunk and
            // DNIS screens above. Both branches add OptimizedRoutingFlowScreen and
            // OptimizedRoutingTimeZoneScreen. Only this branch adds StationSoftDSSGridScreen, and
            // only the else branch adds OptimizedAddOfficeCodePrefixInfoScreen.
            if (metadata.Version.Major >= 2818) {
        		map.Add(new OptimizedRoutingFlowScreen());
                map.Add(new OptimizedRoutingAreaCodeMasterECS2Screen());
                map.Add(new OptimizedRouting10DigitMasterECS2Screen());
                map.Add(new OptimizedRoutingAddDelete10DigitECS2Screen());
                map.Add(new OptimizedGeneralOfficeCodeMasterECS2Screen());
                map.Add(new OptimizedRoutingAddDelete7DigitECS2Screen());
                map.Add(new OptimizedSpecificByPassMasterECS2Screen());
        		map.Add(new OptimizedRoutingGeneralECS2Screen());
        		map.Add(new OptimizedRoutingTimeZoneScreen());
                map.Add(new StationSoftDSSGridScreen());
            }
            else {
        		map.Add(new OptimizedRoutingFlowScreen());
        		// The older routing set adds its office-code and add/delete screens in a different
        		// order from the ECS2 set, where the 10-digit screens come before the office-code
        		// master.
        		map.Add(new OptimizedRoutingAreaCodeMasterScreen());
        		map.Add(new OptimizedGeneralOfficeCodeMasterScreen());
        		map.Add(new OptimizedRoutingAddDelete7DigitScreen());
        		map.Add(new OptimizedRoutingAddDelete10DigitScreen());
        		map.Add(new OptimizedSpecificByPassMasterScreen());
        		map.Add(new OptimizedRoutingGeneralScreen());
        		map.Add(new OptimizedRoutingTimeZoneScreen());
        		map.Add(new OptimizedAddOfficeCodePrefixInfoScreen());
            }

    		map.Add(new SystemNetworkScreen());
    		map.Add(new NetworkConversionTblScreen());
    		map.Add(new NetworkInternalTableScreen());
    		map.Add(new NetworkFeatAccessTblScreen());
    		map.Add(new NetworkExternalTableMasterScreen());
    		map.Add(new NetworkRouteAdvTblScreen());

    		map.Add(new NetworkIPDeviceHandlersScreen());
            map.Add(new NetworkIPNetCardURLsScreen());
            map.Add(new NetworkCampusRemoteCardScreen());
            map.Add(new NetworkCardIPCampusScreen());
    		map.Add(new GeneralSettingsForRemoteScreen());
    		map.Add(new ForcedAccountCode37Screen());
    		map.Add(new CongestionControl38Screen());
            map.Add(new IPBlockFile1SystemConfigScreen());
            // Three separate MBU settings screen types are added one after another, each as its
            // own instance.
            map.Add(new IP1_02_02_MBUSettings1());
            map.Add(new IP1_02_02_MBUSettings2());
            map.Add(new IP1_02_02_MBUSettings3());
            map.Add(new IPBlockFile1SignalProtocolSettingsScreen());
            map.Add(new IPBlockFile1SignalProtocolSettingsPrefixScreen());
            map.Add(new IPBlockFile1SignalProtocolSettingsDomainScreen());
            map.Add(new IPBlockFile1TrunkConfigScreen());
            map.Add(new IPBlockFile1StationConfigScreen());
            map.Add(new IPBlockFile1MaintenanceSettingsScreen());
            map.Add(new IPBlockFile1IPCampusSettingsScreen());
            map.Add(new IPBlockFile1CompressionSettingsScreen());
            map.Add(new IPBlockFile1Compression2ndSettingsScreen());
            map.Add(new IPBlockFile1SIPVTrunkMasterScreen());
            // Has no else branch. Below 2822 the SIP DNS trunk card screen is left out entirely
            // rather than replaced, so it is the one place where the two versions differ in the
            // number of screens added.
            if (metadata.Version.Major >= 2822) {
                map.Add(new IPBlockFile1SIP_DNSVTrunkCardScreen());                
            }
            map.Add(new CBBlockFile1NetworkConfigScreen());
            map.Add(new CBBlockFile1NetworkSettingsScreen());
            map.Add(new CBBlockFile1NetworkSettings2Screen());
            map.Add(new CBBlockFile1SerialPortConfigScreen());
            map.Add(new CBBlockFile1ErrorLoggingScreen());
            map.Add(new CBBlockFile1PCProgConnSettingsScreen());
            map.Add(new CBBlockFile1DatabaseStorageScreen());
            map.Add(new CBBlockFile1HealthCheckTimeScreen());
            map.Add(new CBBlockFile1DHCPServerMasterScreen());
            // Programmer.Screens5 is the only namespace written out in full here, and the
            // qualification fixes the type to that namespace.
            map.Add(new Programmer.Screens5.IPFile1LogFilterDebugScreen());
            map.Add(new TFDProxyScreen());
            map.Add(new TFDUrlPropertiesScreen());
            map.Add(new TFDMainScreen());    

            map.Add(new Class39StationLabelKeyNameMasterScreen());
            map.Add(new StationClass41_Items1_2_Screen());
            map.Add(new StationClass41GroupAssignmentScreen());
            map.Add(new StationClass41_Item3Screen());
            map.Add(new StationClass41_Item3_2Screen());
            map.Add(new StationICONMasterScreen());
            map.Add(new Class42ProxyScreen());
            map.Add(new Class42UrlPropertiesScreen());
            map.Add(new Class42WebGroupScreen());

            map.Add(new CBBlockFile1CongestionLevelMasterScreen());

            map.Add(new Programmer.Screens2.StationTrunkGroupNumberingScreen());
            map.Add(new Programmer.Screens2.ParkHuntPageNumberingScreen());
            map.Add(new Programmer.Screens2.FeatNtwkAcdGrpNumberingScreen());
            map.Add(new Programmer.Screens2.StationIdScreen());
            map.Add(new PortDefinitionVeldenexMasterScreen());

            // The Add(Key, Type) overload registers a screen type against a key rather than a
            // constructed instance. The key (25, 2) is only registered at Major 2822 and above,
            // and it points to the same _8x DNIS type added by the first version branch. Below
            // 2822 no explicit entry for (25, 2) is made.
            if (metadata.Version.Major >= 2822) {
                map.Add(new Key(25, 2), typeof(COIncomingDNISMaster_8xScreen));
            }
            // These port keys bind explicitly to the Screens2 types, giving a fixed type for each
            // key independent of the instances added earlier.
            map.Add(new Key(1, 3), typeof(Programmer.Screens2.PortMasterScreen));
            map.Add(new Key(1, 9), typeof(Programmer.Screens2.Port09Screen));
            map.Add(new Key(1, 11), typeof(Programmer.Screens2.Port11Screen));
            map.Add(new Key(1, 13), typeof(Programmer.Screens2.Port13Screen));
            map.Add(new Key(10, 2), typeof(Programmer.Screens2.StationIdScreen));
            // Two different keys, (11, 2) and (11, 8), resolve to TrunkIdScreen, so one screen
            // type is reachable from more than one key.
            map.Add(new Key(11, 2), typeof(Programmer.Screens2.TrunkIdScreen));
            map.Add(new Key(11, 8), typeof(Programmer.Screens2.TrunkIdScreen));
            // Four-part keys that differ only in the third value (6, 31 and 126) all map to the
            // same paging-group misc screen type. This is a third form of key next to the two-part
            // ones above.
            map.Add(new Key(8, 4, 6, 0), typeof(Programmer.Screens2.COIncomingPagingGroupMiscScreen));
            map.Add(new Key(8, 4, 31, 0), typeof(Programmer.Screens2.COIncomingPagingGroupMiscScreen));
            map.Add(new Key(8, 4, 126, 0), typeof(Programmer.Screens2.COIncomingPagingGroupMiscScreen));
            // Returns the filled map. Its contents depend only on Version.Major, so two calls with
            // the same major version produce the same sequence of additions.
            return map;
        }
    }
}
