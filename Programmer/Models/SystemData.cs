/*
 * Exposes a fixed set of configuration settings stored in a Pelbetro.DB.Database as named string
 * properties, most of them paired with a property that returns a FieldMetadata. The constructor
 * builds one Key per setting from two or three integers and keeps it in a readonly field. Each
 * value property indexes the shared database with its key and reads or writes position 0 of the
 * result. Each metadata property returns Metadata.FirstField of that same result. The class caches
 * no values: every get and set goes to the database passed to the constructor, and that database
 * is the only state the properties share.
 */
using Pelbetro.Data;
using Pelbetro.DB;
namespace Programmer.Models
{
    /// <summary>
    /// Every value passes through this class as a string, whatever the setting means. Nothing here
    /// parses, trims or range-checks it. A setter hands its argument to the database indexer
    /// unchanged, and a getter returns whatever the indexer yields at position 0.
    /// </summary>
    public class SystemData
    {
        /// <summary>
        /// The only source and sink for values. It is assigned once in the constructor and used by
        /// every property, so two SystemData objects built on the same Database read and write the
        /// same records.
        /// </summary>
        private readonly Pelbetro.DB.Database _db;
        /// <summary>
        /// Each Key field is built once in the constructor and never replaced. To add a setting,
        /// declare a field here, assign it in the constructor (C# allows readonly fields to be set
        /// only there or at declaration) and add a value and metadata property that index _db with
        /// it.
        /// </summary>
        private readonly Pelbetro.Data.Key _calloutNumber;
        private readonly Pelbetro.Data.Key _calloutTime;
        private readonly Pelbetro.Data.Key _calloutLevel;
        private readonly Pelbetro.Data.Key _calloutLineGroup;
        /// <summary>
        /// _remoteSystemID and _remoteProgPasswd use keys (2, 4) and (2, 5), between the
        /// speed-dial, modem and MOH-source keys at (2, 1) to (2, 3) and the callout keys at (2, 6)
        /// to (2, 9).
        /// </summary>
        private readonly Pelbetro.Data.Key _remoteSystemID;
        private readonly Pelbetro.Data.Key _remoteProgPasswd;
        private readonly Pelbetro.Data.Key _monitorGuardTime;
        private readonly Pelbetro.Data.Key _interuptToneDuration;
        private readonly Pelbetro.Data.Key _interuptToneRepitition;
        private readonly Pelbetro.Data.Key _interuptToneAllowance;
        private readonly Pelbetro.Data.Key _continuousToneDuration;
        private readonly Pelbetro.Data.Key _silenceDurationinSec;
        private readonly Pelbetro.Data.Key _silenceNoiceAllowance;
        /// <summary>
        /// _name is built as Key(4, 1), the first of the keys whose first number is 4.
        /// </summary>
        private readonly Pelbetro.Data.Key _name;
        private readonly Pelbetro.Data.Key _bkgMusicPort;
        private readonly Pelbetro.Data.Key _mohInputPort;
        private readonly Pelbetro.Data.Key _wakeupCallReportPort;
        private readonly Pelbetro.Data.Key _holdRecallTimer;
        private readonly Pelbetro.Data.Key _callBackDuration;
        private readonly Pelbetro.Data.Key _timedTrunkQueuing;
        private readonly Pelbetro.Data.Key _offhookTrunkQueuingDuration;
        private readonly Pelbetro.Data.Key _camponDuration;
        private readonly Pelbetro.Data.Key _callFwdNoAnswer;
        private readonly Pelbetro.Data.Key _automaticCOAnswer;
        private readonly Pelbetro.Data.Key _attendantDILIntercept;
        private readonly Pelbetro.Data.Key _delayedRingingTimer;
        private readonly Pelbetro.Data.Key _doorphoneAnswerTime;
        private readonly Pelbetro.Data.Key _reminderRingDuration;
        private readonly Pelbetro.Data.Key _lcdDuration;
        private readonly Pelbetro.Data.Key _nightModeStartTime;
        private readonly Pelbetro.Data.Key _autoCOAnswerStartTime;
        private readonly Pelbetro.Data.Key _ctiSocketTimer;
        private readonly Pelbetro.Data.Key _speedDialType;
        private readonly Pelbetro.Data.Key _modemSigOutputLevel;
        private readonly Pelbetro.Data.Key _mohSrcSelection;
        private readonly Pelbetro.Data.Key _icmCallMode;
        private readonly Pelbetro.Data.Key _shiftClearCall;
        /// <summary>
        /// _stationPasswordDigits through _trunkToTrunkHold use two-number keys (4, 27) to (4, 30),
        /// though they are declared in a different order from their key numbers.
        /// </summary>
        private readonly Pelbetro.Data.Key _stationPasswordDigits;
        private readonly Pelbetro.Data.Key _hotelMode;
        private readonly Pelbetro.Data.Key _trunkToTrunkHold;
        private readonly Pelbetro.Data.Key _mohRBT;
        private readonly Pelbetro.Data.Key _incomingCOCall;
        private readonly Pelbetro.Data.Key _incomingICMCall;
        private readonly Pelbetro.Data.Key _camponCOCall;
        private readonly Pelbetro.Data.Key _recall;
        private readonly Pelbetro.Data.Key _icmCallPark;
        private readonly Pelbetro.Data.Key _multiGroupCOAccess;
        private readonly Pelbetro.Data.Key _callOverrideonICM;
        private readonly Pelbetro.Data.Key _callOverrideonCO;
        private readonly Pelbetro.Data.Key _icmCall;
        private readonly Pelbetro.Data.Key _pagingCall;
        private readonly Pelbetro.Data.Key _waitingTime;
        private readonly Pelbetro.Data.Key _totalDuration;
        private readonly Pelbetro.Data.Key _shortCutOperation;
        private readonly Pelbetro.Data.Key _sltShortFlash;
        private readonly Pelbetro.Data.Key _dpSLTConsultHold;
        private readonly Pelbetro.Data.Key _sltPreDialTimer;
        private readonly Pelbetro.Data.Key _dialDuration;
        private readonly Pelbetro.Data.Key _dialOffHook;
        private readonly Pelbetro.Data.Key _dialRepitition;
        private readonly Pelbetro.Data.Key _callDurationUnit;
        private readonly Pelbetro.Data.Key _outputPort;
        private readonly Pelbetro.Data.Key _minCallDuration;
        private readonly Pelbetro.Data.Key _incomingCallReport;
        private readonly Pelbetro.Data.Key _tollOnlyReport;
        private readonly Pelbetro.Data.Key _accountCodeOnly;
        private readonly Pelbetro.Data.Key _camponCallCoverage;
        private readonly Pelbetro.Data.Key _delayTime;
        private readonly Pelbetro.Data.Key _ucdAnswerTime;
        private readonly Pelbetro.Data.Key _overflowDuration;
        /// <summary>
        /// _message59 and _message60 share the first two key numbers (4, 20) with _sltPreDialTimer
        /// and differ only in the third: 58, 59 and 60.
        /// </summary>
        private readonly Pelbetro.Data.Key _message59;
        private readonly Pelbetro.Data.Key _message60;
        private readonly Pelbetro.Data.Key _huntingMethodinCOLGrp;
        private readonly Pelbetro.Data.Key _accountCodeLen;
        private readonly Pelbetro.Data.Key _numberofFAC;
        private readonly Pelbetro.Data.Key _vmRecordingMode;
        private readonly Pelbetro.Data.Key _dtmfSpeed;
        private readonly Pelbetro.Data.Key _inPacketPauseTime;
        private readonly Pelbetro.Data.Key _disconnectPauseTime;
        private readonly Pelbetro.Data.Key _disconnectSignalTime;
        private readonly Pelbetro.Data.Key _trunkIDPacket;
        private readonly Pelbetro.Data.Key _loopOpenDuration;
        private readonly Pelbetro.Data.Key _mailboxLength;
        private readonly Pelbetro.Data.Key _mboxEnable;
        private readonly Pelbetro.Data.Key _messageIndication;
        private readonly Pelbetro.Data.Key _lcdDisplay;
        private readonly Pelbetro.Data.Key _broadcastMode;
        private readonly Pelbetro.Data.Key _broadcastClearer;
        private readonly Pelbetro.Data.Key _outgoingType;
        private readonly Pelbetro.Data.Key _successRelay;
        private readonly Pelbetro.Data.Key _failureRelay;
        private readonly Pelbetro.Data.Key _failureTrunk;
        private readonly Pelbetro.Data.Key _camaWinkTimeout;
        private readonly Pelbetro.Data.Key _informationPort;
        private readonly Pelbetro.Data.Key _offhookHelpTimeout;
        /// <summary>
        /// For the fields from _incomingCall45 to _disp2ndCPTRN64, the numeric suffix equals the
        /// third number of the key, for example _inProgress47 is Key(4, 71, 47). The suffix
        /// therefore tells which key each one uses.
        /// </summary>
        private readonly Pelbetro.Data.Key _incomingCall45;
        private readonly Pelbetro.Data.Key _incomingCall46;
        private readonly Pelbetro.Data.Key _inProgress47;
        private readonly Pelbetro.Data.Key _inProgress48;
        private readonly Pelbetro.Data.Key _disp1stProgress49;
        private readonly Pelbetro.Data.Key _disp1stProgress50;
        private readonly Pelbetro.Data.Key _disp2ndProgress51;
        private readonly Pelbetro.Data.Key _disp2ndProgress52;
        private readonly Pelbetro.Data.Key _forwardCall53;
        private readonly Pelbetro.Data.Key _forwardCall54;
        private readonly Pelbetro.Data.Key _disp1stForward55;
        private readonly Pelbetro.Data.Key _disp1stForward56;
        private readonly Pelbetro.Data.Key _disp2ndForward57;
        private readonly Pelbetro.Data.Key _disp2ndForward58;
        /// <summary>
        /// _camponTransfer59 and _camponTransfer60 use (4, 71, 59) and (4, 71, 60). These are
        /// separate from _message59 and _message60 at (4, 20, 59) and (4, 20, 60), even though the
        /// suffixes match.
        /// </summary>
        private readonly Pelbetro.Data.Key _camponTransfer59;
        private readonly Pelbetro.Data.Key _camponTransfer60;
        private readonly Pelbetro.Data.Key _disp1stCPTRN61;
        private readonly Pelbetro.Data.Key _disp1stCPTRN62;
        private readonly Pelbetro.Data.Key _disp2ndCPTRN63;
        private readonly Pelbetro.Data.Key _disp2ndCPTRN64;
        private readonly Pelbetro.Data.Key _aniDNISDIDOperationMode;
        private readonly Pelbetro.Data.Key _ptranCallFwdMessage;
        private readonly Pelbetro.Data.Key _isdnRedirectNumber;
        private readonly Pelbetro.Data.Key _inbandSignaling;
        private readonly Pelbetro.Data.Key _networkSwitchType;
        private readonly Pelbetro.Data.Key _miscRelayTimer;
        /// <summary>
        /// _cstaIPAddress and _cstaSubnetMask are the only keys with 78 as their second number,
        /// ending in 63 and 64.
        /// </summary>
        private readonly Pelbetro.Data.Key _cstaIPAddress;
        private readonly Pelbetro.Data.Key _cstaSubnetMask;
        private readonly Pelbetro.Data.Key _routeTableSelection;
        private readonly Pelbetro.Data.Key _eventCodeEnable;
        private readonly Pelbetro.Data.Key _delayedRingingGlobal;
        private readonly Pelbetro.Data.Key _eventCodeOutput;
        /// <summary>
        /// _autoResetTime is Key(4, 76, 2) while _autoResetMode is Key(4, 71, 18). Despite the
        /// paired names, their keys share only the first number.
        /// </summary>
        private readonly Pelbetro.Data.Key _autoResetTime;
        private readonly Pelbetro.Data.Key _autoResetMode;
        private readonly Pelbetro.Data.Key _cnisSource;
        private readonly Pelbetro.Data.Key _abandonCallMethod;
        private readonly Pelbetro.Data.Key _attendantAlarms;
        private readonly Pelbetro.Data.Key _fixedTimeRelay;
        private readonly Pelbetro.Data.Key _whisperLevel;
        private readonly Pelbetro.Data.Key _relayActivateTime;
        private readonly Pelbetro.Data.Key _textMessageDuration;
        private readonly Pelbetro.Data.Key _abandonCallDuration;
        /// <summary>
        /// Builds every key from fixed integers and stores the database reference without checks.
        /// The constructor itself never indexes _db, so the first database access happens at the
        /// first property call.
        /// </summary>
        public SystemData(Database db)
        {
            // The reference is kept as given. None of the keys built below depends on it.
            _db = db;
            // The first sixteen keys use 2 as the first number, with second numbers 1 to 16 in
            // sequence. Assignments here need not follow the field declaration order, because each
            // readonly field is set exactly once.
            _speedDialType = new Key(2, 1); 
            _modemSigOutputLevel = new Key(2, 2); 
            _mohSrcSelection = new Key(2, 3); 
            _remoteSystemID = new Key(2, 4); 
            _remoteProgPasswd = new Key(2, 5); 
            _calloutNumber = new Key(2, 6); 
            _calloutTime = new Key(2, 7); 
            _calloutLevel = new Key(2, 8); 
            _calloutLineGroup = new Key(2, 9); 
            _monitorGuardTime = new Key(2, 10); 
            _interuptToneDuration = new Key(2, 11); 
            _interuptToneRepitition = new Key(2, 12); 
            _interuptToneAllowance = new Key(2, 13); 
            _continuousToneDuration = new Key(2, 14); 
            _silenceDurationinSec = new Key(2, 15); 
            _silenceNoiceAllowance = new Key(2, 16); 


            // From here on every key starts with 4. Two-number keys such as (4, 1) are mixed with
            // three-number keys such as (4, 20, 58), where several settings share the first two
            // numbers and differ only in the third.
            _name = new Key(4, 1); 
            _bkgMusicPort = new Key(4, 3); 
            _mohInputPort = new Key(4, 5); 
            _wakeupCallReportPort = new Key(4, 7); 
            _holdRecallTimer = new Key(4, 8); 
            _callBackDuration = new Key(4, 9); 
            _timedTrunkQueuing = new Key(4, 10); 
            _offhookTrunkQueuingDuration = new Key(4, 11); 
            _camponDuration = new Key(4, 12); 
            _callFwdNoAnswer = new Key(4, 13); 
            _automaticCOAnswer = new Key(4, 14); 
            _attendantDILIntercept = new Key(4, 15); 
            _delayedRingingTimer = new Key(4, 16); 
            _doorphoneAnswerTime = new Key(4, 17); 
            _reminderRingDuration = new Key(4, 18); 
            _lcdDuration = new Key(4, 19); 
            // (4, 20) takes a third number here, unlike its neighbours (4, 19) and (4, 22). Three
            // settings sit under it, at 58, 59 and 60.
            _sltPreDialTimer = new Key(4, 20, 58); 
            _message59 = new Key(4, 20, 59); 
            _message60 = new Key(4, 20, 60); 
            _icmCallMode = new Key(4, 22); 
            _shiftClearCall = new Key(4, 23); 
            // (4, 25, n) covers ten settings, with third numbers 1 to 4 and 6 to 11.
            // CallDurationUnit at 10 and SLTShortFlash at 11 belong to this group, although their
            // fields are declared far from the others.
            _incomingCOCall = new Key(4, 25, 1); 
            _incomingICMCall = new Key(4, 25, 2); 
            _camponCOCall = new Key(4, 25, 3); 
            _recall = new Key(4, 25, 4); 
            _icmCallPark = new Key(4, 25, 6); 
            _multiGroupCOAccess = new Key(4, 25, 7); 
            _callOverrideonICM = new Key(4, 25, 8); 
            _callOverrideonCO = new Key(4, 25, 9); 
            _callDurationUnit = new Key(4, 25, 10); 
            _sltShortFlash = new Key(4, 25, 11); 
            // Two-number keys resume here and rise from (4, 27) to (4, 57).
            _stationPasswordDigits = new Key(4, 27); 
            _hotelMode = new Key(4, 28); 
            _dpSLTConsultHold = new Key(4, 29); 
            _trunkToTrunkHold = new Key(4, 30); 
            _nightModeStartTime = new Key(4, 31); 
            _autoCOAnswerStartTime = new Key(4, 32); 
            _ucdAnswerTime = new Key(4, 34); 
            _miscRelayTimer = new Key(4, 36); 
            _huntingMethodinCOLGrp = new Key(4, 38); 
            _icmCall = new Key(4, 39); 
            _pagingCall = new Key(4, 40); 
            _waitingTime = new Key(4, 41); 
            _totalDuration = new Key(4, 42); 
            _dialDuration = new Key(4, 47); 
            _dialOffHook = new Key(4, 48); 
            _dialRepitition = new Key(4, 49); 
            _outputPort = new Key(4, 50); 
            _minCallDuration = new Key(4, 51); 
            _incomingCallReport = new Key(4, 52); 
            _tollOnlyReport = new Key(4, 53); 
            _accountCodeOnly = new Key(4, 54); 
            _ctiSocketTimer = new Key(4, 57); 
            // (4, 70, n) holds sixteen settings with third numbers from 1 to 62, written here in
            // rising order of that third number.
            _isdnRedirectNumber = new Key(4, 70, 1); 
            _camponCallCoverage = new Key(4, 70, 2); 
            _cnisSource = new Key(4, 70, 3); 
            _mboxEnable = new Key(4, 70, 4); 
            _messageIndication = new Key(4, 70, 5); 
            _broadcastMode = new Key(4, 70, 6); 
            _aniDNISDIDOperationMode = new Key(4, 70, 16); 
            _shortCutOperation = new Key(4, 70, 18); 
            _routeTableSelection = new Key(4, 70, 22); 
            _eventCodeEnable = new Key(4, 70, 23); 
            _vmRecordingMode = new Key(4, 70, 26); 
            _inbandSignaling = new Key(4, 70, 33); 
            _outgoingType = new Key(4, 70, 35); 
            _abandonCallMethod = new Key(4, 70, 36); 
            _networkSwitchType = new Key(4, 70, 37); 
            _ptranCallFwdMessage = new Key(4, 70, 62); 
            // (4, 71, n) is the largest group, with 44 settings: third numbers 1 to 6, 8 to 19,
            // 28, 30, 39 to 42 and 45 to 64.
            _delayTime = new Key(4, 71, 1); 
            _mohRBT = new Key(4, 71, 2); 
            _accountCodeLen = new Key(4, 71, 3); 
            _numberofFAC = new Key(4, 71, 4); 
            _overflowDuration = new Key(4, 71, 5); 
            _successRelay = new Key(4, 71, 6); 
            _failureRelay = new Key(4, 71, 8); 
            _failureTrunk = new Key(4, 71, 9); 
            _dtmfSpeed = new Key(4, 71, 10); 
            _inPacketPauseTime = new Key(4, 71, 11); 
            _disconnectPauseTime = new Key(4, 71, 12); 
            _disconnectSignalTime = new Key(4, 71, 13); 
            _trunkIDPacket = new Key(4, 71, 14); 
            _loopOpenDuration = new Key(4, 71, 15); 
            _mailboxLength = new Key(4, 71, 16); 
            _camaWinkTimeout = new Key(4, 71, 17); 
            _autoResetMode = new Key(4, 71, 18); 
            _attendantAlarms = new Key(4, 71, 19); 
            _delayedRingingGlobal = new Key(4, 71, 28); 
            _whisperLevel = new Key(4, 71, 30); 
            _textMessageDuration = new Key(4, 71, 39); 
            _abandonCallDuration = new Key(4, 71, 40); 
            _offhookHelpTimeout = new Key(4, 71, 41); 
            _fixedTimeRelay = new Key(4, 71, 42); 
            // Third numbers 45 to 64 come in consecutive pairs, and each pair, such as 45 and 46,
            // belongs to two fields with the same base name.
            _incomingCall45 = new Key(4, 71, 45); 
            _incomingCall46 = new Key(4, 71, 46); 
            _inProgress47 = new Key(4, 71, 47); 
            _inProgress48 = new Key(4, 71, 48); 
            _disp1stProgress49 = new Key(4, 71, 49); 
            _disp1stProgress50 = new Key(4, 71, 50); 
            _disp2ndProgress51 = new Key(4, 71, 51); 
            _disp2ndProgress52 = new Key(4, 71, 52); 
            _forwardCall53 = new Key(4, 71, 53); 
            _forwardCall54 = new Key(4, 71, 54); 
            _disp1stForward55 = new Key(4, 71, 55); 
            _disp1stForward56 = new Key(4, 71, 56); 
            _disp2ndForward57 = new Key(4, 71, 57); 
            _disp2ndForward58 = new Key(4, 71, 58); 
            _camponTransfer59 = new Key(4, 71, 59); 
            _camponTransfer60 = new Key(4, 71, 60); 
            _disp1stCPTRN61 = new Key(4, 71, 61); 
            _disp1stCPTRN62 = new Key(4, 71, 62); 
            _disp2ndCPTRN63 = new Key(4, 71, 63); 
            _disp2ndCPTRN64 = new Key(4, 71, 64); 
            // (4, 72, n) carries three settings, at 1, 15 and 18.
            _broadcastClearer = new Key(4, 72, 1); 
            _eventCodeOutput = new Key(4, 72, 15); 
            _informationPort = new Key(4, 72, 18); 
            // (4, 76, n) holds RelayActivateTime at 1 and AutoResetTime at 2.
            _relayActivateTime = new Key(4, 76, 1); 
            _autoResetTime = new Key(4, 76, 2); 
            // (4, 78, n) holds only the two CSTA settings, at 63 and 64.
            _cstaIPAddress = new Key(4, 78, 63); 
            _cstaSubnetMask = new Key(4, 78, 64); 
            // LcdDisplay's key is the only one with 79 as its second number.
            _lcdDisplay = new Key(4, 79, 8); 




        }
        /// <summary>
        /// Reads and writes position 0 of the record at key (2, 6). The getter and setter each
        /// index _db separately, so reading and then writing the property makes two lookups with
        /// the same key.
        /// </summary>
        public string CalloutNumber { get { return _db[_calloutNumber][0]; } set { _db[_calloutNumber][0] = value; } } 
        /// <summary>
        /// Returns FirstField of the same record's metadata. This pairs with position 0, which
        /// every value accessor in this class uses. It gives the field's metadata, not its value.
        /// </summary>
        public Pelbetro.Metadata.FieldMetadata CalloutNumberMetadata { get { return _db[_calloutNumber].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 7), the record right after CalloutNumber's.
        /// </summary>
        public string CalloutTime { get { return _db[_calloutTime][0]; } set { _db[_calloutTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CalloutTimeMetadata { get { return _db[_calloutTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 8). The getter returns a .NET string, which is immutable, so callers cannot
        /// change the stored value through it; only the setter writes back.
        /// </summary>
        public string CalloutLevel { get { return _db[_calloutLevel][0]; } set { _db[_calloutLevel][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CalloutLevelMetadata { get { return _db[_calloutLevel].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 9), the last of the four callout keys.
        /// </summary>
        public string CalloutLineGroup { get { return _db[_calloutLineGroup][0]; } set { _db[_calloutLineGroup][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CalloutLineGroupMetadata { get { return _db[_calloutLineGroup].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 4).
        /// </summary>
        public string RemoteSystemID { get { return _db[_remoteSystemID][0]; } set { _db[_remoteSystemID][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata RemoteSystemIDMetadata { get { return _db[_remoteSystemID].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 5). The value is stored and returned as a plain string, with no
        /// transformation in this class.
        /// </summary>
        public string RemoteProgPasswd { get { return _db[_remoteProgPasswd][0]; } set { _db[_remoteProgPasswd][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata RemoteProgPasswdMetadata { get { return _db[_remoteProgPasswd].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 10).
        /// </summary>
        public string MonitorGuardTime { get { return _db[_monitorGuardTime][0]; } set { _db[_monitorGuardTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MonitorGuardTimeMetadata { get { return _db[_monitorGuardTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 11). The stored spelling of the member name is kept in the property name.
        /// </summary>
        public string InteruptToneDuration { get { return _db[_interuptToneDuration][0]; } set { _db[_interuptToneDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InteruptToneDurationMetadata { get { return _db[_interuptToneDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 12).
        /// </summary>
        public string InteruptToneRepitition { get { return _db[_interuptToneRepitition][0]; } set { _db[_interuptToneRepitition][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InteruptToneRepititionMetadata { get { return _db[_interuptToneRepitition].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 13).
        /// </summary>
        public string InteruptToneAllowance { get { return _db[_interuptToneAllowance][0]; } set { _db[_interuptToneAllowance][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InteruptToneAllowanceMetadata { get { return _db[_interuptToneAllowance].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 14).
        /// </summary>
        public string ContinuousToneDuration { get { return _db[_continuousToneDuration][0]; } set { _db[_continuousToneDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ContinuousToneDurationMetadata { get { return _db[_continuousToneDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 15). The unit in the name is not enforced here; the value is just the
        /// string at position 0.
        /// </summary>
        public string SilenceDurationinSec { get { return _db[_silenceDurationinSec][0]; } set { _db[_silenceDurationinSec][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata SilenceDurationinSecMetadata { get { return _db[_silenceDurationinSec].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 16), the highest key with 2 as its first number.
        /// </summary>
        public string SilenceNoiceAllowance { get { return _db[_silenceNoiceAllowance][0]; } set { _db[_silenceNoiceAllowance][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata SilenceNoiceAllowanceMetadata { get { return _db[_silenceNoiceAllowance].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 1), the lowest key with 4 as its first number.
        /// </summary>
        public string Name { get { return _db[_name][0]; } set { _db[_name][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata NameMetadata { get { return _db[_name].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 3). The property name is upper-cased relative to the field, but both refer
        /// to the same key.
        /// </summary>
        public string BKGMusicPort { get { return _db[_bkgMusicPort][0]; } set { _db[_bkgMusicPort][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata BKGMusicPortMetadata { get { return _db[_bkgMusicPort].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 5).
        /// </summary>
        public string MOHInputPort { get { return _db[_mohInputPort][0]; } set { _db[_mohInputPort][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MOHInputPortMetadata { get { return _db[_mohInputPort].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 7).
        /// </summary>
        public string WakeupCallReportPort { get { return _db[_wakeupCallReportPort][0]; } set { _db[_wakeupCallReportPort][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata WakeupCallReportPortMetadata { get { return _db[_wakeupCallReportPort].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 8).
        /// </summary>
        public string HoldRecallTimer { get { return _db[_holdRecallTimer][0]; } set { _db[_holdRecallTimer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata HoldRecallTimerMetadata { get { return _db[_holdRecallTimer].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 9).
        /// </summary>
        public string CallBackDuration { get { return _db[_callBackDuration][0]; } set { _db[_callBackDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CallBackDurationMetadata { get { return _db[_callBackDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 10).
        /// </summary>
        public string TimedTrunkQueuing { get { return _db[_timedTrunkQueuing][0]; } set { _db[_timedTrunkQueuing][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata TimedTrunkQueuingMetadata { get { return _db[_timedTrunkQueuing].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 11).
        /// </summary>
        public string OffhookTrunkQueuingDuration { get { return _db[_offhookTrunkQueuingDuration][0]; } set { _db[_offhookTrunkQueuingDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata OffhookTrunkQueuingDurationMetadata { get { return _db[_offhookTrunkQueuingDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 12). This is a different record from CamponCOCall at (4, 25, 3) and
        /// CamponCallCoverage at (4, 70, 2).
        /// </summary>
        public string CamponDuration { get { return _db[_camponDuration][0]; } set { _db[_camponDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CamponDurationMetadata { get { return _db[_camponDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 13).
        /// </summary>
        public string CallFwdNoAnswer { get { return _db[_callFwdNoAnswer][0]; } set { _db[_callFwdNoAnswer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CallFwdNoAnswerMetadata { get { return _db[_callFwdNoAnswer].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 14). AutoCOAnswerStartTime is a separate record at (4, 32).
        /// </summary>
        public string AutomaticCOAnswer { get { return _db[_automaticCOAnswer][0]; } set { _db[_automaticCOAnswer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AutomaticCOAnswerMetadata { get { return _db[_automaticCOAnswer].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 15).
        /// </summary>
        public string AttendantDILIntercept { get { return _db[_attendantDILIntercept][0]; } set { _db[_attendantDILIntercept][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AttendantDILInterceptMetadata { get { return _db[_attendantDILIntercept].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 16). DelayedRingingGlobal is a separate record at (4, 71, 28).
        /// </summary>
        public string DelayedRingingTimer { get { return _db[_delayedRingingTimer][0]; } set { _db[_delayedRingingTimer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DelayedRingingTimerMetadata { get { return _db[_delayedRingingTimer].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 17).
        /// </summary>
        public string DoorphoneAnswerTime { get { return _db[_doorphoneAnswerTime][0]; } set { _db[_doorphoneAnswerTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DoorphoneAnswerTimeMetadata { get { return _db[_doorphoneAnswerTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 18).
        /// </summary>
        public string ReminderRingDuration { get { return _db[_reminderRingDuration][0]; } set { _db[_reminderRingDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ReminderRingDurationMetadata { get { return _db[_reminderRingDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 19). LcdDisplay is a separate record at (4, 79, 8).
        /// </summary>
        public string LCDDuration { get { return _db[_lcdDuration][0]; } set { _db[_lcdDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata LCDDurationMetadata { get { return _db[_lcdDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 31).
        /// </summary>
        public string NightModeStartTime { get { return _db[_nightModeStartTime][0]; } set { _db[_nightModeStartTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata NightModeStartTimeMetadata { get { return _db[_nightModeStartTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 32). Its metadata property follows CtiSocketTimer below; member order has
        /// no effect on which key either uses.
        /// </summary>
        public string AutoCOAnswerStartTime { get { return _db[_autoCOAnswerStartTime][0]; } set { _db[_autoCOAnswerStartTime][0] = value; } } 
        /// <summary>
        /// Uses key (4, 57), the highest two-number key under 4.
        /// </summary>
        public string CtiSocketTimer { get { return _db[_ctiSocketTimer][0]; } set { _db[_ctiSocketTimer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AutoCOAnswerStartTimeMetadata { get { return _db[_autoCOAnswerStartTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 1), the lowest key in the class.
        /// </summary>
        public string SpeedDialType { get { return _db[_speedDialType][0]; } set { _db[_speedDialType][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata SpeedDialTypeMetadata { get { return _db[_speedDialType].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 2).
        /// </summary>
        public string ModemSigOutputLevel { get { return _db[_modemSigOutputLevel][0]; } set { _db[_modemSigOutputLevel][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ModemSigOutputLevelMetadata { get { return _db[_modemSigOutputLevel].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (2, 3). MOHInputPort at (4, 5) and MOHRBT at (4, 71, 2) are separate records.
        /// </summary>
        public string MOHSrcSelection { get { return _db[_mohSrcSelection][0]; } set { _db[_mohSrcSelection][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MOHSrcSelectionMetadata { get { return _db[_mohSrcSelection].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 22). ICMCall at (4, 39) is a separate record.
        /// </summary>
        public string ICMCallMode { get { return _db[_icmCallMode][0]; } set { _db[_icmCallMode][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ICMCallModeMetadata { get { return _db[_icmCallMode].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 23).
        /// </summary>
        public string ShiftClearCall { get { return _db[_shiftClearCall][0]; } set { _db[_shiftClearCall][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ShiftClearCallMetadata { get { return _db[_shiftClearCall].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 27).
        /// </summary>
        public string StationPasswordDigits { get { return _db[_stationPasswordDigits][0]; } set { _db[_stationPasswordDigits][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata StationPasswordDigitsMetadata { get { return _db[_stationPasswordDigits].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 28).
        /// </summary>
        public string HotelMode { get { return _db[_hotelMode][0]; } set { _db[_hotelMode][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata HotelModeMetadata { get { return _db[_hotelMode].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 30).
        /// </summary>
        public string TrunkToTrunkHold { get { return _db[_trunkToTrunkHold][0]; } set { _db[_trunkToTrunkHold][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata TrunkToTrunkHoldMetadata { get { return _db[_trunkToTrunkHold].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 2), so it falls in the (4, 71) group rather than near the other MOH
        /// keys.
        /// </summary>
        public string MOHRBT { get { return _db[_mohRBT][0]; } set { _db[_mohRBT][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MOHRBTMetadata { get { return _db[_mohRBT].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 1), the first of the (4, 25) group.
        /// </summary>
        public string IncomingCOCall { get { return _db[_incomingCOCall][0]; } set { _db[_incomingCOCall][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata IncomingCOCallMetadata { get { return _db[_incomingCOCall].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 2).
        /// </summary>
        public string IncomingICMCall { get { return _db[_incomingICMCall][0]; } set { _db[_incomingICMCall][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata IncomingICMCallMetadata { get { return _db[_incomingICMCall].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 3).
        /// </summary>
        public string CamponCOCall { get { return _db[_camponCOCall][0]; } set { _db[_camponCOCall][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CamponCOCallMetadata { get { return _db[_camponCOCall].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 4).
        /// </summary>
        public string Recall { get { return _db[_recall][0]; } set { _db[_recall][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata RecallMetadata { get { return _db[_recall].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 6).
        /// </summary>
        public string ICMCallPark { get { return _db[_icmCallPark][0]; } set { _db[_icmCallPark][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ICMCallParkMetadata { get { return _db[_icmCallPark].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 7).
        /// </summary>
        public string MultiGroupCOAccess { get { return _db[_multiGroupCOAccess][0]; } set { _db[_multiGroupCOAccess][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MultiGroupCOAccessMetadata { get { return _db[_multiGroupCOAccess].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 8).
        /// </summary>
        public string CallOverrideonICM { get { return _db[_callOverrideonICM][0]; } set { _db[_callOverrideonICM][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CallOverrideonICMMetadata { get { return _db[_callOverrideonICM].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 9). The ICM counterpart above differs only in the third number.
        /// </summary>
        public string CallOverrideonCO { get { return _db[_callOverrideonCO][0]; } set { _db[_callOverrideonCO][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CallOverrideonCOMetadata { get { return _db[_callOverrideonCO].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 39).
        /// </summary>
        public string ICMCall { get { return _db[_icmCall][0]; } set { _db[_icmCall][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ICMCallMetadata { get { return _db[_icmCall].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 40).
        /// </summary>
        public string PagingCall { get { return _db[_pagingCall][0]; } set { _db[_pagingCall][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata PagingCallMetadata { get { return _db[_pagingCall].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 41).
        /// </summary>
        public string WaitingTime { get { return _db[_waitingTime][0]; } set { _db[_waitingTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata WaitingTimeMetadata { get { return _db[_waitingTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 42).
        /// </summary>
        public string TotalDuration { get { return _db[_totalDuration][0]; } set { _db[_totalDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata TotalDurationMetadata { get { return _db[_totalDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 18).
        /// </summary>
        public string ShortCutOperation { get { return _db[_shortCutOperation][0]; } set { _db[_shortCutOperation][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ShortCutOperationMetadata { get { return _db[_shortCutOperation].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 11), the highest third number in the (4, 25) group.
        /// </summary>
        public string SLTShortFlash { get { return _db[_sltShortFlash][0]; } set { _db[_sltShortFlash][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata SLTShortFlashMetadata { get { return _db[_sltShortFlash].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 29).
        /// </summary>
        public string DPSLTConsultHold { get { return _db[_dpSLTConsultHold][0]; } set { _db[_dpSLTConsultHold][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DPSLTConsultHoldMetadata { get { return _db[_dpSLTConsultHold].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 20, 58). Message59 and Message60 share its first two numbers.
        /// </summary>
        public string SLTPreDialTimer { get { return _db[_sltPreDialTimer][0]; } set { _db[_sltPreDialTimer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata SLTPreDialTimerMetadata { get { return _db[_sltPreDialTimer].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 25, 10).
        /// </summary>
        public string CallDurationUnit { get { return _db[_callDurationUnit][0]; } set { _db[_callDurationUnit][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CallDurationUnitMetadata { get { return _db[_callDurationUnit].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 50).
        /// </summary>
        public string OutputPort { get { return _db[_outputPort][0]; } set { _db[_outputPort][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata OutputPortMetadata { get { return _db[_outputPort].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 51).
        /// </summary>
        public string MinCallDuration { get { return _db[_minCallDuration][0]; } set { _db[_minCallDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MinCallDurationMetadata { get { return _db[_minCallDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 52).
        /// </summary>
        public string IncomingCallReport { get { return _db[_incomingCallReport][0]; } set { _db[_incomingCallReport][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata IncomingCallReportMetadata { get { return _db[_incomingCallReport].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 53).
        /// </summary>
        public string TollOnlyReport { get { return _db[_tollOnlyReport][0]; } set { _db[_tollOnlyReport][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata TollOnlyReportMetadata { get { return _db[_tollOnlyReport].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 54).
        /// </summary>
        public string AccountCodeOnly { get { return _db[_accountCodeOnly][0]; } set { _db[_accountCodeOnly][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AccountCodeOnlyMetadata { get { return _db[_accountCodeOnly].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 47). DialOffHook at 48 and DialRepitition at 49 follow it.
        /// </summary>
        public string DialDuration { get { return _db[_dialDuration][0]; } set { _db[_dialDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DialDurationMetadata { get { return _db[_dialDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 48).
        /// </summary>
        public string DialOffHook { get { return _db[_dialOffHook][0]; } set { _db[_dialOffHook][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DialOffHookMetadata { get { return _db[_dialOffHook].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 49).
        /// </summary>
        public string DialRepitition { get { return _db[_dialRepitition][0]; } set { _db[_dialRepitition][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DialRepititionMetadata { get { return _db[_dialRepitition].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 2).
        /// </summary>
        public string CamponCallCoverage { get { return _db[_camponCallCoverage][0]; } set { _db[_camponCallCoverage][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CamponCallCoverageMetadata { get { return _db[_camponCallCoverage].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 1), the first of the (4, 71) group.
        /// </summary>
        public string DelayTime { get { return _db[_delayTime][0]; } set { _db[_delayTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DelayTimeMetadata { get { return _db[_delayTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 34).
        /// </summary>
        public string UCDAnswerTime { get { return _db[_ucdAnswerTime][0]; } set { _db[_ucdAnswerTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata UCDAnswerTimeMetadata { get { return _db[_ucdAnswerTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 5).
        /// </summary>
        public string OverflowDuration { get { return _db[_overflowDuration][0]; } set { _db[_overflowDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata OverflowDurationMetadata { get { return _db[_overflowDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 20, 59). CamponTransfer59 at (4, 71, 59) is a different record despite the
        /// same suffix.
        /// </summary>
        public string Message59 { get { return _db[_message59][0]; } set { _db[_message59][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Message59Metadata { get { return _db[_message59].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 20, 60). CamponTransfer60 is at (4, 71, 60).
        /// </summary>
        public string Message60 { get { return _db[_message60][0]; } set { _db[_message60][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Message60Metadata { get { return _db[_message60].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 38).
        /// </summary>
        public string HuntingMethodinCOLGrp { get { return _db[_huntingMethodinCOLGrp][0]; } set { _db[_huntingMethodinCOLGrp][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata HuntingMethodinCOLGrpMetadata { get { return _db[_huntingMethodinCOLGrp].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 3).
        /// </summary>
        public string AccountCodeLen { get { return _db[_accountCodeLen][0]; } set { _db[_accountCodeLen][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AccountCodeLenMetadata { get { return _db[_accountCodeLen].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 4).
        /// </summary>
        public string NumberofFAC { get { return _db[_numberofFAC][0]; } set { _db[_numberofFAC][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata NumberofFACMetadata { get { return _db[_numberofFAC].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 26).
        /// </summary>
        public string VMRecordingMode { get { return _db[_vmRecordingMode][0]; } set { _db[_vmRecordingMode][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata VMRecordingModeMetadata { get { return _db[_vmRecordingMode].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 10). It begins a run from 10 to 17 in the (4, 71) group.
        /// </summary>
        public string DTMFSpeed { get { return _db[_dtmfSpeed][0]; } set { _db[_dtmfSpeed][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DTMFSpeedMetadata { get { return _db[_dtmfSpeed].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 11).
        /// </summary>
        public string InPacketPauseTime { get { return _db[_inPacketPauseTime][0]; } set { _db[_inPacketPauseTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InPacketPauseTimeMetadata { get { return _db[_inPacketPauseTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 12).
        /// </summary>
        public string DisconnectPauseTime { get { return _db[_disconnectPauseTime][0]; } set { _db[_disconnectPauseTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DisconnectPauseTimeMetadata { get { return _db[_disconnectPauseTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 13).
        /// </summary>
        public string DisconnectSignalTime { get { return _db[_disconnectSignalTime][0]; } set { _db[_disconnectSignalTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DisconnectSignalTimeMetadata { get { return _db[_disconnectSignalTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 14).
        /// </summary>
        public string TrunkIDPacket { get { return _db[_trunkIDPacket][0]; } set { _db[_trunkIDPacket][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata TrunkIDPacketMetadata { get { return _db[_trunkIDPacket].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 15).
        /// </summary>
        public string LoopOpenDuration { get { return _db[_loopOpenDuration][0]; } set { _db[_loopOpenDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata LoopOpenDurationMetadata { get { return _db[_loopOpenDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 16). MBOXEnable below uses (4, 70, 4) instead.
        /// </summary>
        public string MailboxLength { get { return _db[_mailboxLength][0]; } set { _db[_mailboxLength][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MailboxLengthMetadata { get { return _db[_mailboxLength].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 4).
        /// </summary>
        public string MBOXEnable { get { return _db[_mboxEnable][0]; } set { _db[_mboxEnable][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MBOXEnableMetadata { get { return _db[_mboxEnable].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 5).
        /// </summary>
        public string MessageIndication { get { return _db[_messageIndication][0]; } set { _db[_messageIndication][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MessageIndicationMetadata { get { return _db[_messageIndication].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 79, 8).
        /// </summary>
        public string LcdDisplay { get { return _db[_lcdDisplay][0]; } set { _db[_lcdDisplay][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata LcdDisplayMetadata { get { return _db[_lcdDisplay].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 6). BroadcastClearer below uses (4, 72, 1).
        /// </summary>
        public string BroadcastMode { get { return _db[_broadcastMode][0]; } set { _db[_broadcastMode][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata BroadcastModeMetadata { get { return _db[_broadcastMode].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 72, 1).
        /// </summary>
        public string BroadcastClearer { get { return _db[_broadcastClearer][0]; } set { _db[_broadcastClearer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata BroadcastClearerMetadata { get { return _db[_broadcastClearer].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 35).
        /// </summary>
        public string OutgoingType { get { return _db[_outgoingType][0]; } set { _db[_outgoingType][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata OutgoingTypeMetadata { get { return _db[_outgoingType].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 6).
        /// </summary>
        public string SuccessRelay { get { return _db[_successRelay][0]; } set { _db[_successRelay][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata SuccessRelayMetadata { get { return _db[_successRelay].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 8).
        /// </summary>
        public string FailureRelay { get { return _db[_failureRelay][0]; } set { _db[_failureRelay][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata FailureRelayMetadata { get { return _db[_failureRelay].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 9).
        /// </summary>
        public string FailureTrunk { get { return _db[_failureTrunk][0]; } set { _db[_failureTrunk][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata FailureTrunkMetadata { get { return _db[_failureTrunk].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 17).
        /// </summary>
        public string CamaWinkTimeout { get { return _db[_camaWinkTimeout][0]; } set { _db[_camaWinkTimeout][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CamaWinkTimeoutMetadata { get { return _db[_camaWinkTimeout].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 72, 18).
        /// </summary>
        public string InformationPort { get { return _db[_informationPort][0]; } set { _db[_informationPort][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InformationPortMetadata { get { return _db[_informationPort].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 41).
        /// </summary>
        public string OffhookHelpTimeout { get { return _db[_offhookHelpTimeout][0]; } set { _db[_offhookHelpTimeout][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata OffhookHelpTimeoutMetadata { get { return _db[_offhookHelpTimeout].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 45). From here the suffix is always the key's third number.
        /// </summary>
        public string IncomingCall45 { get { return _db[_incomingCall45][0]; } set { _db[_incomingCall45][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata IncomingCall45Metadata { get { return _db[_incomingCall45].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 46).
        /// </summary>
        public string IncomingCall46 { get { return _db[_incomingCall46][0]; } set { _db[_incomingCall46][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata IncomingCall46Metadata { get { return _db[_incomingCall46].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 47).
        /// </summary>
        public string InProgress47 { get { return _db[_inProgress47][0]; } set { _db[_inProgress47][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InProgress47Metadata { get { return _db[_inProgress47].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 48).
        /// </summary>
        public string InProgress48 { get { return _db[_inProgress48][0]; } set { _db[_inProgress48][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InProgress48Metadata { get { return _db[_inProgress48].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 49).
        /// </summary>
        public string Disp1stProgress49 { get { return _db[_disp1stProgress49][0]; } set { _db[_disp1stProgress49][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp1stProgress49Metadata { get { return _db[_disp1stProgress49].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 50).
        /// </summary>
        public string Disp1stProgress50 { get { return _db[_disp1stProgress50][0]; } set { _db[_disp1stProgress50][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp1stProgress50Metadata { get { return _db[_disp1stProgress50].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 51).
        /// </summary>
        public string Disp2ndProgress51 { get { return _db[_disp2ndProgress51][0]; } set { _db[_disp2ndProgress51][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp2ndProgress51Metadata { get { return _db[_disp2ndProgress51].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 52).
        /// </summary>
        public string Disp2ndProgress52 { get { return _db[_disp2ndProgress52][0]; } set { _db[_disp2ndProgress52][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp2ndProgress52Metadata { get { return _db[_disp2ndProgress52].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 53).
        /// </summary>
        public string ForwardCall53 { get { return _db[_forwardCall53][0]; } set { _db[_forwardCall53][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ForwardCall53Metadata { get { return _db[_forwardCall53].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 54).
        /// </summary>
        public string ForwardCall54 { get { return _db[_forwardCall54][0]; } set { _db[_forwardCall54][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ForwardCall54Metadata { get { return _db[_forwardCall54].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 55).
        /// </summary>
        public string Disp1stForward55 { get { return _db[_disp1stForward55][0]; } set { _db[_disp1stForward55][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp1stForward55Metadata { get { return _db[_disp1stForward55].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 56).
        /// </summary>
        public string Disp1stForward56 { get { return _db[_disp1stForward56][0]; } set { _db[_disp1stForward56][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp1stForward56Metadata { get { return _db[_disp1stForward56].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 57).
        /// </summary>
        public string Disp2ndForward57 { get { return _db[_disp2ndForward57][0]; } set { _db[_disp2ndForward57][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp2ndForward57Metadata { get { return _db[_disp2ndForward57].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 58). SLTPreDialTimer at (4, 20, 58) shares only the third number.
        /// </summary>
        public string Disp2ndForward58 { get { return _db[_disp2ndForward58][0]; } set { _db[_disp2ndForward58][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp2ndForward58Metadata { get { return _db[_disp2ndForward58].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 59).
        /// </summary>
        public string CamponTransfer59 { get { return _db[_camponTransfer59][0]; } set { _db[_camponTransfer59][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CamponTransfer59Metadata { get { return _db[_camponTransfer59].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 60).
        /// </summary>
        public string CamponTransfer60 { get { return _db[_camponTransfer60][0]; } set { _db[_camponTransfer60][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CamponTransfer60Metadata { get { return _db[_camponTransfer60].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 61).
        /// </summary>
        public string Disp1stCPTRN61 { get { return _db[_disp1stCPTRN61][0]; } set { _db[_disp1stCPTRN61][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp1stCPTRN61Metadata { get { return _db[_disp1stCPTRN61].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 62). PTRANCallFwdMessage at (4, 70, 62) differs only in the second
        /// number.
        /// </summary>
        public string Disp1stCPTRN62 { get { return _db[_disp1stCPTRN62][0]; } set { _db[_disp1stCPTRN62][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp1stCPTRN62Metadata { get { return _db[_disp1stCPTRN62].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 63). CSTAIPAddress at (4, 78, 63) differs only in the second number.
        /// </summary>
        public string Disp2ndCPTRN63 { get { return _db[_disp2ndCPTRN63][0]; } set { _db[_disp2ndCPTRN63][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp2ndCPTRN63Metadata { get { return _db[_disp2ndCPTRN63].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 64), the highest third number in the (4, 71) group.
        /// </summary>
        public string Disp2ndCPTRN64 { get { return _db[_disp2ndCPTRN64][0]; } set { _db[_disp2ndCPTRN64][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata Disp2ndCPTRN64Metadata { get { return _db[_disp2ndCPTRN64].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 16).
        /// </summary>
        public string ANIDNISDIDOperationMode { get { return _db[_aniDNISDIDOperationMode][0]; } set { _db[_aniDNISDIDOperationMode][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ANIDNISDIDOperationModeMetadata { get { return _db[_aniDNISDIDOperationMode].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 62), the highest third number in the (4, 70) group.
        /// </summary>
        public string PTRANCallFwdMessage { get { return _db[_ptranCallFwdMessage][0]; } set { _db[_ptranCallFwdMessage][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata PTRANCallFwdMessageMetadata { get { return _db[_ptranCallFwdMessage].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 1), the first of the (4, 70) group.
        /// </summary>
        public string ISDNRedirectNumber { get { return _db[_isdnRedirectNumber][0]; } set { _db[_isdnRedirectNumber][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata ISDNRedirectNumberMetadata { get { return _db[_isdnRedirectNumber].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 33).
        /// </summary>
        public string InbandSignaling { get { return _db[_inbandSignaling][0]; } set { _db[_inbandSignaling][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata InbandSignalingMetadata { get { return _db[_inbandSignaling].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 37).
        /// </summary>
        public string NetworkSwitchType { get { return _db[_networkSwitchType][0]; } set { _db[_networkSwitchType][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata NetworkSwitchTypeMetadata { get { return _db[_networkSwitchType].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 36). This is a two-number key, unlike the other relay settings in the (4,
        /// 71) and (4, 76) groups.
        /// </summary>
        public string MiscRelayTimer { get { return _db[_miscRelayTimer][0]; } set { _db[_miscRelayTimer][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata MiscRelayTimerMetadata { get { return _db[_miscRelayTimer].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 78, 63). The address is held as a string, with no format check in this
        /// class.
        /// </summary>
        public string CSTAIPAddress { get { return _db[_cstaIPAddress][0]; } set { _db[_cstaIPAddress][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CSTAIPAddressMetadata { get { return _db[_cstaIPAddress].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 78, 64). Like the address, it is passed through unchanged.
        /// </summary>
        public string CSTASubnetMask { get { return _db[_cstaSubnetMask][0]; } set { _db[_cstaSubnetMask][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CSTASubnetMaskMetadata { get { return _db[_cstaSubnetMask].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 22).
        /// </summary>
        public string RouteTableSelection { get { return _db[_routeTableSelection][0]; } set { _db[_routeTableSelection][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata RouteTableSelectionMetadata { get { return _db[_routeTableSelection].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 23). EventCodeOutput is a separate record at (4, 72, 15).
        /// </summary>
        public string EventCodeEnable { get { return _db[_eventCodeEnable][0]; } set { _db[_eventCodeEnable][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata EventCodeEnableMetadata { get { return _db[_eventCodeEnable].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 28).
        /// </summary>
        public string DelayedRingingGlobal { get { return _db[_delayedRingingGlobal][0]; } set { _db[_delayedRingingGlobal][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata DelayedRingingGlobalMetadata { get { return _db[_delayedRingingGlobal].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 39).
        /// </summary>
        public string TextMessageDuration { get { return _db[_textMessageDuration][0]; } set { _db[_textMessageDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata TextMessageDurationMetadata { get { return _db[_textMessageDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 40). AbandonCallMethod is a separate record at (4, 70, 36).
        /// </summary>
        public string AbandonCallDuration { get { return _db[_abandonCallDuration][0]; } set { _db[_abandonCallDuration][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AbandonCallDurationMetadata { get { return _db[_abandonCallDuration].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 72, 15).
        /// </summary>
        public string EventCodeOutput { get { return _db[_eventCodeOutput][0]; } set { _db[_eventCodeOutput][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata EventCodeOutputMetadata { get { return _db[_eventCodeOutput].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 76, 2). AutoResetMode below sits at (4, 71, 18), so the two share only
        /// their first number.
        /// </summary>
        public string AutoResetTime { get { return _db[_autoResetTime][0]; } set { _db[_autoResetTime][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AutoResetTimeMetadata { get { return _db[_autoResetTime].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 18).
        /// </summary>
        public string AutoResetMode { get { return _db[_autoResetMode][0]; } set { _db[_autoResetMode][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AutoResetModeMetadata { get { return _db[_autoResetMode].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 3).
        /// </summary>
        public string CNISSource { get { return _db[_cnisSource][0]; } set { _db[_cnisSource][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata CNISSourceMetadata { get { return _db[_cnisSource].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 70, 36).
        /// </summary>
        public string AbandonCallMethod { get { return _db[_abandonCallMethod][0]; } set { _db[_abandonCallMethod][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AbandonCallMethodMetadata { get { return _db[_abandonCallMethod].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 19).
        /// </summary>
        public string AttendantAlarms { get { return _db[_attendantAlarms][0]; } set { _db[_attendantAlarms][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata AttendantAlarmsMetadata { get { return _db[_attendantAlarms].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 42).
        /// </summary>
        public string FixedTimeRelay { get { return _db[_fixedTimeRelay][0]; } set { _db[_fixedTimeRelay][0] = value; } } 
        public Pelbetro.Metadata.FieldMetadata FixedTimeRelayMetadata { get { return _db[_fixedTimeRelay].Metadata.FirstField; } } 
        /// <summary>
        /// Uses key (4, 71, 30).
        /// </summary>
        public string WhisperLevel { get { return _db[_whisperLevel][0]; } set { _db[_whisperLevel][0] = value; } } 
        /// <summary>
        /// Uses key (4, 76, 1), the record just before AutoResetTime's (4, 76, 2).
        /// </summary>
        public string RelayActivateTime { get { return _db[_relayActivateTime][0]; } set { _db[_relayActivateTime][0] = value; } } 
        /// <summary>
        /// Like every metadata property here, it returns FirstField for the record behind its value
        /// property and never touches position 0 itself.
        /// </summary>
        public Pelbetro.Metadata.FieldMetadata RelayActivateTimeMetadata { get { return _db[_relayActivateTime].Metadata.FirstField; } } 
    }
}
