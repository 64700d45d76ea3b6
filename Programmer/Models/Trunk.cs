/*
 * Presents one trunk's settings as string properties backed by records in a Database, plus a few
 * derived values and an ordering. The constructor turns the port's logical number into a trunk ID
 * and builds one Key per setting. Each property getter or setter indexes _db by its Key and reads
 * or writes a numbered field, and each Metadata property returns the field description for the
 * same record. The ringing station lists are separate objects that receive the same trunk ID and
 * database. SystemNumber reads port mapping and system records, SystemName builds on SystemNumber
 * and the data source's routing preferences, and CompareTo orders trunks by database and then ID.
 */
using System;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Models {
/// <summary>
/// IComparable is implemented explicitly, so CompareTo is reachable only through an IComparable
/// reference, such as when a non-generic sort casts each element. ID comes from IObjectID and holds
/// the same value as TrunkID.
/// </summary>
public class Trunk : IObjectID, IComparable
   {
  #region IPortDefinition-related code.

    /// <summary>
    /// Set once in the constructor and never replaced, because the field is readonly. Every
    /// property and Metadata accessor goes through it, and the same reference is handed to the day,
    /// night and delayed ringing lists and to each new Day2 or Day3 list.
    /// </summary>
    private readonly Database          _db;
    /// <summary>
    /// Supplies the logical number during construction. Later it supplies the card number that
    /// SystemNumber checks and the device definition that DeviceDefinition returns.
    /// </summary>
    private readonly IPortDefinition   _port;

    /// <summary>
    /// Builds a trunk view over the given port and database. No setting is read here; every key is
    /// only prepared for later reads and writes through _db.
    /// </summary>
    internal Trunk (IPortDefinition port, Database db) {
      _port = port;
      // _db is assigned before the ringing lists are created further down, because those
      // constructors receive _db rather than the db parameter. Moving this line below them would
      // give each list a null database.
      _db = db;

      // LogicalNumber must be a plain integer string, or int.Parse throws FormatException and no
      // Trunk is created. This ID is the record index in every key below.
      int trunkID = int.Parse (port.LogicalNumber);
      // int.Parse with default styles also accepts surrounding whitespace and a leading sign, so "
      // 12 " gives trunk 12 and "-1" gives trunk -1. A value outside the int range throws
      // OverflowException. _id keeps the parsed value for ID, TrunkID, the Day2 and Day3 lists and
      // CompareTo, and because it is readonly it always matches the trunkID used in every key.
      _id = trunkID;

      // Each key is (table, item code, trunk ID[, sub-item]). Changing any of the item codes
      // redirects the matching property to a different database record.
      _accessNumber = new Key(ADK.TrunkDefinitions, 0x02, trunkID);
      // For trunk 12 this key is (TrunkDefinitions, 0x03, 12). Keys from 0x02 through 0x1F use the
      // three-argument form, one per item code, and each backs exactly one property.
      _name = new Key(ADK.TrunkDefinitions, 0x03, trunkID);
      _dialWaitTime = new Key(ADK.TrunkDefinitions, 0x04, trunkID);
      _dialStartTime = new Key(ADK.TrunkDefinitions, 0x05, trunkID);
      _interDigitTime = new Key(ADK.TrunkDefinitions, 0x06, trunkID);
      // Where two keys share an item code, the fourth argument picks the sub-record. For example,
      // 0x07 with sub-item 1 and with sub-item 2 hold two separate pause times.
      _minimumPauseTime = new Key(ADK.TrunkDefinitions, 0x07, trunkID, 0x01);
      // Both pause keys sit under item 0x07, but they are separate records that differ only in the
      // last argument. The properties read field 0 of each, so neither write touches the other
      // value.
      _minimumPauseTime2 = new Key(ADK.TrunkDefinitions, 0x07, trunkID, 0x02);
      _dialType = new Key(ADK.TrunkDefinitions, 0x08, trunkID);
      // Items 0x09 and 0x0A each hold two fields in a single record. The Dial and Pause properties
      // reach them through field indexes 0 and 1 of one key rather than through two sub-item keys,
      // which is the opposite of the pattern used for 0x07.
      _dtmfDialSpeed = new Key(ADK.TrunkDefinitions, 0x09, trunkID);
      _dtmfDialAlt = new Key(ADK.TrunkDefinitions, 0x0A, trunkID);
      _dialPulseSpd = new Key(ADK.TrunkDefinitions, 0x0B, trunkID);
      _dialPulseBrkRatio = new Key(ADK.TrunkDefinitions, 0x0C, trunkID);
      _senderTimeout = new Key(ADK.TrunkDefinitions, 0x0D, trunkID);
      _autoPauseTime = new Key(ADK.TrunkDefinitions, 0x0E, trunkID);
      _coFlashTime = new Key(ADK.TrunkDefinitions, 0x0F, trunkID);
      _centrexFlashTime = new Key(ADK.TrunkDefinitions, 0x10, trunkID);
      _ringIntervalTime = new Key(ADK.TrunkDefinitions, 0x11, trunkID);
      _lineLoss = new Key(ADK.TrunkDefinitions, 0x12, trunkID);
      _disconnectSignal = new Key(ADK.TrunkDefinitions, 0x13, trunkID);
      _emOnHookDetect = new Key(ADK.TrunkDefinitions, 0x14, trunkID);
      _primeLine = new Key(ADK.TrunkDefinitions, 0x15, trunkID);
      _dndCOOverideRing = new Key(ADK.TrunkDefinitions, 0x16, trunkID);
      // The UCD line setting has its own item here. The UCD overflow destination lives far away as
      // sub-item 1 of 0x48, so the two UCD settings never share a record.
      _ucdLine = new Key(ADK.TrunkDefinitions, 0x17, trunkID);
      _automaticAnswerLine = new Key(ADK.TrunkDefinitions, 0x18, trunkID);
      // The DISA settings are spread over three items: 0x19 here, then 0x2F for the virtual
      // station and 0x30 for the message number, each a separate single-field record.
      _disaLine = new Key(ADK.TrunkDefinitions, 0x19, trunkID);
      _attendantInterceptLine = new Key(ADK.TrunkDefinitions, 0x1A, trunkID);
      _unaLine = new Key(ADK.TrunkDefinitions, 0x1B, trunkID);
      _unaRelayNo = new Key(ADK.TrunkDefinitions, 0x1C, trunkID);
      _smdrReport = new Key(ADK.TrunkDefinitions, 0x1D, trunkID);
      _ringingMethod = new Key(ADK.TrunkDefinitions, 0x1E, trunkID);
      // This is the last of the consecutive item codes from 0x02. The ringing station lists are
      // built next, and the keys after them resume at 0x22.
      _ringingTone = new Key(ADK.TrunkDefinitions, 0x1F, trunkID);
      // The day, night and delayed ringing lists are built once here and shared across every later
      // access.
      _dayRingingStations = new TrunkDayRingingStations(trunkID, _db);
      _nightRingingStations = new TrunkNightRingingStations(trunkID, _db);
      // The delayed ringing list is built once like the day and night lists, while Day2 and Day3
      // lists are not created here at all.
      _delayedRingingStations = new TrunkDelayedRingingStations(trunkID, _db);
      // Item 0x22 has four sub-items, 1 to 4, which feed DILToHuntGroupDay, DILToHuntGroupNight,
      // DILToHuntGroupDay2 and DILToHuntGroupDay3 in that order. The Day2 and Day3 settings
      // therefore share this item with the day and night ones.
      _dilToHuntGroupDay = new Key(ADK.TrunkDefinitions, 0x22, trunkID, 0x01);
      _dilToHuntGroupNight = new Key(ADK.TrunkDefinitions, 0x22, trunkID, 0x02);
      _dilToHuntGroupDay2 = new Key(ADK.TrunkDefinitions, 0x22, trunkID, 0x03);
      _dilToHuntGroupDay3 = new Key(ADK.TrunkDefinitions, 0x22, trunkID, 0x04);
      _loudRingerRelayNo = new Key(ADK.TrunkDefinitions, 0x23, trunkID);
      _forcedRelCondition = new Key(ADK.TrunkDefinitions, 0x25, trunkID);
      _outgoingCOGroup = new Key(ADK.TrunkDefinitions, 0x26, trunkID);
      _incomingCOGroup = new Key(ADK.TrunkDefinitions, 0x27, trunkID);
      _tollRestrGrpNo = new Key(ADK.TrunkDefinitions, 0x28, trunkID);
      _preDialGrpNo = new Key(ADK.TrunkDefinitions, 0x29, trunkID);
      _equalAccessGrpNo = new Key(ADK.TrunkDefinitions, 0x2A, trunkID);
      _incomingCOAccessClassDay = new Key(ADK.TrunkDefinitions, 0x2B, trunkID, 0x01);
      _incomingCOAccessClassNight = new Key(ADK.TrunkDefinitions, 0x2B, trunkID, 0x02);
      // The two auto answer messages use separate items 0x2D and 0x2E rather than two sub-items of
      // one item, so each has its own record and its own metadata.
      _autoAnswerMsg1 = new Key(ADK.TrunkDefinitions, 0x2D, trunkID);
      _autoAnswerMsg2 = new Key(ADK.TrunkDefinitions, 0x2E, trunkID);
      _disaVirtualStation = new Key(ADK.TrunkDefinitions, 0x2F, trunkID);
      _disaMessageNo = new Key(ADK.TrunkDefinitions, 0x30, trunkID);
      // Item 0x46 carries nine sub-items, 1 to 9, each mapped to exactly one property. Changing a
      // sub-item number here silently moves a property onto a different setting's record.
      _callCoverageLine = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x01);
      _forcedAccountLine = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x02);
      _nsfIncoming = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x03);
      _tieLineSMDR = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x04);
      _remoteTrunkPkt = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x05);
      _isdnCoding = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x06);
      _callerIDQuickRinging = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x07);
      _callerIDInfo = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x08);
      _enumFormat = new Key(ADK.TrunkDefinitions, 0x46, trunkID, 0x09);
      // Items 0x48, 0x49 and 0x4A each group several settings by sub-item. For 0x48, only
      // sub-items 1, 3 and 4 are given keys.
      _ucdOverflowDestHuntGrp = new Key(ADK.TrunkDefinitions, 0x48, trunkID, 0x01);
      _e911Trunk = new Key(ADK.TrunkDefinitions, 0x48, trunkID, 0x03);
      _cidXferMethod = new Key(ADK.TrunkDefinitions, 0x48, trunkID, 0x04);
      // Under 0x49, sub-item 1 is a two-field record: ShortFlashTime reads field 0 and
      // ShortFlashGuardTime reads field 1. Sub-items 2 to 4 back single-field properties.
      _shortFlashTime = new Key(ADK.TrunkDefinitions, 0x49, trunkID, 0x01);
      _protocolType = new Key(ADK.TrunkDefinitions, 0x49, trunkID, 0x02);
      _delayedHuntGroup = new Key(ADK.TrunkDefinitions, 0x49, trunkID, 0x03);
      _networkServiceClass = new Key(ADK.TrunkDefinitions, 0x49, trunkID, 0x04);
      // Sub-items 1 to 3 of 0x4A back InterfaceID, DChannelID and MOHInput.
      _interfaceID = new Key(ADK.TrunkDefinitions, 0x4A, trunkID, 0x01);
      _dChannelID = new Key(ADK.TrunkDefinitions, 0x4A, trunkID, 0x02);
      _mohInput = new Key(ADK.TrunkDefinitions, 0x4A, trunkID, 0x03);
      // The two SPID values are sub-items 1 and 2 of item 0x4D, each a separate single-field
      // record.
      _spid1 = new Key(ADK.TrunkDefinitions, 0x4D, trunkID, 0x01);
      _spid2 = new Key(ADK.TrunkDefinitions, 0x4D, trunkID, 0x02);
      // This is the only key taken from the TrunkOptions table rather than TrunkDefinitions.
      _acdTrunkGroupNo = new Key(ADK.TrunkOptions, 0x01, trunkID);
    }
    #endregion

    #region IObjectID Members
    /// <summary>
    /// Returns the parsed logical number of the port, so two Trunk objects built for ports with the
    /// same logical number report the same ID whatever their database.
    /// </summary>
    public int ID { get { return _id; } }
    #endregion

    #region Trunk Definitions - ADK.TrunkDefinitions
    // Key Fields
    public int TrunkID { get { return _id;} }
      /// <summary>
      /// Assigned only in the constructor, from the parsed logical number.
      /// </summary>
      private readonly int   _id;

    // General Fields
    public string AccessNumber {
      // Every property reads and writes field 0 of its record directly in the database on each
      // access, so nothing is cached in this object. Values travel as strings in both directions.
      get { return _db[_accessNumber][( 0) ]; }
      // The setter passes value through as given. Nothing in this class checks it against
      // AccessNumberMetadata before the write, so callers that want validation must consult the
      // metadata first. The same holds for every other setter here.
      set { _db[_accessNumber][( 0) ] = value; }
    }
    /// <summary>
    /// The Metadata properties describe field 0 of the record. Callers use them to learn the
    /// allowed values of the matching string property.
    /// </summary>
    public FieldMetadata AccessNumberMetadata
      { get { return _db[_accessNumber].Metadata.FirstField; } }
    /// <summary>
    /// Each key is readonly and built in the constructor, so a property stays bound to the same
    /// record for the whole life of the object.
    /// </summary>
    private readonly Key    _accessNumber;

    /// <summary>
    /// Same field-0 pattern as AccessNumber, against the record for item 0x03.
    /// </summary>
    public string Name {
      get { return _db[_name][( 0) ]; }
      set { _db[_name][( 0) ] = value; }
    }
    public FieldMetadata NameMetadata
      { get { return _db[_name].Metadata.FirstField; } }
    private readonly Key    _name;
    
    /// <summary>
    /// OutgoingCOGroup and IncomingCOGroup use items 0x26 and 0x27. They sit in the general group
    /// even though their item codes come well after the line option items.
    /// </summary>
    public string OutgoingCOGroup {
      get { return _db[_outgoingCOGroup][(0)]; }
      set { _db[_outgoingCOGroup][(0)] = value; }
    }
    public FieldMetadata OutgoingCOGroupMetadata
      { get { return _db[_outgoingCOGroup].Metadata.FirstField; } }
    private readonly Key    _outgoingCOGroup;
      
    public string IncomingCOGroup {
      get { return _db[_incomingCOGroup][(0)]; }
      set { _db[_incomingCOGroup][(0)] = value; }
    }
    public FieldMetadata IncomingCOGroupMetadata
      { get { return _db[_incomingCOGroup].Metadata.FirstField; } }
    private readonly Key    _incomingCOGroup;

    public string ForcedRelCondition {
      get { return _db[_forcedRelCondition][( 0) ]; }
      set { _db[_forcedRelCondition][( 0) ] = value; }
    }
    public FieldMetadata ForcedRelConditionMetadata
      { get { return _db[_forcedRelCondition].Metadata.FirstField; } }
    private readonly Key    _forcedRelCondition;

    public string AutoAnswerMsg1 {
      get { return _db[_autoAnswerMsg1][( 0) ]; }
      set { _db[_autoAnswerMsg1][( 0) ] = value; }
    }
    public FieldMetadata AutoAnswerMsg1Metadata
      { get { return _db[_autoAnswerMsg1].Metadata.FirstField; } }
    private readonly Key    _autoAnswerMsg1;

    public string AutoAnswerMsg2 {
      get { return _db[_autoAnswerMsg2][( 0) ]; }
      set { _db[_autoAnswerMsg2][( 0) ] = value; }
    }
    public FieldMetadata AutoAnswerMsg2Metadata
      { get { return _db[_autoAnswerMsg2].Metadata.FirstField; } }
    private readonly Key    _autoAnswerMsg2;

    public string DISAVirtualStation {
      get { return _db[_disaVirtualStation][( 0) ]; }
      set { _db[_disaVirtualStation][( 0) ] = value; }
    }
    public FieldMetadata DISAVirtualStationMetadata
      { get { return _db[_disaVirtualStation].Metadata.FirstField; } }
    private readonly Key    _disaVirtualStation;

    public string DISAMessageNo {
      get { return _db[_disaMessageNo][( 0) ]; }
      set { _db[_disaMessageNo][( 0) ] = value; }
    }
    public FieldMetadata DISAMessageNoMetadata
      { get { return _db[_disaMessageNo].Metadata.FirstField; } }
    private readonly Key    _disaMessageNo;
      
    // FORMAT Fields
    public string NSFIncoming {
      // NSFIncoming is sub-item 3 of 0x46. In this group, as in several that follow, properties
      // that look unrelated share one item code and are told apart only by sub-item.
      get { return _db[_nsfIncoming][( 0) ]; }
      set { _db[_nsfIncoming][( 0) ] = value; }
    }
    public FieldMetadata NSFIncomingMetadata
      { get { return _db[_nsfIncoming].Metadata.FirstField; } }
    private readonly Key    _nsfIncoming;
      
    public string ISDNCoding {
      get { return _db[_isdnCoding][( 0) ]; }
      set { _db[_isdnCoding][( 0) ] = value; }
    }
    public FieldMetadata ISDNCodingMetadata
      { get { return _db[_isdnCoding].Metadata.FirstField; } }
    private readonly Key    _isdnCoding;
      
    public string ProtocolType {
      get { return _db[_protocolType][( 0) ]; }
      set { _db[_protocolType][( 0) ] = value; }
    }
    public FieldMetadata ProtocolTypeMetadata
      { get { return _db[_protocolType].Metadata.FirstField; } }
    private readonly Key    _protocolType;
      
    public string InterfaceID {
      get { return _db[_interfaceID][( 0) ]; }
      set { _db[_interfaceID][( 0) ] = value; }
    }
    public FieldMetadata InterfaceIDMetadata
      { get { return _db[_interfaceID].Metadata.FirstField; } }
    private readonly Key    _interfaceID;
      
    public string DChannelID {
      get { return _db[_dChannelID][( 0) ]; }
      set { _db[_dChannelID][( 0) ] = value; }
    }
    public FieldMetadata DChannelIDMetadata
      { get { return _db[_dChannelID].Metadata.FirstField; } }
    private readonly Key    _dChannelID;
      
    /// <summary>
    /// MOHInput, sub-item 3 of 0x4A, has no Metadata companion, unlike its neighbours, so its field
    /// description cannot be obtained through this class.
    /// </summary>
    public string MOHInput {
      get { return _db[_mohInput][( 0) ]; }
      set { _db[_mohInput][( 0) ] = value; }
    }
    private readonly Key    _mohInput;
      
    public string SPID1 {
      get { return _db[_spid1][( 0) ]; }
      set { _db[_spid1][( 0) ] = value; }
    }
    public FieldMetadata SPID1Metadata
      { get { return _db[_spid1].Metadata.FirstField; } }
    private readonly Key    _spid1;
      
    public string SPID2 {
      get { return _db[_spid2][( 0) ]; }
      set { _db[_spid2][( 0) ] = value; }
    }
    public FieldMetadata SPID2Metadata
      { get { return _db[_spid2].Metadata.FirstField; } }
    private readonly Key    _spid2;
          
    // LINE OPTIONS Fields
    public string PrimeLine {
      // The line option properties from PrimeLine through UNALine map to consecutive items 0x15
      // through 0x1B, one single-field record each.
      get { return _db[_primeLine][( 0) ]; }
      set { _db[_primeLine][( 0) ] = value; }
    }
    public FieldMetadata PrimeLineMetadata
      { get { return _db[_primeLine].Metadata.FirstField; } }
    private readonly Key    _primeLine;

    public string DNDCOOverideRing {
      get { return _db[_dndCOOverideRing][( 0) ]; }
      set { _db[_dndCOOverideRing][( 0) ] = value; }
    }
    public FieldMetadata DNDCOOverideRingMetadata
      { get { return _db[_dndCOOverideRing].Metadata.FirstField; } }
    private readonly Key    _dndCOOverideRing;

    public string UCDLine {
      get { return _db[_ucdLine][( 0) ]; }
      set { _db[_ucdLine][( 0) ] = value; }
    }
    public FieldMetadata UCDLineMetadata
      { get { return _db[_ucdLine].Metadata.FirstField; } }
    private readonly Key    _ucdLine;

    public string AutomaticAnswerLine {
      get { return _db[_automaticAnswerLine][( 0) ]; }
      set { _db[_automaticAnswerLine][( 0) ] = value; }
    }
    public FieldMetadata AutomaticAnswerLineMetadata
      { get { return _db[_automaticAnswerLine].Metadata.FirstField; } }
    private readonly Key    _automaticAnswerLine;

    public string DISALine {
      get { return _db[_disaLine][( 0) ]; }
      set { _db[_disaLine][( 0) ] = value; }
    }
    public FieldMetadata DISALineMetadata
      { get { return _db[_disaLine].Metadata.FirstField; } }
    private readonly Key    _disaLine;

    public string AttendantInterceptLine {
      get { return _db[_attendantInterceptLine][( 0) ]; }
      set { _db[_attendantInterceptLine][( 0) ] = value; }
    }
    public FieldMetadata AttendantInterceptLineMetadata
      { get { return _db[_attendantInterceptLine].Metadata.FirstField; } }
    private readonly Key    _attendantInterceptLine;

    public string UNALine {
      get { return _db[_unaLine][( 0) ]; }
      set { _db[_unaLine][( 0) ] = value; }
    }
    public FieldMetadata UNALineMetadata
      { get { return _db[_unaLine].Metadata.FirstField; } }
    private readonly Key    _unaLine;
    
    /// <summary>
    /// The timing properties that follow are grouped by subject, not by item code. DialWaitTime is
    /// 0x04, while InterDigitTime, declared later, is 0x06.
    /// </summary>
    public string DialWaitTime {
      get { return _db[_dialWaitTime][( 0) ]; }
      set { _db[_dialWaitTime][( 0) ] = value; }
    }
    public FieldMetadata DialWaitTimeMetadata
      { get { return _db[_dialWaitTime].Metadata.FirstField; } }
    private readonly Key    _dialWaitTime;
             
    public string DialStartTime {
      get { return _db[_dialStartTime][( 0) ]; }
      set { _db[_dialStartTime][( 0) ] = value; }
    }
    public FieldMetadata DialStartTimeMetadata
      { get { return _db[_dialStartTime].Metadata.FirstField; } }
    private readonly Key    _dialStartTime;
      
    public string DialType {
      get { return _db[_dialType][( 0) ]; }
      set { _db[_dialType][( 0) ] = value; }
    }
    public FieldMetadata DialTypeMetadata
      { get { return _db[_dialType].Metadata.FirstField; } }
    private readonly Key    _dialType;

    /// <summary>
    /// DTMFDialSpeedDial and DTMFDialSpeedPause share the record keyed by _dtmfDialSpeed, item
    /// 0x09, with this property on field 0.
    /// </summary>
    public string DTMFDialSpeedDial {
      get { return _db[_dtmfDialSpeed][( 0) ]; }
      set { _db[_dtmfDialSpeed][( 0) ] = value; }
    }
    public FieldMetadata DTMFDialSpeedDialMetadata
      { get { return _db[_dtmfDialSpeed].Metadata.FirstField; } }
    public string DTMFDialSpeedPause {
      // Field 1 of the same record as DTMFDialSpeedDial. Writing either property changes only its
      // own field.
      get { return _db[_dtmfDialSpeed][(1)]; }
      set { _db[_dtmfDialSpeed][(1)] = value; }
    }
    /// <summary>
    /// Next moves from the first field description to the second, matching the field index 1 used
    /// by DTMFDialSpeedPause. The pairing relies on the description order following the field order
    /// of the record.
    /// </summary>
    public FieldMetadata DTMFDialSpeedPauseMetadata
      { get { return _db[_dtmfDialSpeed].Metadata.FirstField.Next; } }
    private readonly Key    _dtmfDialSpeed;

    public string DTMFDialAltDial {
      get { return _db[_dtmfDialAlt][( 0) ]; }
      set { _db[_dtmfDialAlt][( 0) ] = value; }
    }
    public FieldMetadata DTMFDialAltDialMetadata
      { get { return _db[_dtmfDialAlt].Metadata.FirstField; } }
    public string DTMFDialAltPause {
      // Field 1 of the same record as DTMFDialAltDial.
      get { return _db[_dtmfDialAlt][(1)]; }
      set { _db[_dtmfDialAlt][(1)] = value; }
    }
    public FieldMetadata DTMFDialAltPauseMetadata
      { get { return _db[_dtmfDialAlt].Metadata.FirstField.Next; } }
    private readonly Key    _dtmfDialAlt;

    public string DialPulseSpd {
      get { return _db[_dialPulseSpd][( 0) ]; }
      set { _db[_dialPulseSpd][( 0) ] = value; }
    }
    public FieldMetadata DialPulseSpdMetadata
      { get { return _db[_dialPulseSpd].Metadata.FirstField; } }
    private readonly Key    _dialPulseSpd;
      
    public string DialPulseBrkRatio {
      get { return _db[_dialPulseBrkRatio][( 0) ]; }
      set { _db[_dialPulseBrkRatio][( 0) ] = value; }
    }
    public FieldMetadata DialPulseBrkRatioMetadata
      { get { return _db[_dialPulseBrkRatio].Metadata.FirstField; } }
    private readonly Key    _dialPulseBrkRatio;
      
    public string LineLoss {
      get { return _db[_lineLoss][( 0) ]; }
      set { _db[_lineLoss][( 0) ] = value; }
    }
    public FieldMetadata LineLossMetadata
      { get { return _db[_lineLoss].Metadata.FirstField; } }
    private readonly Key    _lineLoss;
      
    public string DisconnectSignal {
      get { return _db[_disconnectSignal][( 0) ]; }
      set { _db[_disconnectSignal][( 0) ] = value; }
    }
    public FieldMetadata DisconnectSignalMetadata
      { get { return _db[_disconnectSignal].Metadata.FirstField; } }
    private readonly Key    _disconnectSignal;
      
    public string EMOnHookDetect {
      get { return _db[_emOnHookDetect][( 0) ]; }
      set { _db[_emOnHookDetect][( 0) ] = value; }
    }
    public FieldMetadata EMOnHookDetectMetadata
      { get { return _db[_emOnHookDetect].Metadata.FirstField; } }
    private readonly Key    _emOnHookDetect;
      
    public string InterDigitTime {
      get { return _db[_interDigitTime][( 0) ]; }
      set { _db[_interDigitTime][( 0) ] = value; }
    }
    public FieldMetadata InterDigitTimeMetadata
      { get { return _db[_interDigitTime].Metadata.FirstField; } }
    private readonly Key    _interDigitTime;
      
    public string MinimumPauseTime {
      get { return _db[_minimumPauseTime][( 0) ]; }
      set { _db[_minimumPauseTime][( 0) ] = value; }
    }
    public FieldMetadata MinimumPauseTimeMetadata
      { get { return _db[_minimumPauseTime].Metadata.FirstField; } }
    private readonly Key    _minimumPauseTime;
      
    public string MinimumPauseTime2 {
      get { return _db[_minimumPauseTime2][( 0) ]; }
      set { _db[_minimumPauseTime2][( 0) ] = value; }
    }
    public FieldMetadata MinimumPauseTime2Metadata
      { get { return _db[_minimumPauseTime2].Metadata.FirstField; } }
    private readonly Key    _minimumPauseTime2;
      
    public string SenderTimeout {
      get { return _db[_senderTimeout][( 0) ]; }
      set { _db[_senderTimeout][( 0) ] = value; }
    }
    public FieldMetadata SenderTimeoutMetadata
      { get { return _db[_senderTimeout].Metadata.FirstField; } }
    private readonly Key    _senderTimeout;
      
    public string AutoPauseTime {
      get { return _db[_autoPauseTime][( 0) ]; }
      set { _db[_autoPauseTime][( 0) ] = value; }
    }
    public FieldMetadata AutoPauseTimeMetadata
      { get { return _db[_autoPauseTime].Metadata.FirstField; } }
    private readonly Key    _autoPauseTime;

    public string COFlashTime {
      get { return _db[_coFlashTime][( 0) ]; }
      set { _db[_coFlashTime][( 0) ] = value; }
    }
    public FieldMetadata COFlashTimeMetadata
      { get { return _db[_coFlashTime].Metadata.FirstField; } }
    private readonly Key    _coFlashTime;
      
    public string CentrexFlashTime {
      get { return _db[_centrexFlashTime][( 0) ]; }
      set { _db[_centrexFlashTime][( 0) ] = value; }
    }
    public FieldMetadata CentrexFlashTimeMetadata
      { get { return _db[_centrexFlashTime].Metadata.FirstField; } }
    private readonly Key    _centrexFlashTime;
      
    public string RingIntervalTime {
      get { return _db[_ringIntervalTime][( 0) ]; }
      set { _db[_ringIntervalTime][( 0) ] = value; }
    }
    public FieldMetadata RingIntervalTimeMetadata
      { get { return _db[_ringIntervalTime].Metadata.FirstField; } }
    private readonly Key    _ringIntervalTime;
      
    /// <summary>
    /// CallCoverageLine, ForcedAccountLine, TieLineSMDR and RemoteTrunkPkt are sub-items 1, 2, 4
    /// and 5 of item 0x46. The same item also holds NSFIncoming and ISDNCoding as sub-items 3 and
    /// 6.
    /// </summary>
    public string CallCoverageLine {
      get { return _db[_callCoverageLine][( 0) ]; }
      set { _db[_callCoverageLine][( 0) ] = value; }
    }
    public FieldMetadata CallCoverageLineMetadata
      { get { return _db[_callCoverageLine].Metadata.FirstField; } }
    private readonly Key    _callCoverageLine;

    public string ForcedAccountLine {
      get { return _db[_forcedAccountLine][( 0) ]; }
      set { _db[_forcedAccountLine][( 0) ] = value; }
    }
    public FieldMetadata ForcedAccountLineMetadata
      { get { return _db[_forcedAccountLine].Metadata.FirstField; } }
    private readonly Key    _forcedAccountLine;

    public string TieLineSMDR {
      get { return _db[_tieLineSMDR][( 0) ]; }
      set { _db[_tieLineSMDR][( 0) ] = value; }
    }
    public FieldMetadata TieLineSMDRMetadata
      { get { return _db[_tieLineSMDR].Metadata.FirstField; } }
    private readonly Key    _tieLineSMDR;
      
    public string RemoteTrunkPkt {
      get { return _db[_remoteTrunkPkt][( 0) ]; }
      set { _db[_remoteTrunkPkt][( 0) ] = value; }
    }
    public FieldMetadata RemoteTrunkPktMetadata
      { get { return _db[_remoteTrunkPkt].Metadata.FirstField; } }
    private readonly Key    _remoteTrunkPkt;
      
    /// <summary>
    /// Sub-item 3 of 0x48, which it shares with the UCD overflow destination as sub-item 1 and
    /// CIDXferMethod as sub-item 4.
    /// </summary>
    public string E911Trunk {
      get { return _db[_e911Trunk][( 0) ]; }
      set { _db[_e911Trunk][( 0) ] = value; }
    }
    public FieldMetadata E911TrunkMetadata
      { get { return _db[_e911Trunk].Metadata.FirstField; } }
    private readonly Key    _e911Trunk;

    public string CIDXferMethod {
      get { return _db[_cidXferMethod][( 0) ]; }
      set { _db[_cidXferMethod][( 0) ] = value; }
    }
    public FieldMetadata CIDXferMethodMetadata
      { get { return _db[_cidXferMethod].Metadata.FirstField; } }
    private readonly Key    _cidXferMethod;
      
    public string ShortFlashTime {
      get { return _db[_shortFlashTime][( 0) ]; }
      set { _db[_shortFlashTime][( 0) ] = value; }
    }
    public FieldMetadata ShortFlashTimeMetadata
      { get { return _db[_shortFlashTime].Metadata.FirstField; } }
    public string ShortFlashGuardTime {
      // Field 1 of the same record as ShortFlashTime.
      get { return _db[_shortFlashTime][(1)]; }
      set { _db[_shortFlashTime][(1)] = value; }
    }
    /// <summary>
    /// As with the DTMF pairs, .Next selects the description for field 1, the guard time half of
    /// the 0x49 sub-item 1 record.
    /// </summary>
    public FieldMetadata ShortFlashGuardTimeMetadata
      { get { return _db[_shortFlashTime].Metadata.FirstField.Next; } }
    private readonly Key    _shortFlashTime;
      
    public string NetworkServiceClass {
      get { return _db[_networkServiceClass][( 0) ]; }
      set { _db[_networkServiceClass][( 0) ] = value; }
    }
    public FieldMetadata NetworkServiceClassMetadata
      { get { return _db[_networkServiceClass].Metadata.FirstField; } }
    private readonly Key    _networkServiceClass;

    // OUTGOING CALLING RESTRICTION Fields
    public string TollRestrGrpNo {
      // Items 0x28, 0x29 and 0x2A back the outgoing restriction settings. Of these, only 0x29
      // holds two fields.
      get { return _db[_tollRestrGrpNo][( 0) ]; }
      set { _db[_tollRestrGrpNo][( 0) ] = value; }
    }
    public FieldMetadata TollRestrGrpNoMetadata
      { get { return _db[_tollRestrGrpNo].Metadata.FirstField; } }
    private readonly Key    _tollRestrGrpNo;
      
    /// <summary>
    /// PreDialGrpNoLevel and PreDialGrpNoGroup split the 0x29 record into fields 0 and 1, with the
    /// level stored first.
    /// </summary>
    public string PreDialGrpNoLevel {
      get { return _db[_preDialGrpNo][( 0) ]; }
      set { _db[_preDialGrpNo][( 0) ] = value; }
    }
    public FieldMetadata PreDialGrpNoLevelMetadata
      { get { return _db[_preDialGrpNo].Metadata.FirstField; } }
    public string PreDialGrpNoGroup {
      // Field 1 of the same record as PreDialGrpNoLevel.
      get { return _db[_preDialGrpNo][(1)]; }
      set { _db[_preDialGrpNo][(1)] = value; }
    }
    public FieldMetadata PreDialGrpNoGroupMetadata
      { get { return _db[_preDialGrpNo].Metadata.FirstField.Next; } }
    private readonly Key    _preDialGrpNo;
      
    public string EqualAccessGrpNo {
      get { return _db[_equalAccessGrpNo][( 0) ]; }
      set { _db[_equalAccessGrpNo][( 0) ] = value; }
    }
    public FieldMetadata EqualAccessGrpNoMetadata
      { get { return _db[_equalAccessGrpNo].Metadata.FirstField; } }
    private readonly Key    _equalAccessGrpNo;
      
    // INCOMING CALLING RESTRICTION Fields
    public string IncomingCOAccessClassDay {
      // Day and night access classes are sub-items 1 and 2 of item 0x2B. They are separate
      // records, not two fields of one record, unlike the PreDialGrpNo pair.
      get { return _db[_incomingCOAccessClassDay][( 0) ]; }
      set { _db[_incomingCOAccessClassDay][( 0) ] = value; }
    }
    public FieldMetadata IncomingCOAccessClassDayMetadata
      { get { return _db[_incomingCOAccessClassDay].Metadata.FirstField; } }
    private readonly Key    _incomingCOAccessClassDay;

    public string IncomingCOAccessClassNight {
      get { return _db[_incomingCOAccessClassNight][( 0) ]; }
      set { _db[_incomingCOAccessClassNight][( 0) ] = value; }
    }
    public FieldMetadata IncomingCOAccessClassNightMetadata
      { get { return _db[_incomingCOAccessClassNight].Metadata.FirstField; } }
    private readonly Key    _incomingCOAccessClassNight;

    // INCOMING CALL DISTRIBUTION Fields
    public string UNARelayNo {
      // Item 0x1C, adjacent in item code to UNALine at 0x1B, although the two properties are
      // declared in different groups.
      get { return _db[_unaRelayNo][( 0) ]; }
      set { _db[_unaRelayNo][( 0) ] = value; }
    }
    public FieldMetadata UNARelayNoMetadata
      { get { return _db[_unaRelayNo].Metadata.FirstField; } }
    private readonly Key    _unaRelayNo;

    public string SMDRReport {
      get { return _db[_smdrReport][( 0) ]; }
      set { _db[_smdrReport][( 0) ] = value; }
    }
    public FieldMetadata SMDRReportMetadata
      { get { return _db[_smdrReport].Metadata.FirstField; } }
    private readonly Key    _smdrReport;

    public string RingingMethod {
      get { return _db[_ringingMethod][( 0) ]; }
      set { _db[_ringingMethod][( 0) ] = value; }
    }
    public FieldMetadata RingingMethodMetadata
      { get { return _db[_ringingMethod].Metadata.FirstField; } }
    private readonly Key    _ringingMethod;

    public string RingingTone {
      get { return _db[_ringingTone][( 0) ]; }
      set { _db[_ringingTone][( 0) ] = value; }
    }
    public FieldMetadata RingingToneMetadata
      { get { return _db[_ringingTone].Metadata.FirstField; } }
    private readonly Key    _ringingTone;
            
    public string LoudRingerRelayNo {
      get { return _db[_loudRingerRelayNo][( 0) ]; }
      set { _db[_loudRingerRelayNo][( 0) ] = value; }
    }
    public FieldMetadata LoudRingerRelayNoMetadata
      { get { return _db[_loudRingerRelayNo].Metadata.FirstField; } }
    private readonly Key    _loudRingerRelayNo;

    /// <summary>
    /// Sub-item 1 of item 0x22. Night is sub-item 2, and the Day2 and Day3 variants below are
    /// sub-items 3 and 4.
    /// </summary>
    public string DILToHuntGroupDay { 
      get { return _db[_dilToHuntGroupDay][( 0) ]; }
      set { _db[_dilToHuntGroupDay][( 0) ] = value; }
    }
    public FieldMetadata DILToHuntGroupDayMetadata
      { get { return _db[_dilToHuntGroupDay].Metadata.FirstField; } }
    private readonly Key    _dilToHuntGroupDay;

    public string DILToHuntGroupNight { 
      get { return _db[_dilToHuntGroupNight][( 0) ]; }
      set { _db[_dilToHuntGroupNight][( 0) ] = value; }
    }
    public FieldMetadata DILToHuntGroupNightMetadata
      { get { return _db[_dilToHuntGroupNight].Metadata.FirstField; } }
    private readonly Key    _dilToHuntGroupNight;

    /// <summary>
    /// DILToHuntGroupDay2 and DILToHuntGroupDay3 have no Metadata properties, unlike the day and
    /// night entries on the same item.
    /// </summary>
    public string DILToHuntGroupDay2 { 
      get { return _db[_dilToHuntGroupDay2][( 0) ]; }
      set { _db[_dilToHuntGroupDay2][( 0) ] = value; }
    }
    private readonly Key    _dilToHuntGroupDay2;

    public string DILToHuntGroupDay3 { 
      get { return _db[_dilToHuntGroupDay3][( 0) ]; }
      set { _db[_dilToHuntGroupDay3][( 0) ] = value; }
    }
    private readonly Key    _dilToHuntGroupDay3;

    // DELAYED HUNTING GROUP Fields
    public string DelayedHuntGroup {
      // Sub-item 3 of 0x49. The stations that ring after a delay come from DelayedRingingStations,
      // a separate object built in the constructor, not from this property.
      get { return _db[_delayedHuntGroup][( 0) ]; }
      set { _db[_delayedHuntGroup][( 0) ] = value; }
    }
    public FieldMetadata DelayedHuntGroupMetadata
      { get { return _db[_delayedHuntGroup].Metadata.FirstField; } }
    private readonly Key    _delayedHuntGroup;
    #endregion
    
       
       #region Caller ID Calling Number Delivery to Analog Trunk Fields

    /// <summary>
    /// The three caller ID properties are sub-items 8, 9 and 7 of item 0x46. Like the other
    /// properties in this region, they expose no field metadata.
    /// </summary>
    public string CallerIDInfo {
    get { return _db[_callerIDInfo][(0)]; }
    set { _db[_callerIDInfo][(0)] = value; }
    }
    private readonly Key    _callerIDInfo;
       
    public string ENUMFormat {
        get { return _db[_enumFormat][(0)]; }
        set { _db[_enumFormat][(0)] = value; }
    }
    private readonly Key    _enumFormat;
       
    public string CallerIDQuickRinging {
       get { return _db[_callerIDQuickRinging][(0)]; }
       set { _db[_callerIDQuickRinging][(0)] = value; }
    }
    private readonly Key    _callerIDQuickRinging;
       
       #endregion
       
    #region (FCC) E911 / UCD Overflow Destination Hunt Group Fields

    /// <summary>
    /// Sub-item 1 of 0x48. It has no Metadata property, while E911Trunk and CIDXferMethod on the
    /// same item do.
    /// </summary>
    public string UCDOverflowDestHuntGrp {
      get { return _db[_ucdOverflowDestHuntGrp][(0)]; }
      set { _db[_ucdOverflowDestHuntGrp][(0)] = value; }
    }
    private readonly Key    _ucdOverflowDestHuntGrp;
    #endregion

    #region ADK.TrunkRinging
    /// <summary>
    /// Typed as the base TrunkRingingStations. The instance created in the constructor is returned
    /// on every get, so two reads return the same object.
    /// </summary>
    public TrunkRingingStations DayRingingStations
      { get { return _dayRingingStations; } }
    private readonly TrunkDayRingingStations _dayRingingStations;
    public TrunkRingingStations NightRingingStations
      { get { return _nightRingingStations; } }
    private readonly TrunkNightRingingStations _nightRingingStations;
    /// <summary>
    /// Unlike the day, night and delayed lists, the Day2 and Day3 lists are built anew on every
    /// get. Two reads therefore return different objects over the same database records.
    /// </summary>
    public TrunkRingingStations Day2RingingStations
      { get { return new TrunkDay2RingingStations(_id, _db); } }
    public TrunkRingingStations Day3RingingStations
      { get { return new TrunkDay3RingingStations(_id, _db); } }
    public TrunkRingingStations DelayedRingingStations
      { get { return _delayedRingingStations; } }
    private readonly TrunkDelayedRingingStations _delayedRingingStations;
    #endregion

    #region TrunkOptions - ADK.TrunkOptions
    // GENERAL FUNCTIONS Fields
    public string AcdTrunkGroupNo {
      // Read and written like the definition properties, but through a TrunkOptions key for item
      // 0x01 and the same trunk ID.
      get { return _db[_acdTrunkGroupNo][( 0) ]; }
      set { _db[_acdTrunkGroupNo][( 0) ] = value; }
    }
    public FieldMetadata AcdTrunkGroupNoMetadata
      { get { return _db[_acdTrunkGroupNo].Metadata.FirstField; } }
    private readonly Key    _acdTrunkGroupNo;
    #endregion

    public IPortDefinition Port { get { return _port; } }
    /// <summary>
    /// Reads _port.DeviceDefinition on every call instead of storing it at construction, so this
    /// class holds no copy of it.
    /// </summary>
    public string DeviceDefinition { get { return _port.DeviceDefinition; } }

    /// <summary>
    /// Works out which networked system this trunk's card sits in, as a decimal string. It is
    /// always "0" when the database is not ECS, when the card number is outside 5 to 128, or when
    /// the port mapping for the card does not carry marker 3. Otherwise the number is read from
    /// another record, so it is not computed but looked up each time.
    /// </summary>
    public string SystemNumber { get {
      // The ECS test comes first, so a non-ECS database never reaches the card range check or the
      // port mapping read.
      if (!_db.IsECS()) return "0";
      // Card numbers 5 through 128 inclusive pass. For example, 4 and 129 both yield "0" without
      // touching the database.
      if (_port.CardNumber < 5 || _port.CardNumber > 128) return "0";
      // The port mapping key pairs a ClassID for system table 1 with the card number. For card 7
      // the key is built from that ClassID and the values 1, 7, 0, 0, 0.
      Key mmctSlotPartner = new Key(new ClassID(ADK.SystemTable, 1, (int) ADK.SystemTable1.PortMapping),
                                    1, _port.CardNumber, 0, 0, 0);
      // The checks below index this element's Binary data at positions 2 and 3.
      Element mmctSlot = _db [mmctSlotPartner];
      // Byte 2 of the port mapping element for this card must be 3 before byte 3 is used. Any
      // other value falls through to "0".
      if (mmctSlot.Binary [2] == 3) {
        // Byte 3 selects the record to read, offset by one. For example, a byte value of 2 reads
        // the record with key (31, 11, 3).
        int hundreds = (int) mmctSlot.Binary [3];
        // This returns whatever string field 0 of that record holds. SystemName parses it with
        // int.Parse, so it must stay a plain integer.
        return _db [new Key (31, 11, 1 + hundreds)] [0];
      }
      return "0";
    } }

    /// <summary>
    /// Returns a display name for the system that owns this trunk. A non-ECS database is always
    /// "Main". Otherwise a non-blank name from the optimized routing history is used. Failing that,
    /// the name falls back to "Main" for system 0 and to "Remote N" for any other number.
    /// </summary>
    public string SystemName { get {
      // Checked before SystemNumber is parsed, so a non-ECS database never touches the data source
      // or its routing preferences.
      if (!_db.IsECS()) return "Main";
      // int.Parse throws FormatException if the looked-up system number is not numeric. A missing
      // lookup cannot cause this, because that path returns "0".
      int slot = int.Parse (SystemNumber);
      // The cast requires _db.DataSource to be a PbxFile. Any other type throws
      // InvalidCastException here, before the null checks run.
      OptimizedRoutingPreferences orp 
          = ((PbxFile) _db.DataSource).OptRtPreferences;
      // A null preferences object, or a null history inside it, skips straight to the fallback
      // name.
      if (null != orp) 
      {
        OptimizedRoutingHistory orh = orp.OptimizedRoutingHistory;
        if (null != orh) 
        {
          // The routing history counts systems from 1, while SystemNumber counts from 0. For
          // example, slot 0 asks for system 1 and slot 2 asks for system 3.
          OptimizedRoutingInformation sysInfo = orh.GetInformationForSysNum (slot + 1);
          // A name that is blank or only whitespace counts as absent, so the fallback is used
          // instead.
          if (null != sysInfo && sysInfo.SystemName.Trim() != string.Empty) 
          {
            // The trimmed name is returned, so spaces stored around the name never reach the
            // caller. For example, "  Site A " gives "Site A".
            return sysInfo.SystemName.Trim();
          }
        }
      }
      // The fallback reads SystemNumber again, which repeats the database lookup rather than
      // reusing slot.
      return (slot == 0) ? "Main" : ("Remote " + SystemNumber);
    } }

    #region IComparable implementation
    /// <summary>
    /// Trunks are ordered first by database and then by trunk ID. Equal database and ID compare as
    /// 0. Any object that is not a Trunk, including null, always sorts as less (-1).
    /// </summary>
    int IComparable.CompareTo (object other) { 
      if (!(other is Trunk)) return -1;
      // This cast cannot fail, because the type test above has already returned for anything that
      // is not a Trunk.
      Trunk theOther = (Trunk) other;
      // Trunks from different databases are ordered only by the difference of their hash codes.
      // That order is arbitrary, but it keeps trunks of one database together.
      if (_db != theOther._db) return _db.GetHashCode() - theOther._db.GetHashCode();
      // The sign of the ID difference gives the order. For example, trunk 3 against trunk 10
      // yields -7.
      if (   _id != theOther._id) return _id - theOther._id;
      // Reached only when both the database reference and the ID match, so two distinct Trunk
      // instances for the same logical number in one database sort as equal.
      return 0;
    }
    #endregion
  }
}
