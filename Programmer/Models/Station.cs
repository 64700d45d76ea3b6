/*
 * Presents one station's programming as string properties over a keyed configuration database. The
 * constructor parses the port's logical number into an integer ID and builds one Key for each
 * setting from a class number, an item number, that ID and sometimes a sub-index. Each value
 * property indexes the database with its key and reads or writes one field. Each paired
 * ...Metadata property returns the description of that same field. A few members reach beyond
 * their own record: AccessNumber and VMFirstName write the voicemail access number; CardName,
 * SystemNumber and SystemName combine card, IP and system records with the routing history;
 * CompareTo orders stations by database, then by ID.
 */
namespace Programmer.Models {
    using Pelbetro.Data;
    using Pelbetro.DB;
    using Pelbetro.Metadata;
    
    
    /// <summary>
    /// Wraps one station port. Each property reads or writes a single field of a database record
    /// whose key is built from the station's logical number in the constructor. Nothing is cached,
    /// so every access goes to the database.
    /// </summary>
    public class Station : IObjectID, System.IComparable {
        
        /// <summary>
        /// Keyed (10, 61, id) and used only by CallerIDInfoMode, which has no metadata property in
        /// this class.
        /// </summary>
        private readonly Key _callerIDInfoMode;
        
        /// <summary>
        /// Keyed (10, 76, id, 1). It shares item 76 with _forcedCNISDiscTimer, which is sub-index
        /// 2, so the two are separate records under one item.
        /// </summary>
        private readonly Key _optimizedRoutingClass;
        
        private readonly Key _sltHSFlash;
        
        private readonly Key _howlerAlert;
        
        /// <summary>
        /// Keyed (10, 17, id), a plain three-part key with no sub-index.
        /// </summary>
        private readonly Key _unscreenedXfer;
        
        private readonly Key _dataModuleLink;
        
        private readonly Key _stationDisplay;
        
        private readonly Key _sltDisconnectSignal;
        
        private readonly Key _sltBusyCampOn;
        
        /// <summary>
        /// Keyed (10, 71, id, 3). Item 71 has only sub-indexes 2 and 3 assigned in the constructor,
        /// the other one going to _sltBusyCampOn.
        /// </summary>
        private readonly Key _sltHookMode;
        
        private readonly Key _textMsgToneDND;
        
        private readonly Key _licenseExpirationAlarm;
        
        private readonly Key _handsetType;
        
        private readonly Key _directoryVisibility;
        
        private readonly Key _lcdBacklight;
        
        private readonly Key _cidDisplayForHeldKey;
        
        private readonly Key _speechForBluetoothHS;
        
        private readonly Key _fullDuplexMode;
        
        private readonly Key _callingMode;
        
        private readonly Key _groupMonitor;
        
        private readonly Key _speakerPriority;
        
        /// <summary>
        /// Keyed (10, 73, id, 6). This record is separate from _lcdBacklight at (10, 70, id, 13),
        /// so the on/off setting and the duration are written independently.
        /// </summary>
        private readonly Key _lcdBacklightDuration;
        
        private readonly Key _sipCamponGuardTimer;
        
        private readonly Key _callLogMode;
        
        private readonly Key _e911AreaRtTG;
        
        private readonly Key _dpDTMFSigAlt;
        
        private readonly Key _autoSigAlt;
        
        private readonly Key _dialOnConv;
        
        private readonly Key _autoOutgoingCO;
        
        private readonly Key _callCovICM;
        
        private readonly Key _callProgTone;
        
        private readonly Key _ame;
        
        /// <summary>
        /// Keyed (10, 25, id), the item just after _systemSpeedAccess at item 24. The two are
        /// separate records that are read and written independently.
        /// </summary>
        private readonly Key _sysSpdTollRest;
        
        private readonly Key _serviceClass;
        
        private readonly Key _forcedCNISDiscTimer;
        
        private readonly Key _ipDeviceHandler;
        
        private readonly Key _doorPhoneRelay;
        
        private readonly Key _doorPhoneTone;
        
        private readonly Key _emgCallGrp;
        
        private readonly Key _emgCallMode;
        
        private readonly Key _vmlDialMask;
        
        private readonly Key _hntGrpLogout;
        
        private readonly Key _scrRevByRing;
        
        private readonly Key _solrelorMoh;
        
        /// <summary>
        /// The day record of item 23. It backs OutDialDay through field 0 and TollDay through field
        /// 1, plus their two metadata properties.
        /// </summary>
        private readonly Key _tolloutDialDay;
        
        private readonly Key _tolloutDialNight;
        
        private readonly Key _preRinging;

        private readonly Key _dialConfTone;
        
        private readonly Key _handsetVolControl;
        
        private readonly Key _queuingClass;
        
        private readonly Key _offHookTrunkQueuing;
        
        private readonly Key _distance;
        
        private readonly Key _password;
        
        private readonly Key _qMode;
        
        private readonly Key _directStnStnCall;
        
        private readonly Key _protected;
        
        private readonly Key _messageKey;
        
        private readonly Key _greenLEDDisp;
        
        private readonly Key _stationCNISNo;

        private readonly Key _optimizedRoutingCall;
        
        private readonly Key _forcedOptimizedRouting;
        
        private readonly Key _routeAdvanceStep;

        private readonly Key _offHookICM;
        
        /// <summary>
        /// A single record that backs two settings: HFlashTiming reads field 0 and HFlashGuardTime
        /// reads field 1 of it.
        /// </summary>
        private readonly Key _hFlashTiming;
        
        private readonly Key _offHookCOAnsw;
        
        private readonly Key _offHookSign;
        
        private readonly Key _holdRecallTimer;
        
        private readonly Key _campOnRecallTimer;
        
        private readonly Key _scrRevertTimer;
        
        private readonly Key _abbreviation;
        
        private readonly Key _keyAssgn;
        
        private readonly Key _incomingCOAccessGrp;

        private readonly Key _meetMeAnswerGrp;
        
        private readonly Key _icmGrp;
        
        private readonly Key _callPickUpGrp;
        
        private readonly Key _tollRestClsAltGrp;
        
        private readonly Key _forcedAccountCode;
        
        private readonly Key _forcedAccountDisp;
        
        private readonly Key _forcedAcntSMDRDisp;
        
        private readonly Key _smdrReport;
        
        private readonly Key _disaService;
        
        private readonly Key _primeLineAccess;
        
        private readonly Key _dmComm;
        
        private readonly Key _systemSpeedAccess;
        
        private readonly Key _presetDial;
        
        private readonly Key _equalAccess;
        
        private readonly Key _answerHold;
        
        private readonly Key _holdRecall;
        
        private readonly Key _pagingAccess;
        
        private readonly Key _bargeInStation;
        
        private readonly Key _busyOverride;
        
        private readonly Key _dnd;

        private readonly Key _callForwarding;
        
        private readonly Key _fixedCallForwarding;
        
        private readonly Key _manualCallForwarding;
        
        private readonly Key _fixedCallForwardingDest;
        
        private readonly Key _callFwdNATimer;
        
        private readonly Key _automaticHold;
        
        private readonly Key _callProgressTone;
        
        private readonly Key _overflowLevel;
        
        private readonly Key _overflowDestination;
        
        /// <summary>
        /// Built once in the constructor from the station ID and the same database. It is handed
        /// out unchanged by the DoorPhoneRingingStations property.
        /// </summary>
        private readonly StationDoorPhoneRinging _doorphoneRingingStations;
        
        /// <summary>
        /// The parsed logical port number. It is the last key part of every per-station key, and
        /// CompareTo uses it to order stations.
        /// </summary>
        private readonly int _id;
        
        /// <summary>
        /// Keyed (10, 2, id). AccessNumber reads and writes field 0 of it, and VMFirstName copies
        /// that field into the voicemail access number.
        /// </summary>
        private readonly Key _dial;
        private readonly Key _acdStationPriority;
        private readonly Key _acdStationHeadset;

        /// <summary>
        /// The first of four keys in class 34, items 1 to 4. None of them has a sub-index.
        /// </summary>
        private readonly Key _veldenexPSIdNumber;
        
        private readonly Key _veldenexTenantNumber;
        
        private readonly Key _veldenexKeyPatternNumber;
        
        private readonly Key _veldenexEchoSupressor;
        
        private readonly Key _tfdForcedNumber;
        
        private readonly Key _tfdSpeed;
        
        private readonly Key _tfdDisplayLine;
        
        /// <summary>
        /// Keyed (41, 1, id, 1). The RX offset is sub-index 2 of the same item, so the two volume
        /// offsets are separate records under item 1.
        /// </summary>
        private readonly Key _bluetoothTXVolOffset;
        
        private readonly Key _bluetoothRXVolOffset;
        
        private readonly Key _bluetoothReTransEffort;
        
        /// <summary>
        /// The first of ten packet-type keys, sub-indexes 1 to 10 of (41, 3, id). The number in
        /// each field name matches its sub-index.
        /// </summary>
        private readonly Key _bluetoothPacketType1;
        
        private readonly Key _bluetoothPacketType2;
        
        private readonly Key _bluetoothPacketType3;
        
        private readonly Key _bluetoothPacketType4;
        
        private readonly Key _bluetoothPacketType5;
        
        private readonly Key _bluetoothPacketType6;
        
        private readonly Key _bluetoothPacketType7;
        
        private readonly Key _bluetoothPacketType8;
        
        private readonly Key _bluetoothPacketType9;
        
        private readonly Key _bluetoothPacketType10;
        
        private readonly Key _bluetoothConChkRespTimer;
        
        private readonly Key _bluetoothNameChkRespTimer;
        
        private readonly Key _textWebGroupNumber;
        
        /// <summary>
        /// Voice-block item 1 for this station. AccessNumber writes it only when the metadata knows
        /// the key, while VMFirstName writes it without that check.
        /// </summary>
        private readonly Key _vmAccessNo;
        
        private readonly Key _vmFirstName;
        
        private readonly Key _vmLastName;
        
        private readonly Key _vmNumber;
        
        /// <summary>
        /// Every value property goes through this database's indexer. It also supplies Metadata,
        /// IsECS and DataSource, and CompareTo compares it between two stations.
        /// </summary>
        private readonly Database _db;

        /// <summary>
        /// Supplies the logical number parsed in the constructor, the card number used by CardName
        /// and SystemNumber, and the strings passed through by DeviceDefinition and Parameter1 to
        /// Parameter3.
        /// </summary>
        private readonly IPortDefinition _port;
        
        /// <summary>
        /// The port's logical number must be a decimal integer; otherwise int.Parse throws and no
        /// Station is created. That number becomes the last key part of every per-station record.
        /// </summary>
        internal Station(IPortDefinition port, Database db) {
            this._port = port;
            this._db = db;
            // Example: a logical number of "105" gives id 105, so AccessNumber reads field 0 of
            // (10, 2, 105). A null logical number makes int.Parse throw ArgumentNullException, and
            // a value outside the int range makes it throw OverflowException.
            int id = int.Parse(port.LogicalNumber);
            this._id = id;
            // Class 10 holds the per-station records. Most keys here have three parts, (10, item,
            // id), and the items are assigned in ascending order.
            this._dial = new Key(10, 2, id);
            this._distance = new Key(10, 3, id);
            this._abbreviation = new Key(10, 4, id);
            this._password = new Key(10, 5, id);
            this._disaService = new Key(10, 6, id);
            this._qMode = new Key(10, 7, id);
            this._offHookICM = new Key(10, 8, id);
            this._primeLineAccess = new Key(10, 9, id);
            this._hFlashTiming = new Key(10, 10, id);
            this._dmComm = new Key(10, 11, id);
            this._keyAssgn = new Key(10, 12, id);
            this._preRinging = new Key(10, 13, id);
            this._dialConfTone = new Key(10, 14, id);
            this._handsetVolControl = new Key(10, 15, id);
            this._callForwarding = new Key(10, 16, id);
            this._unscreenedXfer = new Key(10, 17, id);
            this._smdrReport = new Key(10, 18, id);
            this._queuingClass = new Key(10, 19, id);
            this._offHookTrunkQueuing = new Key(10, 20, id);
            this._incomingCOAccessGrp = new Key(10, 22, id);
            // Toll and out-dial share item 23, split into day (sub-index 1) and night (sub-index
            // 2) records, each with two fields.
            this._tolloutDialDay = new Key(10, 23, id, 1);
            this._tolloutDialNight = new Key(10, 23, id, 2);
            // After the split day/night item, the plain three-part keys resume at item 24 and
            // continue up to item 56.
            this._systemSpeedAccess = new Key(10, 24, id);
            this._sysSpdTollRest = new Key(10, 25, id);
            this._dpDTMFSigAlt = new Key(10, 26, id);
            this._autoSigAlt = new Key(10, 27, id);
            this._dialOnConv = new Key(10, 28, id);
            this._presetDial = new Key(10, 29, id);
            this._autoOutgoingCO = new Key(10, 30, id);
            this._equalAccess = new Key(10, 31, id);
            this._optimizedRoutingCall = new Key(10, 32, id);
            this._forcedOptimizedRouting = new Key(10, 33, id);
            this._routeAdvanceStep = new Key(10, 34, id);
            this._offHookCOAnsw = new Key(10, 35, id);
            this._answerHold = new Key(10, 36, id);
            this._holdRecall = new Key(10, 37, id);
            this._pagingAccess = new Key(10, 38, id);
            this._directStnStnCall = new Key(10, 39, id);
            this._bargeInStation = new Key(10, 40, id);
            this._busyOverride = new Key(10, 41, id);
            this._dnd = new Key(10, 42, id);
            this._offHookSign = new Key(10, 43, id);
            this._protected = new Key(10, 44, id);
            this._messageKey = new Key(10, 45, id);
            this._sltHSFlash = new Key(10, 46, id);
            this._howlerAlert = new Key(10, 47, id);
            this._callingMode = new Key(10, 48, id);
            this._meetMeAnswerGrp = new Key(10, 49, id);
            this._icmGrp = new Key(10, 50, id);
            this._callPickUpGrp = new Key(10, 51, id);
            this._tollRestClsAltGrp = new Key(10, 52, id);
            this._automaticHold = new Key(10, 53, id);
            this._callProgressTone = new Key(10, 54, id);
            this._overflowLevel = new Key(10, 55, id);
            this._overflowDestination = new Key(10, 56, id);
            // Door-phone ringing is held in its own object built from the same ID and database,
            // not as a single key.
            this._doorphoneRingingStations = new StationDoorPhoneRinging(id, _db);
            // Items 58 to 61 go back to three-part keys. The door-phone relay and tone are plain
            // records, separate from the ringing object built just above.
            this._doorPhoneRelay = new Key(10, 58, id);
            this._doorPhoneTone = new Key(10, 59, id);
            this._dataModuleLink = new Key(10, 60, id);
            this._callerIDInfoMode = new Key(10, 61, id);
            // Items 70 to 76 pack several options per station, told apart by a fourth key part.
            // Sub-index 15 of item 70 is not mapped here.
            this._callCovICM = new Key(10, 70, id, 1);
            this._callProgTone = new Key(10, 70, id, 2);
            this._forcedAccountDisp = new Key(10, 70, id, 3);
            this._groupMonitor = new Key(10, 70, id, 4);
            this._forcedAcntSMDRDisp = new Key(10, 70, id, 5);
            this._speakerPriority = new Key(10, 70, id, 6);
            this._stationDisplay = new Key(10, 70, id, 7);
            this._sltDisconnectSignal = new Key(10, 70, id, 8);
            this._licenseExpirationAlarm = new Key(10, 70, id, 9);
            this._handsetType = new Key(10, 70, id, 10);
            this._directoryVisibility = new Key(10, 70, id, 11);
            this._speechForBluetoothHS = new Key(10, 70, id, 12);
            this._lcdBacklight = new Key(10, 70, id, 13);
            this._cidDisplayForHeldKey = new Key(10, 70, id, 14);
            this._fullDuplexMode = new Key(10, 70, id, 16);
            // Item 71 uses sub-indexes 2 and 3 in this class.
            this._sltBusyCampOn = new Key(10, 71, id, 2);
            this._sltHookMode = new Key(10, 71, id, 3);
            // Item 72 uses sub-indexes 3 to 8, covering the text-message tone, dial mask,
            // hunt-group logout, ring revert, AME and the SOLRELOR/MOH option.
            this._textMsgToneDND = new Key(10, 72, id, 3);
            this._vmlDialMask = new Key(10, 72, id, 4);
            this._hntGrpLogout = new Key(10, 72, id, 5);
            this._scrRevByRing = new Key(10, 72, id, 6);
            this._ame = new Key(10, 72, id, 7);
            this._solrelorMoh = new Key(10, 72, id, 8);
            // Item 73 holds the fixed and manual forwarding flags at sub-indexes 1 and 2. These
            // are separate from CallForwarding at (10, 16, id) and from the destination at (10,
            // 78, id, 1).
            this._fixedCallForwarding = new Key(10, 73, id, 1);
            this._manualCallForwarding = new Key(10, 73, id, 2);
            this._forcedAccountCode = new Key(10, 73, id, 3);
            this._e911AreaRtTG = new Key(10, 73, id, 4);
            this._callLogMode = new Key(10, 73, id, 5);
            this._lcdBacklightDuration = new Key(10, 73, id, 6);
            this._sipCamponGuardTimer = new Key(10, 73, id, 7);
            // Item 74 groups the hold-recall timer, camp-on recall timer, emergency call mode and
            // group, and screen revert timer at sub-indexes 1 to 5.
            this._holdRecallTimer = new Key(10, 74, id, 1);
            this._campOnRecallTimer = new Key(10, 74, id, 2);
            this._emgCallMode = new Key(10, 74, id, 3);
            this._emgCallGrp = new Key(10, 74, id, 4);
            this._scrRevertTimer = new Key(10, 74, id, 5);
            // Item 75 uses sub-indexes 1 to 4: green LED display, call-forward no-answer timer, IP
            // device handler and service class.
            this._greenLEDDisp = new Key(10, 75, id, 1);
            this._callFwdNATimer = new Key(10, 75, id, 2);
            this._ipDeviceHandler = new Key(10, 75, id, 3);
            this._serviceClass = new Key(10, 75, id, 4);
            // Item 76 has two sub-indexes: optimized-routing class (1) and forced CNIS disconnect
            // timer (2).
            this._optimizedRoutingClass = new Key(10, 76, id, 1);
            this._forcedCNISDiscTimer = new Key(10, 76, id, 2);
            // The fixed-forward destination has its own item, 78, keyed at sub-index 1. Writing
            // FixedCallForwarding therefore never changes it.
            this._fixedCallForwardingDest = new Key(10, 78, id, 1);
            // Item 79 goes back to a three-part key without a sub-index.
            this._stationCNISNo = new Key(10, 79, id);
            // The ACD settings sit in class 22, items 3 and 4, and still use the station ID as
            // their third key part.
            this._acdStationPriority = new Key(22, 3, id);
            this._acdStationHeadset = new Key(22, 4, id);
            // Class 34, items 1 to 4: four three-part keys that each carry one value per station.
            this._veldenexPSIdNumber = new Key(34, 1, id);
            this._veldenexTenantNumber = new Key(34, 2, id);
            this._veldenexKeyPatternNumber = new Key(34, 3, id);
            this._veldenexEchoSupressor = new Key(34, 4, id);
            // Class 40, items 1 to 3: the TFD forced number, speed and display line, each in its
            // own three-part record.
            this._tfdForcedNumber = new Key(40, 1, id);
            this._tfdSpeed = new Key(40, 2, id);
            this._tfdDisplayLine = new Key(40, 3, id);
            // Class 41 mixes key shapes. Item 1 is split into sub-indexes 1 and 2, item 2 has
            // none, item 3 has ten sub-indexes, and items 5 and 6 have none.
            this._bluetoothTXVolOffset = new Key(41, 1, id, 1);
            this._bluetoothRXVolOffset = new Key(41, 1, id, 2);
            this._bluetoothReTransEffort = new Key(41, 2, id);
            this._bluetoothPacketType1 = new Key(41, 3, id, 1);
            this._bluetoothPacketType2 = new Key(41, 3, id, 2);
            this._bluetoothPacketType3 = new Key(41, 3, id, 3);
            this._bluetoothPacketType4 = new Key(41, 3, id, 4);
            this._bluetoothPacketType5 = new Key(41, 3, id, 5);
            this._bluetoothPacketType6 = new Key(41, 3, id, 6);
            this._bluetoothPacketType7 = new Key(41, 3, id, 7);
            this._bluetoothPacketType8 = new Key(41, 3, id, 8);
            this._bluetoothPacketType9 = new Key(41, 3, id, 9);
            this._bluetoothPacketType10 = new Key(41, 3, id, 10);
            // The two response timers use items 5 and 6 of class 41 as plain three-part keys.
            this._bluetoothConChkRespTimer = new Key(41, 5, id);
            this._bluetoothNameChkRespTimer = new Key(41, 6, id);
            // Class 42, item 5, again keyed by the station ID.
            this._textWebGroupNumber = new Key(42, 5, id);
            // The voicemail keys live in the voice block, not in a plain numeric class.
            // AccessNumber checks whether this class exists before writing.
            this._vmAccessNo = new Key(new ClassID(PelbetroBlock.Voice, 1, 10), 1, id);
            // First name, last name and number use items 2, 3 and 4 of the same voice class. Each
            // key builds its own ClassID with identical arguments.
            this._vmFirstName = new Key(new ClassID(PelbetroBlock.Voice, 1, 10), 2, id);
            this._vmLastName = new Key(new ClassID(PelbetroBlock.Voice, 1, 10), 3, id);
            this._vmNumber = new Key(new ClassID(PelbetroBlock.Voice, 1, 10), 4, id);
        }
        
        /// <summary>
        /// ID and StationID both return the same logical number.
        /// </summary>
        public int ID {
            get {
                // _id is set once in the constructor. A later change to the port's logical number
                // does not change this value or any key.
                return this._id;
            }
        }
        
        public int StationID {
            get {
                return this._id;
            }
        }
        
        /// <summary>
        /// Writing the access number also mirrors it into the voicemail access-number record. The
        /// mirror happens only when the loaded metadata defines that record, so databases without
        /// the voice block still accept the write.
        /// </summary>
        public string AccessNumber {
            get {
                // Only the dial record is read. The voicemail copy kept by the setter plays no
                // part in the value returned.
                return this._db[this._dial][0];
            }
            set {
                // The dial record is written first. If this write throws, the mirror below is
                // never reached and the voice record keeps its old value.
                this._db[this._dial][0] = value;
                if (this._db.Metadata[this._vmAccessNo] != null)
                    this._db[this._vmAccessNo][0] = value;
            }
        }
        
        /// <summary>
        /// Describes field 0 of the dial record only. No metadata property is declared here for the
        /// voicemail access number.
        /// </summary>
        public FieldMetadata AccessNumberMetadata {
            get {
                return this._db[this._dial].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 53, id).
        /// </summary>
        public string AutomaticHold {
            get {
                return this._db[this._automaticHold][0];
            }
            set {
                this._db[this._automaticHold][0] = value;
            }
        }
        
        public FieldMetadata AutomaticHoldMetadata {
            get {
                return this._db[this._automaticHold].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 54, id). CallProgTone is a different record at (10, 70, id, 2), so
        /// writing one leaves the other unchanged.
        /// </summary>
        public string CallProgressTone {
            get {
                return this._db[this._callProgressTone][0];
            }
            set {
                this._db[this._callProgressTone][0] = value;
            }
        }
        
        public FieldMetadata CallProgressToneMetadata {
            get {
                return this._db[this._callProgressTone].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 55, id). OverflowDestination is the next item, 56, so setting a level
        /// does not set or clear a destination.
        /// </summary>
        public string OverflowLevel {
            get {
                return this._db[this._overflowLevel][0];
            }
            set {
                this._db[this._overflowLevel][0] = value;
            }
        }
        
        public FieldMetadata OverflowLevelMetadata {
            get {
                return this._db[this._overflowLevel].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 56, id).
        /// </summary>
        public string OverflowDestination {
            get {
                return this._db[this._overflowDestination][0];
            }
            set {
                this._db[this._overflowDestination][0] = value;
            }
        }
        
        public FieldMetadata OverflowDestinationMetadata {
            get {
                return this._db[this._overflowDestination].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 16, id). Fixed and manual forwarding, the fixed destination and the
        /// no-answer timer each have their own record, and none is written from here.
        /// </summary>
        public string CallForwarding {
            get {
                return this._db[this._callForwarding][0];
            }
            set {
                this._db[this._callForwarding][0] = value;
            }
        }
        
        public FieldMetadata CallForwardingMetadata {
            get {
                return this._db[this._callForwarding].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 73, id, 1). ManualCallForwarding is sub-index 2 of the same item, so the
        /// two flags are stored separately.
        /// </summary>
        public string FixedCallForwarding {
            get {
                return this._db[this._fixedCallForwarding][0];
            }
            set {
                this._db[this._fixedCallForwarding][0] = value;
            }
        }
        
        public FieldMetadata FixedCallForwardingMetadata {
            get {
                return this._db[this._fixedCallForwarding].Metadata.FirstField;
            }
        }
        
        public string ManualCallForwarding {
            get {
                return this._db[this._manualCallForwarding][0];
            }
            set {
                this._db[this._manualCallForwarding][0] = value;
            }
        }
        
        public FieldMetadata ManualCallForwardingMetadata {
            get {
                return this._db[this._manualCallForwarding].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 78, id, 1), kept apart from the forwarding flags in item 73.
        /// </summary>
        public string FixedCallForwardingDest {
            get {
                return this._db[this._fixedCallForwardingDest][0];
            }
            set {
                this._db[this._fixedCallForwardingDest][0] = value;
            }
        }
        
        public FieldMetadata FixedCallForwardingDestMetadata {
            get {
                return this._db[this._fixedCallForwardingDest].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 75, id, 2).
        /// </summary>
        public string CallFwdNATimer {
            get {
                return this._db[this._callFwdNATimer][0];
            }
            set {
                this._db[this._callFwdNATimer][0] = value;
            }
        }
        
        public FieldMetadata CallFwdNATimerMetadata {
            get {
                return this._db[this._callFwdNATimer].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 6, id).
        /// </summary>
        public string DISAService {
            get {
                return this._db[this._disaService][0];
            }
            set {
                this._db[this._disaService][0] = value;
            }
        }
        
        public FieldMetadata DISAServiceMetadata {
            get {
                return this._db[this._disaService].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 9, id).
        /// </summary>
        public string PrimeLineAccess {
            get {
                return this._db[this._primeLineAccess][0];
            }
            set {
                this._db[this._primeLineAccess][0] = value;
            }
        }
        
        public FieldMetadata PrimeLineAccessMetadata {
            get {
                return this._db[this._primeLineAccess].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 11, id). DataModuleLink is a different record, (10, 60, id).
        /// </summary>
        public string DMComm {
            get {
                return this._db[this._dmComm][0];
            }
            set {
                this._db[this._dmComm][0] = value;
            }
        }
        
        public FieldMetadata DMCommMetadata {
            get {
                return this._db[this._dmComm].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 24, id). The toll restriction for system speed dial is the separate item
        /// 25, exposed as SysSpdTollRest.
        /// </summary>
        public string SystemSpeedAccess {
            get {
                return this._db[this._systemSpeedAccess][0];
            }
            set {
                this._db[this._systemSpeedAccess][0] = value;
            }
        }
        
        public FieldMetadata SystemSpeedAccessMetadata {
            get {
                return this._db[this._systemSpeedAccess].Metadata.FirstField;
            }
        }
        
        public string PresetDial {
            get {
                return this._db[this._presetDial][0];
            }
            set {
                this._db[this._presetDial][0] = value;
            }
        }
        
        public FieldMetadata PresetDialMetadata {
            get {
                return this._db[this._presetDial].Metadata.FirstField;
            }
        }
        
        public string EqualAccess {
            get {
                return this._db[this._equalAccess][0];
            }
            set {
                this._db[this._equalAccess][0] = value;
            }
        }
        
        public FieldMetadata EqualAccessMetadata {
            get {
                return this._db[this._equalAccess].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 36, id).
        /// </summary>
        public string AnswerHold {
            get {
                return this._db[this._answerHold][0];
            }
            set {
                this._db[this._answerHold][0] = value;
            }
        }
        
        public FieldMetadata AnswerHoldMetadata {
            get {
                return this._db[this._answerHold].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 37, id). The recall timer is a different record, (10, 74, id, 1),
        /// exposed as HoldRecallTimer.
        /// </summary>
        public string HoldRecall {
            get {
                return this._db[this._holdRecall][0];
            }
            set {
                this._db[this._holdRecall][0] = value;
            }
        }
        
        public FieldMetadata HoldRecallMetadata {
            get {
                return this._db[this._holdRecall].Metadata.FirstField;
            }
        }
        
        public string PagingAccess {
            get {
                return this._db[this._pagingAccess][0];
            }
            set {
                this._db[this._pagingAccess][0] = value;
            }
        }
        
        public FieldMetadata PagingAccessMetadata {
            get {
                return this._db[this._pagingAccess].Metadata.FirstField;
            }
        }
        
        public string BargeInStation {
            get {
                return this._db[this._bargeInStation][0];
            }
            set {
                this._db[this._bargeInStation][0] = value;
            }
        }
        
        public FieldMetadata BargeInStationMetadata {
            get {
                return this._db[this._bargeInStation].Metadata.FirstField;
            }
        }
        
        public string BusyOverride {
            get {
                return this._db[this._busyOverride][0];
            }
            set {
                this._db[this._busyOverride][0] = value;
            }
        }
        
        public FieldMetadata BusyOverrideMetadata {
            get {
                return this._db[this._busyOverride].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 42, id). The text-message tone under DND is a separate record, (10, 72,
        /// id, 3).
        /// </summary>
        public string DND {
            get {
                return this._db[this._dnd][0];
            }
            set {
                this._db[this._dnd][0] = value;
            }
        }
        
        public FieldMetadata DNDMetadata {
            get {
                return this._db[this._dnd].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 73, id, 3). ForcedAccountDisp and ForcedAcntSMDRDisp live in item 70 at
        /// sub-indexes 3 and 5, so they are separate records despite the shared sub-index 3.
        /// </summary>
        public string ForcedAccountCode {
            get {
                return this._db[this._forcedAccountCode][0];
            }
            set {
                this._db[this._forcedAccountCode][0] = value;
            }
        }
        
        public FieldMetadata ForcedAccountCodeMetadata {
            get {
                return this._db[this._forcedAccountCode].Metadata.FirstField;
            }
        }
        
        public string ForcedAccountDisp {
            get {
                return this._db[this._forcedAccountDisp][0];
            }
            set {
                this._db[this._forcedAccountDisp][0] = value;
            }
        }
        
        public FieldMetadata ForcedAccountDispMetadata {
            get {
                return this._db[this._forcedAccountDisp].Metadata.FirstField;
            }
        }
        
        public string ForcedAcntSMDRDisp {
            get {
                return this._db[this._forcedAcntSMDRDisp][0];
            }
            set {
                this._db[this._forcedAcntSMDRDisp][0] = value;
            }
        }
        
        public FieldMetadata ForcedAcntSMDRDispMetadata {
            get {
                return this._db[this._forcedAcntSMDRDisp].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 18, id).
        /// </summary>
        public string SMDRReport {
            get {
                return this._db[this._smdrReport][0];
            }
            set {
                this._db[this._smdrReport][0] = value;
            }
        }
        
        public FieldMetadata SMDRReportMetadata {
            get {
                return this._db[this._smdrReport].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 22, id).
        /// </summary>
        public string IncomingCOAccessGrp {
            get {
                return this._db[this._incomingCOAccessGrp][0];
            }
            set {
                this._db[this._incomingCOAccessGrp][0] = value;
            }
        }
        
        public FieldMetadata IncomingCOAccessGrpMetadata {
            get {
                return this._db[this._incomingCOAccessGrp].Metadata.FirstField;
            }
        }
        
        public string MeetMeAnswerGrp {
            get {
                return this._db[this._meetMeAnswerGrp][0];
            }
            set {
                this._db[this._meetMeAnswerGrp][0] = value;
            }
        }
        
        public FieldMetadata MeetMeAnswerGrpMetadata {
            get {
                return this._db[this._meetMeAnswerGrp].Metadata.FirstField;
            }
        }
        
        public string ICMGrp {
            get {
                return this._db[this._icmGrp][0];
            }
            set {
                this._db[this._icmGrp][0] = value;
            }
        }
        
        public FieldMetadata ICMGrpMetadata {
            get {
                return this._db[this._icmGrp].Metadata.FirstField;
            }
        }
        
        public string CallPickUpGrp {
            get {
                return this._db[this._callPickUpGrp][0];
            }
            set {
                this._db[this._callPickUpGrp][0] = value;
            }
        }
        
        public FieldMetadata CallPickUpGrpMetadata {
            get {
                return this._db[this._callPickUpGrp].Metadata.FirstField;
            }
        }
        
        public string TollRestClsAltGrp {
            get {
                return this._db[this._tollRestClsAltGrp][0];
            }
            set {
                this._db[this._tollRestClsAltGrp][0] = value;
            }
        }
        
        public FieldMetadata TollRestClsAltGrpMetadata {
            get {
                return this._db[this._tollRestClsAltGrp].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 4, id).
        /// </summary>
        public string Abbreviation {
            get {
                return this._db[this._abbreviation][0];
            }
            set {
                this._db[this._abbreviation][0] = value;
            }
        }
        
        public FieldMetadata AbbreviationMetadata {
            get {
                return this._db[this._abbreviation].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 12, id).
        /// </summary>
        public string KeyAssgn {
            get {
                return this._db[this._keyAssgn][0];
            }
            set {
                this._db[this._keyAssgn][0] = value;
            }
        }
        
        public FieldMetadata KeyAssgnMetadata {
            get {
                return this._db[this._keyAssgn].Metadata.FirstField;
            }
        }
        
        public string OffHookICM {
            get {
                return this._db[this._offHookICM][0];
            }
            set {
                this._db[this._offHookICM][0] = value;
            }
        }
        
        public FieldMetadata OffHookICMMetadata {
            get {
                return this._db[this._offHookICM].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 10, id). Writing it leaves field 1, the guard time, as stored.
        /// </summary>
        public string HFlashTiming {
            get {
                return this._db[this._hFlashTiming][0];
            }
            set {
                this._db[this._hFlashTiming][0] = value;
            }
        }
        
        public FieldMetadata HFlashTimingMetadata {
            get {
                return this._db[this._hFlashTiming].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// The guard time is the second field of the same record as HFlashTiming.
        /// </summary>
        public string HFlashGuardTime {
            get {
                return this._db[this._hFlashTiming][1];
            }
            set {
                this._db[this._hFlashTiming][1] = value;
            }
        }
        
        /// <summary>
        /// This returns the metadata of field 1 read by HFlashGuardTime, reached as the successor
        /// of the first field.
        /// </summary>
        public FieldMetadata HFlashGuardTimeMetadata {
            get {
                return this._db[this._hFlashTiming].Metadata.FirstField.Next;
            }
        }
        
        public string OffHookCOAnsw {
            get {
                return this._db[this._offHookCOAnsw][0];
            }
            set {
                this._db[this._offHookCOAnsw][0] = value;
            }
        }
        
        public FieldMetadata OffHookCOAnswMetadata {
            get {
                return this._db[this._offHookCOAnsw].Metadata.FirstField;
            }
        }
        
        public string OffHookSign {
            get {
                return this._db[this._offHookSign][0];
            }
            set {
                this._db[this._offHookSign][0] = value;
            }
        }
        
        public FieldMetadata OffHookSignMetadata {
            get {
                return this._db[this._offHookSign].Metadata.FirstField;
            }
        }
        
        public string HoldRecallTimer {
            get {
                return this._db[this._holdRecallTimer][0];
            }
            set {
                this._db[this._holdRecallTimer][0] = value;
            }
        }
        
        public FieldMetadata HoldRecallTimerMetadata {
            get {
                return this._db[this._holdRecallTimer].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 74, id, 2). Its metadata property is declared below ScreenRevertTimer
        /// rather than next to it.
        /// </summary>
        public string CampOnRecallTimer {
            get {
                return this._db[this._campOnRecallTimer][0];
            }
            set {
                this._db[this._campOnRecallTimer][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 74, id, 5). ScrRevByRing is a different record, (10, 72, id, 6).
        /// </summary>
        public string ScreenRevertTimer {
            get {
                return this._db[this._scrRevertTimer][0];
            }
            set {
                this._db[this._scrRevertTimer][0] = value;
            }
        }
        
        public FieldMetadata ScreenRevertTimerMetadata {
            get {
                return this._db[this._scrRevertTimer].Metadata.FirstField;
            }
        }
        
        public FieldMetadata CampOnRecallTimerMetadata {
            get {
                return this._db[this._campOnRecallTimer].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 32, id). OptimizedRoutingClass is a separate record at (10, 76, id, 1).
        /// </summary>
        public string OptimizedRoutingCall {
            get {
                return this._db[this._optimizedRoutingCall][0];
            }
            set {
                this._db[this._optimizedRoutingCall][0] = value;
            }
        }
        
        public FieldMetadata OptimizedRoutingCallMetadata {
            get {
                return this._db[this._optimizedRoutingCall].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 33, id).
        /// </summary>
        public string ForcedOptimizedRouting {
            get {
                return this._db[this._forcedOptimizedRouting][0];
            }
            set {
                this._db[this._forcedOptimizedRouting][0] = value;
            }
        }
        
        public FieldMetadata ForcedOptimizedRoutingMetadata {
            get {
                return this._db[this._forcedOptimizedRouting].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 34, id).
        /// </summary>
        public string RouteAdvanceStep {
            get {
                return this._db[this._routeAdvanceStep][0];
            }
            set {
                this._db[this._routeAdvanceStep][0] = value;
            }
        }
        
        public FieldMetadata RouteAdvanceStepMetadata {
            get {
                return this._db[this._routeAdvanceStep].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 3, id).
        /// </summary>
        public string Distance {
            get {
                return this._db[this._distance][0];
            }
            set {
                this._db[this._distance][0] = value;
            }
        }
        
        public FieldMetadata DistanceMetadata {
            get {
                return this._db[this._distance].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 5, id). The string is returned and stored exactly as the database
        /// indexer provides and accepts it; this class does nothing more with it.
        /// </summary>
        public string Password {
            get {
                return this._db[this._password][0];
            }
            set {
                this._db[this._password][0] = value;
            }
        }
        
        public FieldMetadata PasswordMetadata {
            get {
                return this._db[this._password].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 7, id).
        /// </summary>
        public string QMode {
            get {
                return this._db[this._qMode][0];
            }
            set {
                this._db[this._qMode][0] = value;
            }
        }
        
        public FieldMetadata QModeMetadata {
            get {
                return this._db[this._qMode].Metadata.FirstField;
            }
        }
        
        public string DirectStnStnCall {
            get {
                return this._db[this._directStnStnCall][0];
            }
            set {
                this._db[this._directStnStnCall][0] = value;
            }
        }
        
        public FieldMetadata DirectStnStnCallMetadata {
            get {
                return this._db[this._directStnStnCall].Metadata.FirstField;
            }
        }
        
        public string Protected {
            get {
                return this._db[this._protected][0];
            }
            set {
                this._db[this._protected][0] = value;
            }
        }
        
        public FieldMetadata ProtectedMetadata {
            get {
                return this._db[this._protected].Metadata.FirstField;
            }
        }
        
        public string MessageKey {
            get {
                return this._db[this._messageKey][0];
            }
            set {
                this._db[this._messageKey][0] = value;
            }
        }
        
        public FieldMetadata MessageKeyMetadata {
            get {
                return this._db[this._messageKey].Metadata.FirstField;
            }
        }
        
        public string GreenLEDDisp {
            get {
                return this._db[this._greenLEDDisp][0];
            }
            set {
                this._db[this._greenLEDDisp][0] = value;
            }
        }
        
        public FieldMetadata GreenLEDDispMetadata {
            get {
                return this._db[this._greenLEDDisp].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 79, id), a three-part key although it sits among the sub-indexed items.
        /// </summary>
        public string StationCNISNo {
            get {
                return this._db[this._stationCNISNo][0];
            }
            set {
                this._db[this._stationCNISNo][0] = value;
            }
        }
        
        public FieldMetadata StationCNISNoMetadata {
            get {
                return this._db[this._stationCNISNo].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 19, id). OffHookTrunkQueuing is the next item, 20.
        /// </summary>
        public string QueuingClass {
            get {
                return this._db[this._queuingClass][0];
            }
            set {
                this._db[this._queuingClass][0] = value;
            }
        }
        
        public FieldMetadata QueuingClassMetadata {
            get {
                return this._db[this._queuingClass].Metadata.FirstField;
            }
        }
        
        public string OffHookTrunkQueuing {
            get {
                return this._db[this._offHookTrunkQueuing][0];
            }
            set {
                this._db[this._offHookTrunkQueuing][0] = value;
            }
        }
        
        public FieldMetadata OffHookTrunkQueuingMetadata {
            get {
                return this._db[this._offHookTrunkQueuing].Metadata.FirstField;
            }
        }
        
        public string PreRinging {
            get {
                return this._db[this._preRinging][0];
            }
            set {
                this._db[this._preRinging][0] = value;
            }
        }
        
        public FieldMetadata PreRingingMetadata {
            get {
                return this._db[this._preRinging].Metadata.FirstField;
            }
        }
        
        public string DialConfTone {
            get {
                return this._db[this._dialConfTone][0];
            }
            set {
                this._db[this._dialConfTone][0] = value;
            }
        }
        
        public FieldMetadata DialConfToneMetadata {
            get {
                return this._db[this._dialConfTone].Metadata.FirstField;
            }
        }
        
        public string HandsetVolControl {
            get {
                return this._db[this._handsetVolControl][0];
            }
            set {
                this._db[this._handsetVolControl][0] = value;
            }
        }
        
        public FieldMetadata HandsetVolControlMetadata {
            get {
                return this._db[this._handsetVolControl].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Day and night each have their own record, (10, 23, id, 1) and (10, 23, id, 2). In each,
        /// field 0 is the out-dial value and field 1 is the toll value.
        /// </summary>
        public string TollDay {
            get {
                return this._db[this._tolloutDialDay][1];
            }
            set {
                this._db[this._tolloutDialDay][1] = value;
            }
        }
        
        /// <summary>
        /// Field 1's metadata is reached as the successor of the first field.
        /// </summary>
        public FieldMetadata TollDayMetadata {
            get {
                return this._db[this._tolloutDialDay].Metadata.FirstField.Next;
            }
        }
        
        /// <summary>
        /// Field 1 of the night record (10, 23, id, 2). Setting it changes neither TollDay nor
        /// OutDialNight.
        /// </summary>
        public string TollNight {
            get {
                return this._db[this._tolloutDialNight][1];
            }
            set {
                this._db[this._tolloutDialNight][1] = value;
            }
        }
        
        public FieldMetadata TollNightMetadata {
            get {
                return this._db[this._tolloutDialNight].Metadata.FirstField.Next;
            }
        }
        
        /// <summary>
        /// Field 0 of the day record. It shares that record with TollDay, which uses field 1.
        /// </summary>
        public string OutDialDay {
            get {
                return this._db[this._tolloutDialDay][0];
            }
            set {
                this._db[this._tolloutDialDay][0] = value;
            }
        }
        
        public FieldMetadata OutDialDayMetadata {
            get {
                return this._db[this._tolloutDialDay].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of the night record (10, 23, id, 2).
        /// </summary>
        public string OutDialNight {
            get {
                return this._db[this._tolloutDialNight][0];
            }
            set {
                this._db[this._tolloutDialNight][0] = value;
            }
        }
        
        public FieldMetadata OutDialNightMetadata {
            get {
                return this._db[this._tolloutDialNight].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 72, id, 4). This is a class 10 record, not one of the voice-block keys
        /// behind the VM... properties.
        /// </summary>
        public string VMLDialMask {
            get {
                return this._db[this._vmlDialMask][0];
            }
            set {
                this._db[this._vmlDialMask][0] = value;
            }
        }
        
        public FieldMetadata VMLDialMaskMetadata {
            get {
                return this._db[this._vmlDialMask].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Backed by _hntGrpLogout, field 0 of (10, 72, id, 5).
        /// </summary>
        public string HntGrpLog {
            get {
                return this._db[this._hntGrpLogout][0];
            }
            set {
                this._db[this._hntGrpLogout][0] = value;
            }
        }
        
        public FieldMetadata HntGrpLogMetadata {
            get {
                return this._db[this._hntGrpLogout].Metadata.FirstField;
            }
        }
        
        public string ScrRevByRing {
            get {
                return this._db[this._scrRevByRing][0];
            }
            set {
                this._db[this._scrRevByRing][0] = value;
            }
        }
        
        public FieldMetadata ScrRevByRingMetadata {
            get {
                return this._db[this._scrRevByRing].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Backed by _solrelorMoh, field 0 of (10, 72, id, 8).
        /// </summary>
        public string SOLRELORMohOption {
            get {
                return this._db[this._solrelorMoh][0];
            }
            set {
                this._db[this._solrelorMoh][0] = value;
            }
        }
        
        public FieldMetadata SOLRELORMohOptionMetadata {
            get {
                return this._db[this._solrelorMoh].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 74, id, 3). EmgCallGrp is sub-index 4 of the same item.
        /// </summary>
        public string EmgCallMode {
            get {
                return this._db[this._emgCallMode][0];
            }
            set {
                this._db[this._emgCallMode][0] = value;
            }
        }
        
        public FieldMetadata EmgCallModeMetadata {
            get {
                return this._db[this._emgCallMode].Metadata.FirstField;
            }
        }
        
        public string EmgCallGrp {
            get {
                return this._db[this._emgCallGrp][0];
            }
            set {
                this._db[this._emgCallGrp][0] = value;
            }
        }
        
        public FieldMetadata EmgCallGrpMetadata {
            get {
                return this._db[this._emgCallGrp].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 75, id, 4).
        /// </summary>
        public string ServiceClass {
            get {
                return this._db[this._serviceClass][0];
            }
            set {
                this._db[this._serviceClass][0] = value;
            }
        }
        
        public FieldMetadata ServiceClassMetadata {
            get {
                return this._db[this._serviceClass].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 76, id, 2). No metadata property is declared for it in this class.
        /// </summary>
        public string ForcedCNISDiscTimer {
            get {
                return this._db[this._forcedCNISDiscTimer][0];
            }
            set {
                this._db[this._forcedCNISDiscTimer][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 75, id, 3).
        /// </summary>
        public string IPDeviceHandler {
            get {
                return this._db[this._ipDeviceHandler][0];
            }
            set {
                this._db[this._ipDeviceHandler][0] = value;
            }
        }
        
        public FieldMetadata IPDeviceHandlerMetadata {
            get {
                return this._db[this._ipDeviceHandler].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 58, id). Relay and tone are plain records, independent of the object
        /// returned by DoorPhoneRingingStations.
        /// </summary>
        public string DoorPhoneRelay {
            get {
                return this._db[this._doorPhoneRelay][0];
            }
            set {
                this._db[this._doorPhoneRelay][0] = value;
            }
        }
        
        public FieldMetadata DoorPhoneRelayMetadata {
            get {
                return this._db[this._doorPhoneRelay].Metadata.FirstField;
            }
        }
        
        public string DoorPhoneTone {
            get {
                return this._db[this._doorPhoneTone][0];
            }
            set {
                this._db[this._doorPhoneTone][0] = value;
            }
        }
        
        public FieldMetadata DoorPhoneToneMetadata {
            get {
                return this._db[this._doorPhoneTone].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 26, id). AutoSigAlt is the next item, 27.
        /// </summary>
        public string DPDTMFSigAlt {
            get {
                return this._db[this._dpDTMFSigAlt][0];
            }
            set {
                this._db[this._dpDTMFSigAlt][0] = value;
            }
        }
        
        public FieldMetadata DPDTMFSigAltMetadata {
            get {
                return this._db[this._dpDTMFSigAlt].Metadata.FirstField;
            }
        }
        
        public string AutoSigAlt {
            get {
                return this._db[this._autoSigAlt][0];
            }
            set {
                this._db[this._autoSigAlt][0] = value;
            }
        }
        
        public FieldMetadata AutoSigAltMetadata {
            get {
                return this._db[this._autoSigAlt].Metadata.FirstField;
            }
        }
        
        public string DialOnConv {
            get {
                return this._db[this._dialOnConv][0];
            }
            set {
                this._db[this._dialOnConv][0] = value;
            }
        }
        
        public FieldMetadata DialOnConvMetadata {
            get {
                return this._db[this._dialOnConv].Metadata.FirstField;
            }
        }
        
        public string AutoOutgoingCO {
            get {
                return this._db[this._autoOutgoingCO][0];
            }
            set {
                this._db[this._autoOutgoingCO][0] = value;
            }
        }
        
        public FieldMetadata AutoOutgoingCOMetadata {
            get {
                return this._db[this._autoOutgoingCO].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 70, id, 1), the first of the options packed under item 70.
        /// </summary>
        public string CallCovICM {
            get {
                return this._db[this._callCovICM][0];
            }
            set {
                this._db[this._callCovICM][0] = value;
            }
        }
        
        public FieldMetadata CallCovICMMetadata {
            get {
                return this._db[this._callCovICM].Metadata.FirstField;
            }
        }
        
        public string CallProgTone {
            get {
                return this._db[this._callProgTone][0];
            }
            set {
                this._db[this._callProgTone][0] = value;
            }
        }
        
        public FieldMetadata CallProgToneMetadata {
            get {
                return this._db[this._callProgTone].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 72, id, 7).
        /// </summary>
        public string AME {
            get {
                return this._db[this._ame][0];
            }
            set {
                this._db[this._ame][0] = value;
            }
        }
        
        public FieldMetadata AMEMetadata {
            get {
                return this._db[this._ame].Metadata.FirstField;
            }
        }
        
        public string SysSpdTollRest {
            get {
                return this._db[this._sysSpdTollRest][0];
            }
            set {
                this._db[this._sysSpdTollRest][0] = value;
            }
        }
        
        public FieldMetadata SysSpdTollRestMetadata {
            get {
                return this._db[this._sysSpdTollRest].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 73, id, 4). Its metadata property is declared after SIPCamponGuardTimer.
        /// </summary>
        public string E911AreaRtTG {
            get {
                return this._db[this._e911AreaRtTG][0];
            }
            set {
                this._db[this._e911AreaRtTG][0] = value;
            }
        }
        
        /// <summary>
        /// CallLogMode, LCDBacklightDuration and SIPCamponGuardTimer are sub-indexes 5, 6 and 7 of
        /// item 73, and none has a metadata property here.
        /// </summary>
        public string CallLogMode {
            get {
                return this._db[this._callLogMode][0];
            }
            set {
                this._db[this._callLogMode][0] = value;
            }
        }
        
        public string LCDBacklightDuration {
            get {
                return this._db[this._lcdBacklightDuration][0];
            }
            set {
                this._db[this._lcdBacklightDuration][0] = value;
            }
        }
        
        public string SIPCamponGuardTimer {
            get {
                return this._db[this._sipCamponGuardTimer][0];
            }
            set {
                this._db[this._sipCamponGuardTimer][0] = value;
            }
        }
        
        public FieldMetadata E911AreaRtTGMetadata {
            get {
                return this._db[this._e911AreaRtTG].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 48, id).
        /// </summary>
        public string CallingMode {
            get {
                return this._db[this._callingMode][0];
            }
            set {
                this._db[this._callingMode][0] = value;
            }
        }
        
        public FieldMetadata CallingModeMetadata {
            get {
                return this._db[this._callingMode].Metadata.FirstField;
            }
        }
        
        public string GroupMonitor {
            get {
                return this._db[this._groupMonitor][0];
            }
            set {
                this._db[this._groupMonitor][0] = value;
            }
        }
        
        public FieldMetadata GroupMonitorMetadata {
            get {
                return this._db[this._groupMonitor].Metadata.FirstField;
            }
        }
        
        public string SpeakerPriority {
            get {
                return this._db[this._speakerPriority][0];
            }
            set {
                this._db[this._speakerPriority][0] = value;
            }
        }
        
        public FieldMetadata SpeakerPriorityMetadata {
            get {
                return this._db[this._speakerPriority].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 46, id). It is a separate record from HFlashTiming at (10, 10, id).
        /// </summary>
        public string SLTHSFlash {
            get {
                return this._db[this._sltHSFlash][0];
            }
            set {
                this._db[this._sltHSFlash][0] = value;
            }
        }
        
        public FieldMetadata SLTHSFlashMetadata {
            get {
                return this._db[this._sltHSFlash].Metadata.FirstField;
            }
        }
        
        public string HowlerAlert {
            get {
                return this._db[this._howlerAlert][0];
            }
            set {
                this._db[this._howlerAlert][0] = value;
            }
        }
        
        public FieldMetadata HowlerAlertMetadata {
            get {
                return this._db[this._howlerAlert].Metadata.FirstField;
            }
        }
        
        public string UnscreenedXfer {
            get {
                return this._db[this._unscreenedXfer][0];
            }
            set {
                this._db[this._unscreenedXfer][0] = value;
            }
        }
        
        public FieldMetadata UnscreenedXferMetadata {
            get {
                return this._db[this._unscreenedXfer].Metadata.FirstField;
            }
        }
        
        public string DataModuleLink {
            get {
                return this._db[this._dataModuleLink][0];
            }
            set {
                this._db[this._dataModuleLink][0] = value;
            }
        }
        
        public FieldMetadata DataModuleLinkMetadata {
            get {
                return this._db[this._dataModuleLink].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 70, id, 7). The properties from here through FullDuplexMode follow
        /// sub-indexes 7 to 16, skipping 15, and have no metadata properties here.
        /// </summary>
        public string StationDisplay {
            get {
                return this._db[this._stationDisplay][0];
            }
            set {
                this._db[this._stationDisplay][0] = value;
            }
        }
        
        public string SLTDisconnectSignal {
            get {
                return this._db[this._sltDisconnectSignal][0];
            }
            set {
                this._db[this._sltDisconnectSignal][0] = value;
            }
        }
        
        public string LicenseExpirationAlarm {
            get {
                return this._db[this._licenseExpirationAlarm][0];
            }
            set {
                this._db[this._licenseExpirationAlarm][0] = value;
            }
        }
        
        public string HandsetType {
            get {
                return this._db[this._handsetType][0];
            }
            set {
                this._db[this._handsetType][0] = value;
            }
        }
        
        public string DirectoryVisibility {
            get {
                return this._db[this._directoryVisibility][0];
            }
            set {
                this._db[this._directoryVisibility][0] = value;
            }
        }
        
        public string SpeechForBluetoothHS {
            get {
                return this._db[this._speechForBluetoothHS][0];
            }
            set {
                this._db[this._speechForBluetoothHS][0] = value;
            }
        }
        
        public string LCDBacklight {
            get {
                return this._db[this._lcdBacklight][0];
            }
            set {
                this._db[this._lcdBacklight][0] = value;
            }
        }
        
        public string CIDDisplayForHeldKey {
            get {
                return this._db[this._cidDisplayForHeldKey][0];
            }
            set {
                this._db[this._cidDisplayForHeldKey][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 70, id, 16).
        /// </summary>
        public string FullDuplexMode {
            get {
                return this._db[this._fullDuplexMode][0];
            }
            set {
                this._db[this._fullDuplexMode][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 71, id, 2).
        /// </summary>
        public string SLTBusyCampOn {
            get {
                return this._db[this._sltBusyCampOn][0];
            }
            set {
                this._db[this._sltBusyCampOn][0] = value;
            }
        }
        
        public FieldMetadata SLTBusyCampOnMetadata {
            get {
                return this._db[this._sltBusyCampOn].Metadata.FirstField;
            }
        }
        
        public string SLTHookMode {
            get {
                return this._db[this._sltHookMode][0];
            }
            set {
                this._db[this._sltHookMode][0] = value;
            }
        }
        
        public FieldMetadata SLTHookModeMetadata {
            get {
                return this._db[this._sltHookMode].Metadata.FirstField;
            }
        }
        
        public string TextMsgToneDND {
            get {
                return this._db[this._textMsgToneDND][0];
            }
            set {
                this._db[this._textMsgToneDND][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 61, id), a plain three-part key.
        /// </summary>
        public string CallerIDInfoMode {
            get {
                return this._db[this._callerIDInfoMode][0];
            }
            set {
                this._db[this._callerIDInfoMode][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (10, 76, id, 1).
        /// </summary>
        public string OptimizedRoutingClass {
            get {
                return this._db[this._optimizedRoutingClass][0];
            }
            set {
                this._db[this._optimizedRoutingClass][0] = value;
            }
        }
        
        /// <summary>
        /// Metadata for TextMsgToneDND at (10, 72, id, 3). It is declared apart from the property
        /// it describes.
        /// </summary>
        public FieldMetadata TextMsgToneDNDMetadata {
            get {
                return this._db[this._textMsgToneDND].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Field 0 of (22, 3, id). AcdStationHeadset is item 4 of the same class.
        /// </summary>
        public string AcdStationPriority {
            get {
                return this._db[this._acdStationPriority][0];
            }
            set {
                this._db[this._acdStationPriority][0] = value;
            }
        }
        
        public FieldMetadata AcdStationPriorityMetadata {
            get {
                return this._db[this._acdStationPriority].Metadata.FirstField;
            }
        }
        
        public string AcdStationHeadset {
            get {
                return this._db[this._acdStationHeadset][0];
            }
            set {
                this._db[this._acdStationHeadset][0] = value;
            }
        }
        
        public FieldMetadata AcdStationHeadsetMetadata {
            get {
                return this._db[this._acdStationHeadset].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// The four class 34 properties each read and write field 0 of items 1 to 4, and each has a
        /// FirstField metadata companion.
        /// </summary>
        public string VeldenexPSIdNumber {
            get {
                return this._db[this._veldenexPSIdNumber][0];
            }
            set {
                this._db[this._veldenexPSIdNumber][0] = value;
            }
        }
        
        public FieldMetadata VeldenexPSIdNumberMetadata {
            get {
                return this._db[this._veldenexPSIdNumber].Metadata.FirstField;
            }
        }
        
        public string VeldenexTenantNumber {
            get {
                return this._db[this._veldenexTenantNumber][0];
            }
            set {
                this._db[this._veldenexTenantNumber][0] = value;
            }
        }
        
        public FieldMetadata VeldenexTenantNumberMetadata {
            get {
                return this._db[this._veldenexTenantNumber].Metadata.FirstField;
            }
        }
        
        public string VeldenexKeyPatternNumber {
            get {
                return this._db[this._veldenexKeyPatternNumber][0];
            }
            set {
                this._db[this._veldenexKeyPatternNumber][0] = value;
            }
        }
        
        public FieldMetadata VeldenexKeyPatternNumberMetadata {
            get {
                return this._db[this._veldenexKeyPatternNumber].Metadata.FirstField;
            }
        }
        
        public string VeldenexEchoSupressor {
            get {
                return this._db[this._veldenexEchoSupressor][0];
            }
            set {
                this._db[this._veldenexEchoSupressor][0] = value;
            }
        }
        
        public FieldMetadata VeldenexEchoSupressorMetadata {
            get {
                return this._db[this._veldenexEchoSupressor].Metadata.FirstField;
            }
        }
        
        /// <summary>
        /// Returns the same instance on every call, created once in the constructor.
        /// </summary>
        public DoorPhoneRingingStations DoorPhoneRingingStations {
            get {
                return this._doorphoneRingingStations;
            }
        }
        
        /// <summary>
        /// Field 0 of (40, 1, id). TFDSpeed and TFDDisplayLine use items 2 and 3.
        /// </summary>
        public string TFDForcedNumber {
            get {
                return this._db[this._tfdForcedNumber][0];
            }
            set {
                this._db[this._tfdForcedNumber][0] = value;
            }
        }
        
        public string TFDSpeed {
            get {
                return this._db[this._tfdSpeed][0];
            }
            set {
                this._db[this._tfdSpeed][0] = value;
            }
        }
        
        public string TFDDisplayLine {
            get {
                return this._db[this._tfdDisplayLine][0];
            }
            set {
                this._db[this._tfdDisplayLine][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (41, 1, id, 1). BluetoothRXVolOffset is sub-index 2 of the same item.
        /// </summary>
        public string BluetoothTXVolOffset {
            get {
                return this._db[this._bluetoothTXVolOffset][0];
            }
            set {
                this._db[this._bluetoothTXVolOffset][0] = value;
            }
        }
        
        public string BluetoothRXVolOffset {
            get {
                return this._db[this._bluetoothRXVolOffset][0];
            }
            set {
                this._db[this._bluetoothRXVolOffset][0] = value;
            }
        }
        
        public string BluetoothReTransEffort {
            get {
                return this._db[this._bluetoothReTransEffort][0];
            }
            set {
                this._db[this._bluetoothReTransEffort][0] = value;
            }
        }
        
        /// <summary>
        /// Each numbered packet type maps directly to its sub-index of (41, 3, id). Example:
        /// BluetoothPacketType7 reads field 0 of (41, 3, id, 7).
        /// </summary>
        public string BluetoothPacketType1 {
            get {
                return this._db[this._bluetoothPacketType1][0];
            }
            set {
                this._db[this._bluetoothPacketType1][0] = value;
            }
        }
        
        public string BluetoothPacketType2 {
            get {
                return this._db[this._bluetoothPacketType2][0];
            }
            set {
                this._db[this._bluetoothPacketType2][0] = value;
            }
        }
        
        public string BluetoothPacketType3 {
            get {
                return this._db[this._bluetoothPacketType3][0];
            }
            set {
                this._db[this._bluetoothPacketType3][0] = value;
            }
        }
        
        public string BluetoothPacketType4 {
            get {
                return this._db[this._bluetoothPacketType4][0];
            }
            set {
                this._db[this._bluetoothPacketType4][0] = value;
            }
        }
        
        public string BluetoothPacketType5 {
            get {
                return this._db[this._bluetoothPacketType5][0];
            }
            set {
                this._db[this._bluetoothPacketType5][0] = value;
            }
        }
        
        public string BluetoothPacketType6 {
            get {
                return this._db[this._bluetoothPacketType6][0];
            }
            set {
                this._db[this._bluetoothPacketType6][0] = value;
            }
        }
        
        public string BluetoothPacketType7 {
            get {
                return this._db[this._bluetoothPacketType7][0];
            }
            set {
                this._db[this._bluetoothPacketType7][0] = value;
            }
        }
        
        public string BluetoothPacketType8 {
            get {
                return this._db[this._bluetoothPacketType8][0];
            }
            set {
                this._db[this._bluetoothPacketType8][0] = value;
            }
        }
        
        public string BluetoothPacketType9 {
            get {
                return this._db[this._bluetoothPacketType9][0];
            }
            set {
                this._db[this._bluetoothPacketType9][0] = value;
            }
        }
        
        public string BluetoothPacketType10 {
            get {
                return this._db[this._bluetoothPacketType10][0];
            }
            set {
                this._db[this._bluetoothPacketType10][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (41, 5, id). BluetoothNameChkRespTimer uses item 6.
        /// </summary>
        public string BluetoothConChkRespTimer {
            get {
                return this._db[this._bluetoothConChkRespTimer][0];
            }
            set {
                this._db[this._bluetoothConChkRespTimer][0] = value;
            }
        }
        
        public string BluetoothNameChkRespTimer {
            get {
                return this._db[this._bluetoothNameChkRespTimer][0];
            }
            set {
                this._db[this._bluetoothNameChkRespTimer][0] = value;
            }
        }
        
        /// <summary>
        /// Field 0 of (42, 5, id).
        /// </summary>
        public string TextWebGroupNumber {
            get {
                return this._db[this._textWebGroupNumber][0];
            }
            set {
                this._db[this._textWebGroupNumber][0] = value;
            }
        }
        
        /// <summary>
        /// Reads voice-block item 2 only. The access-number copy happens in the setter, never on
        /// read.
        /// </summary>
        public string VMFirstName {
            get {
                return this._db[this._vmFirstName][0];
            }
            // Setting the first name also copies the current dial number into the voicemail access
            // number. Unlike AccessNumber, this write has no metadata check, so it assumes the
            // voice record exists.
            set {
                this._db[this._vmFirstName][0] = value;
                // Reads the value already stored under the dial key, so set AccessNumber first if
                // both change together.
                this._db[this._vmAccessNo][0] = this._db[this._dial][0];
            }
        }
        
        /// <summary>
        /// Voice-block item 3. Unlike VMFirstName, this setter writes only its own record.
        /// </summary>
        public string VMLastName {
            get {
                return this._db[this._vmLastName][0];
            }
            set {
                this._db[this._vmLastName][0] = value;
            }
        }
        
        /// <summary>
        /// Voice-block item 4, a separate record from the access number at item 1.
        /// </summary>
        public string VMNumber {
            get {
                return this._db[this._vmNumber][0];
            }
            set {
                this._db[this._vmNumber][0] = value;
            }
        }

        /// <summary>
        /// The same port object passed to the constructor.
        /// </summary>
        public IPortDefinition Port {
            get {
                return this._port;
            }
        }
        
        /// <summary>
        /// Read from the port object on each call. This and the three Parameter properties never
        /// touch the database.
        /// </summary>
        public string DeviceDefinition {
            get {
                return this._port.DeviceDefinition;
            }
        }
        
        public string Parameter1 {
            get {
                return this._port.Parameter1;
            }
        }
        
        public string Parameter2 {
            get {
                return this._port.Parameter2;
            }
        }
        
        public string Parameter3 {
            get {
                return this._port.Parameter3;
            }
        }
        
        /// <summary>
        /// Returns an empty string for card 0 instead of reading record (1, 8, 0). Otherwise it
        /// returns the first field of the card's record.
        /// </summary>
        public string CardName {
            get {
                // The card number is read once and reused for the test and the key.
                int card = this._port.CardNumber;
                if (card == 0) {
                    return "";
                }
                // Example: card 12 reads field 0 of (1, 8, 12). The card branch of SystemNumber
                // reads bytes of this same record.
                return this._db[new Key(1, 8, card)][0];
            }
        }
        
        /// <summary>
        /// Returns "0" unless the database is an ECS configuration and the port's card number is
        /// between 5 and 128 inclusive. It also returns "0" when neither the IP record nor the card
        /// record names a system. A result other than "0" is always read from class 31 item 11.
        /// </summary>
        public string SystemNumber {
            get {
                // The IsECS test comes before the card check, so the card number is never
                // consulted for a database that is not ECS.
                if (!_db.IsECS()) {
                    return "0";
                }
                // Example: cards 4 and 129 return "0" at this point, while 5 and 128 go on to the
                // record lookups.
                if (this._port.CardNumber < 5 || this._port.CardNumber > 128) {
                    return "0";
                }
                // The six-part key addresses the IP block's class for this card, with the three
                // trailing parts fixed at 0.
                Key syskey = new Key(new ClassID(PelbetroBlock.IP, 1, 78), 1, this._port.CardNumber, 0, 0, 0);
                // Both records are fetched before either test runs, even when the IP record alone
                // decides the result.
                Element sys_elem = this._db[syskey];
                Element card_elem = this._db[new Key(1, 8, this._port.CardNumber)];
                // A third byte of 3 in the IP record for this card selects the fourth byte as the
                // system index. Example: bytes {x, x, 3, 2} read key (31, 11, 3).
                if (sys_elem.Binary[2] == 3)
                {
                    // The IP record takes precedence. The card record is tested only when this
                    // third byte is not 3.
                    int mac = sys_elem.Binary[3];
                    // Index 0 maps to record 1, so the stored index is offset by one. The same
                    // applies in the card branch below.
                    return this._db[new Key(31, 11, 1 + mac)][0];
                }
                else if (71 == card_elem.Binary[0])
                {
                    // Reached only when the IP test fails. Example: card bytes {71, 0} read field
                    // 0 of (31, 11, 1).
                    int mac = card_elem.Binary[1];
                    return this._db[new Key(31, 11, 1 + mac)][0];
                }
                // Neither the IP record nor the card record matched, so this station counts as
                // system 0.
                return "0";
            }
        }
        
        /// <summary>
        /// Returns "Main" for a database that is not ECS. Otherwise it prefers a non-blank name
        /// from the optimized-routing history. Failing that, it falls back to "Remote N" for a
        /// nonzero system number and "Main" for zero.
        /// </summary>
        public string SystemName {
            get {
                // A database that is not ECS gives "Main" without reading SystemNumber or the data
                // source.
                if (!_db.IsECS()) {
                    return "Main";
                }
                // SystemNumber always yields a decimal string, so this parse cannot see
                // non-numeric text from the shown paths.
                int sys = int.Parse(this.SystemNumber);

                // A direct cast, so a data source of another type throws InvalidCastException
                // here.
                var data_source = (PbxFile)this._db.DataSource;
            
                // Read from the PBX file, not from the keyed records. A name found here overrides
                // the numeric fallback.
                OptimizedRoutingPreferences rtpref = data_source.OptRtPreferences;
                // The preferences, the history and the entry may each be absent. Any missing link
                // falls through to the numeric fallback.
                if (rtpref != null) {
                    OptimizedRoutingHistory rthist = rtpref.OptimizedRoutingHistory;
                    if (rthist != null) {
                        // The history is indexed one above the system number. Example: system 0
                        // looks up entry 1.
                        OptimizedRoutingInformation info = rthist.GetInformationForSysNum(sys + 1);
                        // A name of only whitespace counts as absent, and the returned name is
                        // trimmed.
                        if (info != null && info.SystemName.Trim() != string.Empty) {
                            // Example: system 2 with history entry 3 named "  Branch " returns
                            // "Branch".
                            return info.SystemName.Trim();
                        }
                    }
                }
            
                // Example: system 2 with no usable history entry returns "Remote 2". System 0
                // without one falls to "Main".
                if (sys != 0) {
                    // SystemNumber is evaluated a second time here, repeating its database reads.
                    return "Remote " + this.SystemNumber;
                }
                return "Main";
            }
        }
        
        /// <summary>
        /// Non-Station objects sort before this one. Stations from different databases are ordered
        /// by hash-code difference; stations in the same database are ordered by ID.
        /// </summary>
        int System.IComparable.CompareTo(object other) {
            // A null argument is not a Station either, so it also gets -1.
            if (!(other is Station)) {
                return -1;
            }
            // The type test above guarantees this cast succeeds.
            Station rhs = ((Station)(other));
            if ((this._db != rhs._db)) {
                // Subtracting two hash codes can overflow int and flip the sign, so the ordering
                // across databases is only as stable as the hash values allow.
                return (_db.GetHashCode() - rhs._db.GetHashCode());
            }
            if ((this._id != rhs._id)) {
                // IDs come from parsed logical port numbers. The difference stays within range for
                // any realistic port counts.
                return (_id - rhs._id);
            }
            // The same database and the same ID compare as equal, even for two distinct Station
            // objects built for the same port.
            return 0;
        }
    }
}
