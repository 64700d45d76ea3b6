/*
 * Chooses and fills the table of editing screens for a programming database, based on the country
 * stored in the database metadata. BuildMap holds the whole flow: it creates one ScreenItemMap,
 * runs exactly one of two long, fixed sequences of Add calls, and returns that map. Each sequence
 * has two phases. First it adds one newly constructed instance per screen type, then a short tail
 * binds a Key to a screen type, and that tail mostly names types from the first phase. The class
 * declares no fields, so it keeps no state of its own between calls.
 */
using System;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Utilities
{
    /// <summary>
    /// Holds only a static builder. It is sealed and its constructor is private, so it is never
    /// instantiated or subclassed.
    /// </summary>
    public sealed class JaltetraScreenItemMap
    {
        /// <summary>
        /// The private constructor keeps callers from creating instances; use BuildMap instead.
        /// </summary>
        JaltetraScreenItemMap(){}

        /// <summary>
        /// Builds a new map on every call, filled with screen instances that are also created new,
        /// so callers never share a map with each other. The metadata and its Version must not be
        /// null, because the country is read from them before anything is added.
        /// </summary>
        public static ScreenItemMap BuildMap( DatabaseMetadata metadata )
        {
            // The map starts empty. Every entry below is added to this one instance, which is
            // returned at the end.
            ScreenItemMap map = new ScreenItemMap();

            // Only an exact match on EnglishUnitedStates takes this branch. Every other country
            // code, including ones added to CountryCode later, falls through to the else branch
            // and its screen set. Adding a country that needs the first set means changing this
            // test.
            if( metadata.Version.Country == CountryCode.EnglishUnitedStates )
            {
                // This branch draws its screens mainly from the Screens1 and Screens2 namespaces.
                // The other branch relies mainly on Screens5. Screens that share a name across
                // namespaces, such as SystemMainScreen, are different types.
                map.Add( new Programmer.Screens2.SystemMainScreen() );
                // Each Add in this list constructs its screen with no arguments at the moment the
                // map is built. Any work those constructors do therefore runs on every BuildMap
                // call, once for each screen in the chosen branch, even if the caller later shows
                // only a few of them.
                map.Add( new Programmer.Screens2.PortMasterScreen() );
                // Port09Screen, Port11Screen, Port13Screen and AttendantDefinition0115Screen are
                // the same Screens2 types that the other branch adds near its top. A change to any
                // of these four classes reaches both country sets.
                map.Add( new Programmer.Screens2.Port09Screen() );
                map.Add( new Programmer.Screens2.Port11Screen() );
                map.Add( new Programmer.Screens2.Port13Screen() );
                map.Add( new Programmer.Screens2.AttendantDefinition0115Screen() );
                // ISDNInterface0116Screen is registered only in this branch. The other country set
                // has no entry for this type.
                map.Add( new Programmer.Screens2.ISDNInterface0116Screen() );
                // These three screen types appear again further down this list. Keep that in mind
                // when adding or removing one of them, so the two entries stay in step.
                map.Add( new Programmer.Screens2.NoTemplate_14MasterScreen() );
                map.Add( new Programmer.Screens2.NoTemplate_15MasterScreen() );
                map.Add( new Programmer.Screens2.NoTemplate_16MasterScreen() );
                // The Screens1 run that starts here holds most of this branch's grid and class
                // screens. Only a few of them, such as JaltetraGrid424Screen,
                // JaltetraGrid464Screen and the JaltetraClass4Item73 pair, are also registered in
                // the other branch. The rest exist only in this set.
                map.Add( new Programmer.Screens1.JaltetraClass2116Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass22667Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass26997Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid218Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid219Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item20MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item21MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid222Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid223Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item24MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid227Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item33Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid233Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid234Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid235Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid236Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid237Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid238Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid239Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid240Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid268Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid271Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid272Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid273Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item74MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid275Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid276Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid277Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item78MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid280Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid287Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid290Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid292Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid293Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item93MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid295Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass2Item98Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4132Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass43366Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid402Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid404Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid406Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid407Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid408Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid410Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid411Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid412Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid413Screen() );
                // JaltetraGrid424Screen is shared. The other branch adds this same Screens1 type
                // among its system screens, after SystemMultipleCallsSettingScreen.
                map.Add( new Programmer.Screens1.JaltetraGrid424Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item26Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid426Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid459Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid460Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid461Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid462Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid463Screen() );
                // JaltetraGrid464Screen is shared too. The other branch places it among its
                // Screens5 station screens, right after StationAttendantScreen.
                map.Add( new Programmer.Screens1.JaltetraGrid464Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid467Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid468Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item70Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item70_2Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item71Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid471Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item72Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid472Screen() );
                // The JaltetraClass4Item73_1Screen and JaltetraClass4Item73_2Screen pair is added
                // in both branches, and in the same relative order, _1 before _2.
                map.Add( new Programmer.Screens1.JaltetraClass4Item73_1Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item73_2Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid473Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item75Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid475Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item76Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid476Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid477Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item79Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid479Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid480Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid481Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid482Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid483Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid484Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid485Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass4Item86Screen() );
                // This is a Screens2 type. The other branch registers the Screens5 type of the
                // same name instead.
                map.Add( new Programmer.Screens2.SystemSpeedDialListScreen() );
                // In this branch TollRestrictionTableMasterScreen is the only toll-restriction
                // screen. The pre-dial, routing and list screens that go with it in the other set
                // are not added here.
                map.Add( new Programmer.Screens2.TollRestrictionTableMasterScreen() );
                // The JaltetraGrid6xx, 7xx and 801 screens from here on are registered only in
                // this branch. None of them appears in the other country set.
                map.Add( new Programmer.Screens1.JaltetraGrid602Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid603Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid604Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid605Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid606Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid607Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass6Item8Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid608Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid613Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid701Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid702Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid703Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid704Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid705Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid706Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid801Screen() );
                map.Add( new Programmer.Screens2.COIncomingUCDStationHuntGrpScreen() );
                // COIncomingPagingGroupMiscScreen is also the target of the two four-part keys at
                // the end of this branch. Removing this instance would leave those keys naming a
                // type that is no longer in this branch's set of screens.
                map.Add( new Programmer.Screens2.COIncomingPagingGroupScreen() );
                map.Add( new Programmer.Screens2.COIncomingPagingGroupMiscScreen() );
                // JaltetraClass8Item5Screen and JaltetraGrid806_1_3Screen are shared with the
                // other branch. JaltetraGrid806Screen and JaltetraGrid806MiscScreen, added between
                // them here, are registered only in this branch.
                map.Add( new Programmer.Screens1.JaltetraClass8Item5Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid806Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid806MiscScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid806_1_3Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass957Screen() );
                // The night and day DID screens are Screens1 types used only here. The DID master
                // that follows them is a Screens2 type.
                map.Add( new Programmer.Screens1.COIncomingDIDNightScreen() );
                map.Add( new Programmer.Screens1.COIncomingDIDDayScreen() );
                // This is the Screens2 COIncomingDIDMasterScreen. The other branch adds the
                // Screens5 class of the same name, so the two sets hold unrelated types despite
                // the matching name.
                map.Add( new Programmer.Screens2.COIncomingDIDMasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraClass9Item02MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraClass9Item4MasterScreen() );
                // Station1Screen is the type that Key(10, 2) names at the end of this branch. If
                // this class is renamed or this Add is removed, that key entry has to change with
                // it.
                map.Add( new Programmer.Screens1.Station1Screen() );
                map.Add( new Programmer.Screens1.Station2Screen() );
                map.Add( new Programmer.Screens1.Station3Screen() );
                map.Add( new Programmer.Screens1.Station4Screen() );
                map.Add( new Programmer.Screens1.Station5Screen() );
                map.Add( new Programmer.Screens1.Station6Screen() );
                map.Add( new Programmer.Screens1.Station7Screen() );
                map.Add( new Programmer.Screens1.Station8Screen() );
                // Station27Screen sits between Station8Screen and Station9Screen. It is the only
                // station screen in this run that the other branch also registers.
                map.Add( new Programmer.Screens1.Station27Screen() );
                map.Add( new Programmer.Screens1.Station9Screen() );
                map.Add( new Programmer.Screens1.Station10Screen() );
                map.Add( new Programmer.Screens1.Station11Screen() );
                map.Add( new Programmer.Screens1.Station12Screen() );
                map.Add( new Programmer.Screens1.Station13Screen() );
                map.Add( new Programmer.Screens1.Station14Screen() );
                map.Add( new Programmer.Screens1.Station15Screen() );
                map.Add( new Programmer.Screens1.Station16Screen() );
                map.Add( new Programmer.Screens1.Station17Screen() );
                map.Add( new Programmer.Screens1.Station29MasterScreen() );
                // None of the Screens1 TrunkN screens in this run is registered in the other
                // branch. That branch uses Screens5 trunk screens such as TrunkIdScreen instead.
                // Trunk46Screen is placed between Trunk8Screen and Trunk9Screen, just as
                // Station27Screen is placed in the station run.
                map.Add( new Programmer.Screens1.Trunk1Screen() );
                map.Add( new Programmer.Screens1.Trunk2Screen() );
                map.Add( new Programmer.Screens1.Trunk3Screen() );
                map.Add( new Programmer.Screens1.Trunk4Screen() );
                map.Add( new Programmer.Screens1.Trunk5Screen() );
                map.Add( new Programmer.Screens1.Trunk6Screen() );
                map.Add( new Programmer.Screens1.Trunk7Screen() );
                map.Add( new Programmer.Screens1.Trunk8Screen() );
                map.Add( new Programmer.Screens1.Trunk46Screen() );
                map.Add( new Programmer.Screens1.Trunk9Screen() );
                map.Add( new Programmer.Screens1.Trunk10Screen() );
                map.Add( new Programmer.Screens1.Trunk11Screen() );
                map.Add( new Programmer.Screens1.Trunk12Screen() );
                map.Add( new Programmer.Screens1.Trunk13Screen() );
                map.Add( new Programmer.Screens1.Trunk14Screen() );
                map.Add( new Programmer.Screens1.Trunk15Screen() );
                // The ringing-stations, delayed-ringing and group-access trunk screens here are
                // Screens1 types that the other branch also adds. Changes to them affect both
                // sets.
                map.Add( new Programmer.Screens1.JaltetraTrunkRingingStationsMasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraTrunkDelayedRingingStationScreen() );
                map.Add( new Programmer.Screens1.JaltetraTrunkGroupAccessScreen() );
                map.Add( new Programmer.Screens1.JaltetraTrunkClass11Item77Screen() );
                // JaltetraTrunkClass11Item78Screen is registered only in this branch. Its
                // neighbour JaltetraTrunkClass11Item77Screen is shared with the other set.
                map.Add( new Programmer.Screens1.JaltetraTrunkClass11Item78Screen() );
                // This is the Screens2 StationSpeedDialMasterScreen. The other branch uses the
                // Screens5 type of the same name.
                map.Add( new Programmer.Screens2.StationSpeedDialMasterScreen() );
                // Each of these three calls constructs a fresh object. That object is separate
                // from the instance created for the same type near the top of this branch, so two
                // distinct objects of each type are passed to Add.
                map.Add( new Programmer.Screens2.NoTemplate_14MasterScreen() );
                map.Add( new Programmer.Screens2.NoTemplate_15MasterScreen() );
                map.Add( new Programmer.Screens2.NoTemplate_16MasterScreen() );
                // None of the ACD screens from here through AcdTrunkGroupNoScreen is registered in
                // the other branch. All of them are Screens2 types, apart from
                // StationClass22Screen, which comes from Screens1.
                map.Add( new Programmer.Screens2.AcdSystemGeneralScreen() );
                map.Add( new Programmer.Screens2.AcdSystemGroupPriorityRingingScreen() );
                map.Add( new Programmer.Screens2.AcdSystemMsgRecordTimeScreen() );
                map.Add( new Programmer.Screens2.AcdCallSequenceMasterScreen() );
                map.Add( new Programmer.Screens2.AcdGroupDataGeneralScreen() );
                map.Add( new Programmer.Screens2.AcdGroupExpansionDayNiteScreen() );
                map.Add( new Programmer.Screens2.AcdGroupDataRelayNumberScreen() );
                map.Add( new Programmer.Screens2.AcdGroupQueLevelEmergCallRecScreen() );
                map.Add( new Programmer.Screens2.AcdGroupDataPriorityTimerScreen() );
                map.Add( new Programmer.Screens2.AcdGroupDataPriorityLevelScreen() );
                map.Add( new Programmer.Screens2.AcdAgentCOSGeneral() );
                map.Add( new Programmer.Screens2.AcdAgentCOSFeatures() );
                map.Add( new Programmer.Screens2.Class20Item9() );
                map.Add( new Programmer.Screens2.AcdAgentCOSOthers() );
                map.Add( new Programmer.Screens2.AcdSupervisorScreen() );
                map.Add( new Programmer.Screens1.StationClass22Screen() );
                map.Add( new Programmer.Screens2.AcdTrunkGroupNoScreen() );
                map.Add( new Programmer.Screens2.Veldenex_Jaltetra24TemplateMasterScreen() );
                map.Add( new Programmer.Screens1.DCLGrpDisplayScreen() );
                map.Add( new Programmer.Screens1.JaltetraClass25ItemsScreen() );
                // This is the Screens1 COIncomingDNISMasterScreen. The other branch registers the
                // Screens5 class of the same name instead.
                map.Add( new Programmer.Screens1.COIncomingDNISMasterScreen() );
                // JaltetraGrid2507Screen and JaltetraGrid2513Screen are shared Screens1 types. The
                // other branch adds both, in the same order, after its DNIS screens.
                map.Add( new Programmer.Screens1.JaltetraGrid2507Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2513Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass25Item4MasterScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2601Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2602Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2603Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2604Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2605Screen() );
                map.Add( new Programmer.Screens1.JaltetraClass27ItemsScreen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2705Screen() );
                map.Add( new Programmer.Screens1.JaltetraGrid2708Screen() );
                // The network campus screens, which mix Screens1 and Screens2 types, are added
                // only in this branch. The other set has NetworkingMainScreen but no campus
                // screens.
                map.Add( new Programmer.Screens1.JaltetraNetworkCampusScreen() );
                map.Add( new Programmer.Screens2.NetworkCampusRemoteCardScreen() );
                map.Add( new Programmer.Screens2.NetworkCampusErrDispStationScreen() );
                map.Add( new Programmer.Screens1.JaltetraNetworkCampusLinkDiscDetectTimerScreen() );
                map.Add( new Programmer.Screens2.NetworkCardIPCampusScreen() );
                // These IP block screens are mostly Screens2 types, with
                // IPBlockFile1IP060107Screen taken from Screens1. None of them is shared, because
                // the other branch configures IP through its own Screens5 IPFile1 screens.
                map.Add( new Programmer.Screens2.IPBlockFile1SystemConfigScreen() );
                map.Add( new Programmer.Screens2.IP1_02_02_MBUSettings1() );
                map.Add( new Programmer.Screens2.IP1_02_02_MBUSettings2() );
                map.Add( new Programmer.Screens2.IP1_02_02_MBUSettings3() );
                map.Add( new Programmer.Screens2.IPBlockFile1IPCampusSettingsScreen() );
                map.Add( new Programmer.Screens2.IPBlockFile1MaintenanceSettingsScreen() );
                map.Add( new Programmer.Screens2.IPBlockFile1StationConfigScreen() );
                map.Add( new Programmer.Screens1.IPBlockFile1IP060107Screen() );
                map.Add( new Programmer.Screens2.CBBlockFile1NetworkConfigScreen() );
                map.Add( new Programmer.Screens2.CBBlockFile1NetworkSettingsScreen() );
                map.Add( new Programmer.Screens2.CBBlockFile1SerialPortConfigScreen() );
                // This branch adds CBBlockFile1DHCPServerScreen here and CBBlockDHCPServerScreen
                // at the end of the list. The other branch adds neither and registers
                // CBBlockFile1DHCPServerMasterScreen instead.
                map.Add( new Programmer.Screens2.CBBlockFile1DHCPServerScreen() );
                // CBBlockFile1ErrorLoggingScreen, CBBlockFile1PCProgConnSettingsScreen and the
                // CBBlockFile1DatabaseStorageScreen two lines below are shared Screens2 types. The
                // other branch adds all three, but not next to each other.
                map.Add( new Programmer.Screens2.CBBlockFile1ErrorLoggingScreen() );
                map.Add( new Programmer.Screens2.CBBlockFile1PCProgConnSettingsScreen() );
                map.Add( new Programmer.Screens2.CBBlockFile1DatabaseStorageScreen() );
                map.Add( new Programmer.Screens2.CBBlockFile1HealthCheckTimeScreen() );
                // This is the last instance-based entry in this branch. Everything after it is a
                // key-to-type entry.
                map.Add( new Programmer.Screens2.CBBlockDHCPServerScreen() );

                // From here on, each entry pairs an explicit Key with a screen type rather than
                // with an instance. This points specific item keys at the screen that should edit
                // them. Every type used here is also added as an instance above, so each target
                // screen is part of this branch's set.
                map.Add( new Key(1, 3), typeof( Programmer.Screens2.PortMasterScreen) );
                map.Add( new Key(1, 9), typeof( Programmer.Screens2.Port09Screen) );
                // Of the four port keys, Key(1, 11) and this one's successor Key(1, 13) name the
                // same types in both branches. Key(1, 3) and Key(1, 9) name different types in the
                // other branch, so a shared behaviour change for all four ports must be checked in
                // both tails.
                map.Add( new Key(1, 11), typeof( Programmer.Screens2.Port11Screen) );
                map.Add( new Key(1, 13), typeof( Programmer.Screens2.Port13Screen) );
                // Key(10, 2) goes to Station1Screen in this branch and to StationIdScreen in the
                // other. Changing one branch does not affect the other.
                map.Add( new Key(10, 2), typeof( Programmer.Screens1.Station1Screen) );
                // These keys have four parts, unlike the two-part keys above. Both point at the
                // same paging-group screen, so more than one key can share a target type. The
                // other branch maps a different four-part key to this same type.
                map.Add( new Key(8, 4, 31, 0), typeof(Programmer.Screens2.COIncomingPagingGroupMiscScreen));
                // The two four-part keys differ only in their third argument. The fourth argument
                // is 0 in both, as it is in the other branch's single four-part key. Key is built
                // in this method with both two and four integer arguments.
                map.Add( new Key(8, 4, 126, 0), typeof(Programmer.Screens2.COIncomingPagingGroupMiscScreen));
            }
            else
            {
                // This set applies to every country other than EnglishUnitedStates. It uses the
                // Screens5 SystemMainScreen, not the Screens2 one used above.
                map.Add(new Programmer.Screens5.SystemMainScreen());
                // This branch uses PortMasterBeginScreen where the other branch uses
                // PortMasterScreen. The explicit entry for Key(1, 3) below follows that choice.
                map.Add(new Programmer.Screens2.PortMasterBeginScreen());
                map.Add(new Programmer.Screens2.Port09Screen());
                map.Add(new Programmer.Screens2.Port11Screen());
                map.Add(new Programmer.Screens2.Port13Screen());
                map.Add(new Programmer.Screens2.AttendantDefinition0115Screen());
                // CBBlockFile1DHCPServerMasterScreen is added this early only in this branch. The
                // other set keeps its DHCP screens in its CB block run near the end.
                map.Add(new Programmer.Screens2.CBBlockFile1DHCPServerMasterScreen());
                map.Add(new Programmer.Screens5.SystemSpeedDialListScreen());
                // SystemTimersScreen is added again further down this list. Keep both entries in
                // step if either one changes.
                map.Add(new Programmer.Screens5.SystemTimersScreen());
                // SystemClockScreen begins a run of Screens5 system screens. The other branch
                // registers no Screens5 type at all, so every Screens5 entry in this list belongs
                // to this country set alone.
                map.Add(new Programmer.Screens5.SystemClockScreen());
                map.Add(new Programmer.Screens5.SystemClockDSTGridScreen());
                map.Add(new Programmer.Screens5.SystemRoomMonitorScreen());
                map.Add(new Programmer.Screens5.SystemDisplayScreen());
                map.Add(new Programmer.Screens5.SystemAdviceOfChargeScreen());
                map.Add(new Programmer.Screens5.SystemMailBoxDataScreen());
                map.Add(new Programmer.Screens5.SystemMailBoxNumberScreen());
                map.Add(new Programmer.Screens5.SystemVoiceMailSettingScreen());
                map.Add(new Programmer.Screens5.SystemCongestionScreen());
                map.Add(new Programmer.Screens5.SystemAttendantScreen());
                map.Add(new Programmer.Screens5.DISAService());
                map.Add(new Programmer.Screens5.DISA1DigitAccessScreen());
                map.Add(new Programmer.Screens5.SystemNumberingMainScreen());
                map.Add(new Programmer.Screens5.StationTrunkGroupNumberingScreen());
                map.Add(new Programmer.Screens5.ParkHuntPageNumberingScreen());
                map.Add(new Programmer.Screens5.FeatNtwkAcdGrpNumberingScreen());
                // This second SystemTimersScreen call constructs a new object, separate from the
                // one added a few lines earlier.
                map.Add(new Programmer.Screens5.SystemTimersScreen());
                // PagingHuntGroup is the Screens5 paging entry. The shared Screens2 paging-group
                // screens follow right after it.
                map.Add(new Programmer.Screens5.PagingHuntGroup());
                // The paging, UCD and Class 8 screens from here on are the same Screens1 and
                // Screens2 types used in the other branch, so changes to those types reach both
                // country sets.
                map.Add(new Programmer.Screens2.COIncomingPagingGroupScreen());
                // This type is also the target of Key(8, 4, 16, 0) in this branch's tail. Keep the
                // two lines together when changing either one.
                map.Add(new Programmer.Screens2.COIncomingPagingGroupMiscScreen());
                // UCDGroupParamScreen is a Screens5 type placed between the shared paging and UCD
                // screens. Only this branch registers it.
                map.Add(new Programmer.Screens5.UCDGroupParamScreen());
                map.Add(new Programmer.Screens2.COIncomingUCDStationHuntGrpScreen());
                map.Add(new Programmer.Screens1.JaltetraClass8Item5Screen());
                map.Add(new Programmer.Screens1.JaltetraGrid806_1_3Screen());
                map.Add(new Programmer.Screens5.Grid08_10Screen());
                map.Add(new Programmer.Screens5.HuntGrpSimultRingingScreen());
                map.Add(new Programmer.Screens5.SystemFeaturesScreen());
                map.Add(new Programmer.Screens5.SystemVSSRecordTimeScreen());
                map.Add(new Programmer.Screens5.SystemAlarmToneSettingScreen());
                map.Add(new Programmer.Screens5.SystemMultipleCallsSettingScreen());
                map.Add(new Programmer.Screens1.JaltetraGrid424Screen());
                map.Add(new Programmer.Screens5.SystemPortsScreen());
                map.Add(new Programmer.Screens5.SystemAutoRepeatDialScreen());
                // CBBlockFile1DatabaseStorageScreen is shared, but here it is placed among the
                // system screens. The other branch keeps it in its CB block run.
                map.Add(new Programmer.Screens2.CBBlockFile1DatabaseStorageScreen());
                map.Add(new Programmer.Screens5.SystemMore());
                // SystemCOOptionsScreen and SystemDiagnosticsScreen are Screens2 types that the
                // other branch does not add. Belonging to Screens2 alone does not mean a screen is
                // shared.
                map.Add(new Programmer.Screens2.SystemCOOptionsScreen());
                map.Add(new Programmer.Screens2.SystemDiagnosticsScreen());
                map.Add(new Programmer.Screens5.SystemRemoteCOFwdScreen());
                map.Add(new Programmer.Screens5.SystemISDNSettingScreen());
                map.Add(new Programmer.Screens5.SystemTieLinesScreen());
                map.Add(new Programmer.Screens5.SystemRelaySensorDoorPhoneScreen());
                map.Add(new Programmer.Screens5.SystemClass4OthersScreen());
                // This is the same JaltetraClass4Item73 pair as in the other branch, kept in the
                // same _1 then _2 order.
                map.Add(new Programmer.Screens1.JaltetraClass4Item73_1Screen());
                map.Add(new Programmer.Screens1.JaltetraClass4Item73_2Screen());
                map.Add(new Programmer.Screens5.SystemErrorDisplayScreen());
                map.Add(new Programmer.Screens5.SystemAutomaticResetScreen());
                map.Add(new Programmer.Screens5.SystemIncomingCallBackScreen());
                map.Add(new Programmer.Screens5.SystemClockingPri04_90Screen());
                map.Add(new Programmer.Screens5.SubSystemClass28OthersScreen());
                map.Add(new Programmer.Screens5.KeyPatternScreen());
                // StationIdScreen is the type that this branch's Key(10, 2) entry names. Removing
                // or renaming it here means changing that key entry too.
                map.Add(new Programmer.Screens5.StationIdScreen());
                map.Add(new Programmer.Screens5.StationOutDialCOScreen());
                map.Add(new Programmer.Screens5.StationICMSpeedDialGrpScreen());
                map.Add(new Programmer.Screens5.StationGroupScreen());
                map.Add(new Programmer.Screens5.StationRestrictionScreen());
                map.Add(new Programmer.Screens5.StationAttendantScreen());
                // JaltetraGrid464Screen is the shared Screens1 type, placed here among the
                // Screens5 station screens.
                map.Add(new Programmer.Screens1.JaltetraGrid464Screen());
                map.Add(new Programmer.Screens5.StationSLTScreen());
                map.Add(new Programmer.Screens5.SystemSLTFeaturesScreen());
                map.Add(new Programmer.Screens5.StationDoorPhoneMasterScreen());
                // Station27Screen is shared with the other branch. The rest of the station screens
                // here come from Screens5.
                map.Add(new Programmer.Screens1.Station27Screen());
                map.Add(new Programmer.Screens5.StationSpeedDialMasterScreen());
                map.Add(new Programmer.Screens5.StationCallFwdScreen());
                map.Add(new Programmer.Screens5.StationMoreScreen());
                map.Add(new Programmer.Screens5.StationFeatureAccessScreen());
                map.Add(new Programmer.Screens5.StationOutCOLineGrpMasterScreen());
                map.Add(new Programmer.Screens5.StationQueuingScreen());
                map.Add(new Programmer.Screens5.StationSettingsScreen());
                map.Add(new Programmer.Screens5.StationOffHookParamScreen());
                map.Add(new Programmer.Screens5.StationOthers1Screen());
                map.Add(new Programmer.Screens5.StationOthers2Screen());
                map.Add(new Programmer.Screens5.StationOthers3Screen());
                map.Add(new Programmer.Screens5.StationOthers4Screen());
                map.Add(new Programmer.Screens5.StationSOLRELORPayLoadMasterScreen());
                map.Add(new Programmer.Screens5.StationTimeDiffDisplayScreen());
                map.Add(new Programmer.Screens5.StationVirtualSetting());
                map.Add(new Programmer.Screens5.StationACRSettingsScreen());
                map.Add(new Programmer.Screens5.StationISDNSpointTandemScreen());
                map.Add(new Programmer.Screens5.StationDIDConversionScreen());
                map.Add(new Programmer.Screens5.StationTrunkCallerNumber());
                map.Add(new Programmer.Screens5.StationIncomingCOLineGroupScreen());
                map.Add(new Programmer.Screens5.SystemIncomingCallFeaturesScreen());
                map.Add(new Programmer.Screens5.TrunkCallProcessingScreen());
                // The ringing-stations and delayed-ringing trunk screens are the shared Screens1
                // types, added in the same order as in the other branch.
                map.Add(new Programmer.Screens1.JaltetraTrunkRingingStationsMasterScreen());
                map.Add(new Programmer.Screens1.JaltetraTrunkDelayedRingingStationScreen());
                map.Add(new Programmer.Screens5.SystemCallCoverageScreen());
                map.Add(new Programmer.Screens5.SystemCallCoverageSettingsScreen());
                map.Add(new Programmer.Screens5.SystemDISAScreen());
                // This is the Screens5 COIncomingDIDMasterScreen, a different class from the
                // Screens2 type of the same name in the other branch.
                map.Add(new Programmer.Screens5.COIncomingDIDMasterScreen());
                map.Add(new Programmer.Screens5.DIDFeaturesScreen());
                map.Add(new Programmer.Screens5.COIncomingDIDItem4MasterScreen());
                // This is the Screens5 COIncomingDNISMasterScreen. The other branch adds the
                // Screens1 class of the same name.
                map.Add(new Programmer.Screens5.COIncomingDNISMasterScreen());
                map.Add(new Programmer.Screens5.CIDFeaturesScreen());
                map.Add(new Programmer.Screens5.COIncomingDNISItem4MasterScreen());
                // JaltetraGrid2507Screen and JaltetraGrid2513Screen are shared. Both branches add
                // them back to back, in this order.
                map.Add(new Programmer.Screens1.JaltetraGrid2507Screen());
                map.Add(new Programmer.Screens1.JaltetraGrid2513Screen());
                map.Add(new Programmer.Screens5.TrunkOthers1Screen());
                map.Add(new Programmer.Screens5.TrunkOthers2Screen());
                map.Add(new Programmer.Screens5.TrunkOthers3Screen());
                map.Add(new Programmer.Screens5.TrunkOthers4Screen());
                // JaltetraTrunkClass11Item77Screen is shared. Unlike the other branch, this one
                // does not add JaltetraTrunkClass11Item78Screen.
                map.Add(new Programmer.Screens1.JaltetraTrunkClass11Item77Screen());
                map.Add(new Programmer.Screens5.TrunkItem46MasterScreen());
                map.Add(new Programmer.Screens5.TrunkGSMScreen());
                map.Add(new Programmer.Screens5.SystemOutgoingCallFeaturesScreen());
                map.Add(new Programmer.Screens5.SystemForcedAccountCodeScreen());
                map.Add(new Programmer.Screens5.SubSystemTollDialScreen());
                map.Add(new Programmer.Screens5.SystemSMDRScreen());
                // TollRestrictionTableMasterScreen is the Screens2 type also used in the other
                // branch. The related pre-dial, routing and list screens that follow exist only in
                // this branch.
                map.Add(new Programmer.Screens2.TollRestrictionTableMasterScreen());
                map.Add(new Programmer.Screens5.TollRestrictionPreDialMasterScreen());
                map.Add(new Programmer.Screens5.TollRestrictionOptRoutingMasterScreen());
                map.Add(new Programmer.Screens5.TollRestrictionListScreen());
                // NetworkingMainScreen is a Screens2 type registered only in this branch.
                map.Add(new Programmer.Screens2.NetworkingMainScreen());
                map.Add(new Programmer.Screens5.ClosedNumberingPlanScreen());
                map.Add(new Programmer.Screens5.SystemQSIGScreen());
                map.Add(new Programmer.Screens5.SubSystemSensorDetectAutoRptScreen());
                map.Add(new Programmer.Screens5.SubSystemGrid3Screen());
                map.Add(new Programmer.Screens5.SubSystemGrid4Screen());
                map.Add(new Programmer.Screens5.SubSystemGrid5Screen());
                map.Add(new Programmer.Screens5.SubSystemGrid6Screen());
                map.Add(new Programmer.Screens5.SubSystemHotelSettingScreen());
                map.Add(new Programmer.Screens5.SubSystemGrid9Screen());
                map.Add(new Programmer.Screens5.SubSystemGridItem68Screen());
                map.Add(new Programmer.Screens5.SubSystem49_50MasterScreen());
                map.Add(new Programmer.Screens5.SubSystemGSMScreen());
                map.Add(new Programmer.Screens5.CNGScreen());
                // TrunkIdScreen is the type named by this branch's Key(11, 2) entry. That explicit
                // key exists only in this branch.
                map.Add(new Programmer.Screens5.TrunkIdScreen());
                map.Add(new Programmer.Screens5.TrunkISDNLinesScreen());
                map.Add(new Programmer.Screens5.TrunkTieLinesScreen());
                // JaltetraTrunkGroupAccessScreen is the shared Screens1 type, placed here among
                // the Screens5 trunk screens.
                map.Add(new Programmer.Screens1.JaltetraTrunkGroupAccessScreen());
                map.Add(new Programmer.Screens5.TrunkFeaturesScreen());
                map.Add(new Programmer.Screens5.TrunkLineParamDialScreen());
                map.Add(new Programmer.Screens5.TrunkLineParamTimeScreen());
                map.Add(new Programmer.Screens5.TrunkLineParameterScreen());
                map.Add(new Programmer.Screens5.TrunkRestrictionAttrScreen());
                map.Add(new Programmer.Screens5.TrunkLineAttrScreen());
                map.Add(new Programmer.Screens5.TrunkRingingParameterScreen());
                map.Add(new Programmer.Screens5.TrunkAutoAnswerScreen());
                map.Add(new Programmer.Screens5.TrunkPCCSScreen());
                // These two CB block screens are the shared Screens2 types. The Screens5 CB block
                // screens that follow are registered only in this branch.
                map.Add(new Programmer.Screens2.CBBlockFile1ErrorLoggingScreen());
                map.Add(new Programmer.Screens2.CBBlockFile1PCProgConnSettingsScreen());
                map.Add(new Programmer.Screens5.CBBlockGeneralSocketNetworkSettingScreen());
                map.Add(new Programmer.Screens5.CBBlockFile1NTPClientScreen());
                map.Add(new Programmer.Screens5.CBBlockFile1SerialPortScreen());
                map.Add(new Programmer.Screens5.CBBlockFile1PPPConfigScreen());
                map.Add(new Programmer.Screens5.GSMClass33GridScreen());
                map.Add(new Programmer.Screens5.SubSystemGridItem79Screen());
                map.Add(new Programmer.Screens5.GSMStationItem4MasterScreen());
                map.Add(new Programmer.Screens5.GainValueMasterScreen());
                map.Add(new Programmer.Screens5.TDMBlockFile1MailboxBasicDefScreen());
                map.Add(new Programmer.Screens5.TDMBlockFile1VMLHouseKeepingScreen());
                map.Add(new Programmer.Screens5.TDMBlockFile1MailboxIndivDefScreen());
                map.Add(new Programmer.Screens5.TDMBlockVMLAutoCalloutScreen());
                map.Add(new Programmer.Screens5.TDMBlockFile1MailboxIndivDef3Screen());
                map.Add(new Programmer.Screens5.TDMBlockFile1MailboxBrdcastDefScreen());
                map.Add(new Programmer.Screens5.TDMBlockFile1MailboxBrdcastDef2Screen());
                map.Add(new Programmer.Screens5.TDMBlockFile1MailboxBrdcastDef3Screen());
                map.Add(new Programmer.Screens5.TDMBlock3SLTDataPatternScreen());
                // CBBlockFile1CCSULanIPSettingScreen opens the run of IP setting screens, even
                // though its name starts with CBBlock. The rest of the run uses IPFile1 names.
                map.Add(new Programmer.Screens5.CBBlockFile1CCSULanIPSettingScreen());
                map.Add(new Programmer.Screens5.IPFile1CCSUWanIPSettingScreen());
                map.Add(new Programmer.Screens5.IPFile1MBULanIPSettingScreen());
                map.Add(new Programmer.Screens5.IPFile1MBUWanIPSettingScreen());
                map.Add(new Programmer.Screens5.IPFile1IPSystemSettingScreen());
                map.Add(new Programmer.Screens5.IPFile1RouterISPScreen());
                map.Add(new Programmer.Screens5.IPFile1RouterRIPScreen());
                map.Add(new Programmer.Screens5.IPFile1RouterNAT_NAPTScreen());
                map.Add(new Programmer.Screens5.IPFile1RouterPortForwardScreen());
                map.Add(new Programmer.Screens5.IPFile1RouterFireWallScreen());
                map.Add(new Programmer.Screens5.IPFile1IPKeyTelephoneScreen());
                map.Add(new Programmer.Screens5.IPFile1MBUMaintConfigScreen());
                map.Add(new Programmer.Screens5.IPFile1MBUMaintInfoScreen());
                map.Add(new Programmer.Screens5.IPFile1IncomingCallRTPScreen());
                map.Add(new Programmer.Screens5.IPFile1IncomingCallTSPScreen());
                map.Add(new Programmer.Screens5.IPFile1IncomingCallProtocolScreen());
                map.Add(new Programmer.Screens5.IPFile1IncomingCallPeerToPeerSettingScreen());
                map.Add(new Programmer.Screens5.IPFile1RouterMaintScreen());
                map.Add(new Programmer.Screens5.IPFile1SLTMaintScreen());
                map.Add(new Programmer.Screens5.IPFile1IncomingCallMaintScreen());
                map.Add(new Programmer.Screens5.IPFile1LogFilterDebugScreen());
                map.Add(new Programmer.Screens5.IPFile2MBUInstallation());
                // This is the last instance-based entry in this branch. The key-to-type entries
                // follow.
                map.Add(new Programmer.Screens5.IPFile3SOLRELORInstallationInfoScreen());

                // Explicit key entries for this branch. They mirror the port keys above but name
                // this branch's screen types. Each type must also be registered as a screen in
                // this branch's set to match the pattern above.
                map.Add(new Key(1, 3), typeof(Programmer.Screens2.PortMasterBeginScreen));
                // Key(1, 9) maps to Port09BeginEUScreen. Unlike the other port keys, this type is
                // not added as an instance earlier in this branch. Only Port09Screen is added
                // there.
                map.Add(new Key(1, 9), typeof(Programmer.Screens2.Port09BeginEUScreen));
                // Key(1, 11) and Key(1, 13) name the same Screens2 types as in the other branch.
                // Both types are also added as instances near the top of this branch.
                map.Add(new Key(1, 11), typeof(Programmer.Screens2.Port11Screen));
                map.Add(new Key(1, 13), typeof(Programmer.Screens2.Port13Screen));
                // Key(10, 2) goes to StationIdScreen here, not Station1Screen as in the other
                // branch.
                map.Add(new Key(10, 2), typeof(Programmer.Screens5.StationIdScreen));
                // Key(11, 2) has an explicit entry only in this branch. The other branch has no
                // matching line.
                map.Add(new Key(11, 2), typeof(Programmer.Screens5.TrunkIdScreen));
                // This branch maps only this one four-part key to the paging-group screen. The
                // other branch maps two different four-part keys to the same type.
                map.Add(new Key(8, 4, 16, 0), typeof(Programmer.Screens2.COIncomingPagingGroupMiscScreen));

            }
            // Exactly one of the two branches has filled the map before it is returned. The caller
            // receives a new map that it alone holds.
            return map;
        }
    }
}
