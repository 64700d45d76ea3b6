/*
 * Gives typed, string-valued access to entries of a Pelbetro Database. Each class builds its Key
 * objects once, in its constructor, from an ID plus fixed class and item numbers, and its
 * properties read or write a field of the element that key addresses. The classes cache no values,
 * so each get and set goes to the database. Collection sizes come from metadata dimensions, and
 * most indexers take numbers that start at 1. BeginCardDefinition holds the most logic: setting
 * its card type clears or fills linked data and can raise SelectionChanged, and three of its
 * properties go through a key computed from the current card data.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Models
{
    /// <summary>
    /// Groups three SOLRELORPayload entries for one station ID; each entry gets a back-reference to
    /// this object so it can report the station ID.
    /// </summary>
    public class BeginStationSOLRELORPayload
    {
        private readonly int _id;
        private readonly SOLRELORPayload[] _solrelorPayloads;

        public BeginStationSOLRELORPayload(
            int id
          , Database db
            )
        {
            _id = id;

            // The count is fixed at three and not read from metadata; entries are numbered 1 to 3,
            // so SOLRELORPayloads[0] has GrpNo 1.
            int length = 3;
            _solrelorPayloads = new SOLRELORPayload[length];
            for (int i = 0; i < length; i++)
                _solrelorPayloads[i] = new SOLRELORPayload(this, i + 1, db);
        }

        public int ID
        {
            get { return _id; }
        }

        public SOLRELORPayload[] SOLRELORPayloads
        {
            get { return _solrelorPayloads; }
        }
    }

    /// <summary>
    /// Exposes two text values for one group of a station; both live in the same item and differ
    /// only in the last key index, 1 for Day and 2 for Night.
    /// </summary>
    public class SOLRELORPayload : IObjectID
    {
        private readonly Database _db;
        private readonly BeginStationSOLRELORPayload _table;
        private readonly int _grpNo;
        private readonly Key _day;
        private readonly Key _night;

        public SOLRELORPayload(
            BeginStationSOLRELORPayload table
          , int grpNo
          , Database db
            )
        {
            _db = db;
            _table = table;
            _grpNo = grpNo;
            // Example: station 4, group 2 gives the keys (10, 98, 4, 2, 1) and (10, 98, 4, 2, 2).
            _day = new Key(10, 98, table.ID, grpNo, 1);
            _night = new Key(10, 98, table.ID, grpNo, 2);
        }

        /// <summary>
        /// ID and GrpNo both return the group number passed to the constructor.
        /// </summary>
        public int ID
        {
            get { return _grpNo; }
        }

        public BeginStationSOLRELORPayload Table
        {
            get { return _table; }
        }

        public int StationID
        {
            get { return _table.ID; }
        }

        public int GrpNo
        {
            get { return _grpNo; }
        }

        public string Day
        {
            // Reads the first field of the element at the key on each access; this object caches
            // nothing, so a read reflects the database at that moment.
            get { return _db[_day][0]; }
            set { _db[_day][0] = value; }
        }
        public string Night
        {
            get { return _db[_night][0]; }
            set { _db[_night][0] = value; }
        }
    }

    /// <summary>
    /// Wraps one card's element (item 8 of class 1, indexed by card number) plus an optional
    /// related element; the CardType setter updates the related data and raises SelectionChanged in
    /// some cases.
    /// </summary>
    public class BeginCardDefinition : IObjectID
    {
        public delegate void SelectionCallback();

        /// <summary>
        /// Card type codes as stored in byte 0 of the card element.
        /// </summary>
        private const int Undefined = 0;
        private const int VIPSUB = 68;
        private const int VIPSLT = 69;
        private const int VTRUNK = 70;
        private const int VCIF = 71;
        private const int CSUB = 35;
        /// <summary>
        /// Backing delegate for SelectionChanged; the add and remove accessors update it without a
        /// lock.
        /// </summary>
        private SelectionCallback SelectionChange;

        private readonly Pelbetro.Data.Key _0108;
        private readonly Pelbetro.Data.Key _r78;
        private readonly Pelbetro.DB.Database _database;

        public BeginCardDefinition(int cardNumber, Database db)
        {
            // Key (1, 8, cardNumber); its E1 is the card number, which ID and CardNumber return.
            _0108 = new Pelbetro.Data.Key(1, 8, cardNumber);
            // _r78 is built only when the metadata defines this class and its item 1 has room for
            // the card number in its first dimension; otherwise it stays null and each branch that
            // needs it is skipped.
            var r78 = new ClassID((PelbetroBlock)3, 1, 78);
            _r78 = db.Metadata[r78] != null && cardNumber <= db.Metadata[r78][1].Dimensions[0]
                 ? new Key(r78, 1, cardNumber)
                 : null;
            _database = db;
        }

        /// <summary>
        /// The add accessor swaps in a combined delegate with compare-and-swap: if another thread
        /// changed SelectionChange between the read and the swap, CompareExchange returns that
        /// newer value, the loop retries with it, and neither subscription is lost.
        /// </summary>
        public event SelectionCallback SelectionChanged
        {
            add
            {
                var initial = SelectionChange;
                SelectionCallback comparand, value2;
                do
                {
                    comparand = initial;
                    value2 = (SelectionCallback)Delegate.Combine(comparand, value);
                    initial = Interlocked.CompareExchange(ref SelectionChange, value2, comparand);
                }
                while (initial != comparand);
            }
            // Same retry loop with Delegate.Remove; removing a handler that is not subscribed
            // leaves the invocation list unchanged.
            remove
            {
                var initial = SelectionChange;
                SelectionCallback comparand, value2;
                do
                {
                    comparand = initial;
                    value2 = (SelectionCallback)Delegate.Remove(comparand, value);
                    initial = Interlocked.CompareExchange(ref SelectionChange, value2, comparand);
                }
                while (initial != comparand);
            }
        }

        /// <summary>
        /// ID and CardNumber both read E1 of the card key.
        /// </summary>
        public int ID { get { return _0108.E1; } }
        public int CardNumber { get { return _0108.E1; } }

        /// <summary>
        /// Text form of the card type; getCardTypeCode reads the same value as a raw byte.
        /// </summary>
        public string CardType
        {
            get { return _database[_0108][0]; }
            set
            {
                // The prior code is read before the write so the branches below can compare the
                // old and new card types.
                var cardTypeColumn = _database[_0108];
                var priorType = getCardTypeCode(cardTypeColumn);
                cardTypeColumn[0] = value;
                // Leaving VCIF: every byte of the _r78 element is zeroed, with change
                // notifications deferred during the clear and turned back on in finally even if
                // the clear throws.
                if (_r78 != null && priorType == VCIF && priorType != getCardTypeCode(cardTypeColumn))
                {
                    var element = _database[_r78];
                    element.DeferChangeNotifications = true;
                    try { Array.Clear(element.Binary, 0, element.Binary.Length); }
                    finally { element.DeferChangeNotifications = false; }
                }
                else if (_r78 != null && priorType != VCIF && VCIF == getCardTypeCode(cardTypeColumn))
                {
                    // The scan keeps the last row from 1 to dimension - 1 whose first field parses
                    // above zero, or 0 if none does; example: dimension 4 with values 0, 5, 7 in
                    // rows 1 to 3 gives 3. short.Parse throws if a field is not numeric.
                    int systemNumber = 0, dimension = _database.Metadata[31][11].Dimensions[0];
                    for (int row = 1; row < dimension; row++)
                        if (short.Parse(_database[new Key(31, 11, row)][0]) > 0)
                            systemNumber = row;
                    cardTypeColumn.DeferChangeNotifications = true;
                    // The byte cast keeps only the low eight bits of the row number.
                    cardTypeColumn.Binary[1] = (byte)systemNumber;
                    cardTypeColumn.DeferChangeNotifications = false;
                }
                // Raises SelectionChanged when the new type is CSUB on an ECS database for Brazil,
                // and on every set for Arabia whatever the type; with no subscribers nothing is
                // called.
                if (getCardTypeCode(cardTypeColumn) == CSUB && _database.IsECS() && _database.Metadata.Version.Country == CountryCode.Brazil)
                    if (SelectionChange != null)
                        SelectionChange();
                if (_database.Metadata.Version.Country == CountryCode.Arabia)
                    if (SelectionChange != null)
                        SelectionChange();
            }
        }

        /// <summary>
        /// Fields 1 and 2 of the same card element as CardType; CardParameter1Metadata and
        /// CardParameter2Metadata return their field metadata.
        /// </summary>
        public string CardParameter1
        {
            get { return _database[_0108][1]; }
            set { _database[_0108][1] = value; }
        }

        public string CardParameter2
        {
            get { return _database[_0108][2]; }
            set { _database[_0108][2] = value; }
        }

        /// <summary>
        /// Field 0 of the (31, 11, n) element chosen by get3111Key; reads give "0" and writes are
        /// dropped when get3111Key returns null.
        /// </summary>
        public string SystemNumber
        {
            get
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 == null)
                    return "0";

                return _database[rKeyWith3111][0];
            }
            set
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 != null)
                    _database[rKeyWith3111][0] = value;
            }
        }

        /// <summary>
        /// Field 1 of that same element; empty when get3111Key returns null, and writes are then
        /// ignored.
        /// </summary>
        public string RemoteVcifNumber
        {
            get
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 == null)
                    return string.Empty;

                return _database[rKeyWith3111][1];
            }
            set
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 != null)
                    _database[rKeyWith3111][1] = value;
            }
        }

        /// <summary>
        /// Field 2 of that element, with the same null handling as RemoteVcifNumber.
        /// </summary>
        public string RemoteCardNumber
        {
            get
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 == null)
                    return string.Empty;

                return _database[rKeyWith3111][2];
            }
            set
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 != null)
                    _database[rKeyWith3111][2] = value;
            }
        }

        /// <summary>
        /// Metadata of the CardType.
        /// </summary>
        public FieldMetadata CardTypeMetadata
        {
            // Builds a new EnumMetadata on each call from the card ID alone, without reading the
            // database; IDs outside the listed sets get null.
            get
            {
                if (ID == 5 || ID == 7 || ID == 9 || ID == 23 || ID == 25 || ID == 27)
                {
                    return new EnumMetadata("Card Type", 0, 8,
                    // NONE, 8PSUB2B
                        new EnumItem(0, "NONE"), new EnumItem(80, "8PSUB2B"));
                }
                else if (ID == 13 || ID == 15 || ID == 20)
                {
                    return new EnumMetadata("Card Type", 0, 8,
                    // NONE, ISDN-S, ISDN-T
                        new EnumItem(0, "NONE"), new EnumItem(86, "ISDN-S"), new EnumItem(88, "ISDN-T"));
                }
                else if (ID == 14 || ID == 16 || ID == 21)
                {
                    return new EnumMetadata("Card Type", 0, 8,
                    // NONE, ISDN-T
                        new EnumItem(0, "NONE"), new EnumItem(88, "ISDN-T"));
                }
                else if (ID == 18)
                {
                    // For ID 18 the 3SUBS entry carries two child fields, Kind and Receiver, which
                    // offer the same three choices.
                    FieldMetadata childKindField = new EnumMetadata("Kind", 8, 4,
                        new EnumItem(0x000a, "S2 circuits"),
                        new EnumItem(0x000b, "S3 circuits"),
                        new EnumItem(0x000c, "S5 circuits"));
                    FieldMetadata childReceiverField = new EnumMetadata("Receiver", 12, 4,
                        new EnumItem(0x000a, "S2 circuits"),
                        new EnumItem(0x000b, "S3 circuits"),
                        new EnumItem(0x000c, "S5 circuits"));
                    return new EnumMetadata("Card Type", 0, 8,
                    // NONE, 3SUBS
                        new EnumItem(0, "NONE"), new EnumItem(84, "3SUBS", childKindField, childReceiverField));
                }
                return null;
            }
        }

        public FieldMetadata CardParameter1Metadata
        {
            get
            {
                // Only ECS databases with a card ID above 4 describe parameter 1; the result is
                // the field after the first in the card element's metadata, reached by
                // getNextField advancing its ref argument.
                var cardTypeColumn = _database[_0108];
                if (_database.IsECS() && ID > 4)
                {
                    var firstField = cardTypeColumn.Metadata.FirstField;
                    cardTypeColumn.getNextField(ref firstField);
                    return firstField;
                }
                return null;
            }
        }

        public FieldMetadata CardParameter2Metadata
        {
            get
            {
                var cardTypeColumn = _database[_0108];
                if (_database.IsECS() && ID > 4)
                {
                    var firstField = cardTypeColumn.Metadata.FirstField;
                    cardTypeColumn.getNextField(ref firstField);
                    // Parameter 2 is the third field; the second advance is skipped when the first
                    // already returned null, and null is then returned.
                    if (firstField != null) cardTypeColumn.getNextField(ref firstField);
                    return firstField;
                }
                return null;
            }
        }

        /// <summary>
        /// These three properties return the first, second and third fields of the element chosen
        /// by get3111Key, matching the field indexes 0, 1 and 2 used by SystemNumber,
        /// RemoteVcifNumber and RemoteCardNumber, or null when there is no element.
        /// </summary>
        public FieldMetadata SystemNumberMetadata
        {
            get
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 == null) return null;
                return _database[rKeyWith3111].Metadata.FirstField;
            }
        }

        public FieldMetadata RemoteVcifNumberMetadata
        {
            get
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 == null) return null;
                return _database[rKeyWith3111].Metadata.FirstField.Next;
            }
        }

        public FieldMetadata RemoteCardNumberMetadata
        {
            get
            {
                var rKeyWith3111 = get3111Key();
                if (rKeyWith3111 == null) return null;
                return _database[rKeyWith3111].Metadata.FirstField.Next.Next;
            }
        }

        /// <summary>
        /// The card type code is byte 0 of the element's binary data; the CardType setter and
        /// get3111Key compare it with VCIF and CSUB.
        /// </summary>
        private static int getCardTypeCode(Element cardTypeColumn)
        {
            return cardTypeColumn.Binary[0];
        }

        /// <summary>
        /// Chooses the (31, 11, n) element that holds the system and remote numbers: a VCIF card
        /// takes the number from byte 1 of its own element; otherwise byte 3 of the _r78 element is
        /// used when its byte 2 is 3; any other case returns null. Example: byte 1 equal to 2 gives
        /// Key(31, 11, 3).
        /// </summary>
        private Key get3111Key()
        {
            int systemNumber;
            if (VCIF == getCardTypeCode(_database[_0108]))
                systemNumber = _database[_0108].Binary[1];
            else if (_r78 != null)
            {
                if (_database[_r78].Binary[2] == 3)
                    systemNumber = _database[_r78].Binary[3];
                else return null;
            }
            else return null;
            // Adding 1 makes system number 0 address E1 = 1.
            return new Key(31, 11, 1 + systemNumber);
        }
    }

    /// <summary>
    /// Gives string access to one agent's settings, each a separate element of class 20 keyed by
    /// agent ID; the paired settings add a fourth index of 1 or 2.
    /// </summary>
    public class ACDAgent : IObjectID
    {
        private readonly int _id;
        private readonly Database _db;
        private readonly Key _item9;
        private readonly Key _name;
        private readonly Key _loginMethod;
        private readonly Key _groupLogin1st;
        private readonly Key _groupLogin2nd;
        private readonly Key _answerPriority1;
        private readonly Key _answerPriority2;
        private readonly Key _wrapupType;
        private readonly Key _wrapupMethod;
        private readonly Key _wrapupTime;
        private readonly Key _unavailableMethod;
        private readonly Key _unavailableTransitionTime;
        private readonly Key _transferPriority;
        private readonly Key _supervisorCallDuration;
        private readonly Key _automaticConnection;
        private readonly Key _automaticConnectionTime;
        private readonly Key _qualifyCodeEnable;
        private readonly Key _forcedQualifyCode;

        /// <summary>
        /// Keys are built here in item-number order, while the fields are declared in a different
        /// order, so match a key to its setting by item number; for example WrapupTime is item 12.
        /// </summary>
        public ACDAgent(int id, Database db)
        {
            _id = id;
            _db = db;
            _name = new Key(20, 1, id);
            _loginMethod = new Key(20, 2, id);
            _groupLogin1st = new Key(20, 3, id, 1);
            _groupLogin2nd = new Key(20, 3, id, 2);
            _answerPriority1 = new Key(20, 4, id, 1);
            _answerPriority2 = new Key(20, 4, id, 2);
            _transferPriority = new Key(20, 5, id);
            _forcedQualifyCode = new Key(20, 6, id);
            _automaticConnection = new Key(20, 7, id);
            _automaticConnectionTime = new Key(20, 8, id);
            _item9 = new Key(20, 9, id);
            _wrapupType = new Key(20, 10, id);
            _wrapupMethod = new Key(20, 11, id);
            _wrapupTime = new Key(20, 12, id);
            _unavailableMethod = new Key(20, 13, id);
            _unavailableTransitionTime = new Key(20, 14, id);
            _qualifyCodeEnable = new Key(20, 15, id);
            _supervisorCallDuration = new Key(20, 16, id);
        }
        public int ID { get { return _id; } }

        /// <summary>
        /// Each property reads or writes field 0 of its own element, with no caching or validation
        /// in this class.
        /// </summary>
        public string Name
        {
            get { return _db[_name][0]; }
            set { _db[_name][0] = value; }
        }
        public string LoginMethod
        {
            get { return _db[_loginMethod][0]; }
            set { _db[_loginMethod][0] = value; }
        }
        public string GroupLogin1st
        {
            get { return _db[_groupLogin1st][0]; }
            set { _db[_groupLogin1st][0] = value; }
        }
        public string GroupLogin2nd
        {
            get { return _db[_groupLogin2nd][0]; }
            set { _db[_groupLogin2nd][0] = value; }
        }
        public string AnswerPriority1
        {
            get { return _db[_answerPriority1][0]; }
            set { _db[_answerPriority1][0] = value; }
        }
        public string AnswerPriority2
        {
            get { return _db[_answerPriority2][0]; }
            set { _db[_answerPriority2][0] = value; }
        }
        public string WrapupType
        {
            get { return _db[_wrapupType][0]; }
            set { _db[_wrapupType][0] = value; }
        }
        public string WrapupMethod
        {
            get { return _db[_wrapupMethod][0]; }
            set { _db[_wrapupMethod][0] = value; }
        }
        public string WrapupTime
        {
            get { return _db[_wrapupTime][0]; }
            set { _db[_wrapupTime][0] = value; }
        }
        public string UnavailableMethod
        {
            get { return _db[_unavailableMethod][0]; }
            set { _db[_unavailableMethod][0] = value; }
        }
        public string UnavailableTransitionTime
        {
            get { return _db[_unavailableTransitionTime][0]; }
            set { _db[_unavailableTransitionTime][0] = value; }
        }
        public string TransferPriority
        {
            get { return _db[_transferPriority][0]; }
            set { _db[_transferPriority][0] = value; }
        }
        public string SupervisorCallDuration
        {
            get { return _db[_supervisorCallDuration][0]; }
            set { _db[_supervisorCallDuration][0] = value; }
        }
        public string AutomaticConnection
        {
            get { return _db[_automaticConnection][0]; }
            set { _db[_automaticConnection][0] = value; }
        }
        public string AutomaticConnectionTime
        {
            get { return _db[_automaticConnectionTime][0]; }
            set { _db[_automaticConnectionTime][0] = value; }
        }
        public string QualifyCodeEnable
        {
            get { return _db[_qualifyCodeEnable][0]; }
            set { _db[_qualifyCodeEnable][0] = value; }
        }
        public string ForcedQualifyCode
        {
            get { return _db[_forcedQualifyCode][0]; }
            set { _db[_forcedQualifyCode][0] = value; }
        }
        public string Item9
        {
            get { return _db[_item9][0]; }
            set { _db[_item9][0] = value; }
        }
    }

    /// <summary>
    /// Lists every ACD agent, with the count taken from the metadata capacity for ACD agents.
    /// </summary>
    public class ACDAgentList : List
    {
        private readonly Database _database;

        public ACDAgentList(Database database)
            : base(typeof(ACDAgent), database.Metadata.Capacity.AcdAgents, 1)
        {
            _database = database;
        }

        public ACDAgent this[int acdAgentID]
        {
            // Subtracts 1 from the agent ID to get the list position, so agent 1 is at position 0.
            get { return (ACDAgent)((System.Collections.IList)this)[acdAgentID - 1]; }
        }

        /// <summary>
        /// Factory the base List calls to build the entry for an ID; getId maps an entry back to
        /// that ID.
        /// </summary>
        protected override object createObject(int acdAgentID)
        {
            return new ACDAgent(acdAgentID, _database);
        }

        protected override int getId(object value)
        {
            return ((ACDAgent)value).ID;
        }
    }

    /// <summary>
    /// String view over a fixed array of keys, each exposing field 0 of its element; the index here
    /// starts at 0 while the last key index built by the subclasses starts at 1.
    /// </summary>
    public class JaltetraTrunkRingingStations
    {
        readonly Database _db;
        readonly Key[] _trunks;

        internal JaltetraTrunkRingingStations(Database db, Key[] trunks)
        {
            _db = db;
            _trunks = trunks;
        }

        public string this[int index]
        {
            get { return _db[_trunks[index]][0]; }
            set { _db[_trunks[index]][0] = value; }
        }

        public int Count { get { return _trunks.Length; } }
    }

    /// <summary>
    /// The subclasses differ only in the keys fetch builds; fetch is static because it runs as an
    /// argument to the base constructor, before the instance's own code runs.
    /// </summary>
    class JaltetraTrunkDayRingingStations : JaltetraTrunkRingingStations
    {
        public JaltetraTrunkDayRingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            // Length comes from the second dimension of item 28, and the fourth key index 1
            // selects the day set (night uses 2). Example: dimension 3 for trunk 5 gives (11, 28,
            // 5, 1, 1) through (11, 28, 5, 1, 3).
            var keys = new Key[db.Metadata.Classes[11].Items[28].Dimensions[1]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 28, trunkID, 1, i + 1);
            return keys;
        }
    }

    class JaltetraTrunkNightRingingStations : JaltetraTrunkRingingStations
    {
        public JaltetraTrunkNightRingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            var keys = new Key[db.Metadata.Classes[11].Items[28].Dimensions[1]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 28, trunkID, 2, i + 1);
            return keys;
        }
    }

    class JaltetraTrunkDelayedRingingStations : JaltetraTrunkRingingStations
    {
        public JaltetraTrunkDelayedRingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            // Delayed stations use item 29, sized by its first dimension and keyed without a day
            // or night index.
            var keys = new Key[db.Metadata.Classes[11].Items[29].Dimensions[0]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 29, trunkID, i + 1);
            return keys;
        }
    }

    class JaltetraTrunkClass11Item77 : JaltetraTrunkRingingStations
    {
        public JaltetraTrunkClass11Item77(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            // When the metadata has no item 77, fetch returns null instead of an array, and the
            // base stores null as its key array.
            if (db.Metadata.Classes[11].Items[77] == null)
                return null;
            var keys = new Key[db.Metadata.Classes[11].Items[77].Dimensions[0]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 77, trunkID, i + 1);
            return keys;
        }
    }

    class JaltetraTrunkClass11Item78 : JaltetraTrunkRingingStations
    {
        public JaltetraTrunkClass11Item78(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            var keys = new Key[db.Metadata.Classes[11].Items[78].Dimensions[0]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 78, trunkID, i + 1);
            return keys;
        }
    }

    /// <summary>
    /// Same shape as JaltetraTrunkRingingStations, used by the item 32 and item 33 subclasses
    /// below.
    /// </summary>
    public class TrunkRingingStations
    {
        readonly Database _db;
        readonly Key[] _stations;

        internal TrunkRingingStations(Database db, Key[] stations)
        {
            _db = db;
            _stations = stations;
        }

        public string this[int index]
        {
            get { return _db[_stations[index]][0]; }
            set { _db[_stations[index]][0] = value; }
        }

        public int Count { get { return _stations.Length; } }
    }

    class TrunkDayRingingStations : TrunkRingingStations
    {
        public TrunkDayRingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            // The fourth key index picks the set: 1 for day, 2 for night, 3 for Day2 and 4 for
            // Day3, each sized by the second dimension of item 32.
            var keys = new Key[db.Metadata.Classes[11].Items[32].Dimensions[1]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 32, trunkID, 1, i + 1);
            return keys;
        }
    }

    class TrunkNightRingingStations : TrunkRingingStations
    {
        public TrunkNightRingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            var keys = new Key[db.Metadata.Classes[11].Items[32].Dimensions[1]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 32, trunkID, 2, i + 1);
            return keys;
        }
    }

    class TrunkDay2RingingStations : TrunkRingingStations
    {
        public TrunkDay2RingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            var keys = new Key[db.Metadata.Classes[11].Items[32].Dimensions[1]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 32, trunkID, 3, i + 1);
            return keys;
        }
    }

    class TrunkDay3RingingStations : TrunkRingingStations
    {
        public TrunkDay3RingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            var keys = new Key[db.Metadata.Classes[11].Items[32].Dimensions[1]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 32, trunkID, 4, i + 1);
            return keys;
        }
    }

    class TrunkDelayedRingingStations : TrunkRingingStations
    {
        public TrunkDelayedRingingStations(int trunkID, Database db)
            : base(db, fetch(trunkID, db))
        {
        }

        private static Key[] fetch(int trunkID, Database db)
        {
            // Delayed stations come from item 33, sized by its first dimension and keyed with one
            // index fewer.
            var keys = new Key[db.Metadata.Classes[11].Items[33].Dimensions[0]];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = new Key(11, 33, trunkID, i + 1);
            return keys;
        }
    }

    /// <summary>
    /// One key of a pattern: item 1 of the given class, indexed by pattern and key number, with the
    /// type in field 0 and the parameter in field 1.
    /// </summary>
    public class KeySetting
    {
        private readonly Database _db;
        private readonly Pelbetro.Data.Key _key;

        public KeySetting(int classNumber, int patternNumber, int keyNumber, Database database)
        {
            _db = database;
            _key = new Pelbetro.Data.Key(classNumber, 1, patternNumber, keyNumber);
        }

        public int KeyNumber
        {
            // E2 holds the fourth constructor argument, the key number.
            get { return _key.E2; }
        }

        public string KeyType
        {
            get { return _db[_key][0]; }
            set { _db[_key][0] = value; }
        }

        public string KeyParameter
        {
            get { return _db[_key][1]; }
            set { _db[_key][1] = value; }
        }
    }

    public class KeyPattern
    {
        private readonly KeySetting[] _keys;

        /// <summary>
        /// Builds a KeySetting for each key number from 1 to the second dimension of the class's
        /// item 1.
        /// </summary>
        public KeyPattern(int classNumber, int patternNumber, Database database)
        {
            var maximumKeys = database.Metadata[classNumber][1].Dimensions[1];
            _keys = new KeySetting[maximumKeys];
            for (int i = 0; i < _keys.Length; i++)
                _keys[i] = new KeySetting(classNumber, patternNumber, i + 1, database);
        }

        public KeySetting this[int keyNumber]
        {
            // Numbers start at 1: key 1 is _keys[0], and 0 or a number above the dimension throws
            // IndexOutOfRangeException.
            get { return _keys[keyNumber - 1]; }
        }
    }

    /// <summary>
    /// Lists ElementWrapper objects for one item, one for each first index, with the count taken
    /// from the item's first dimension.
    /// </summary>
    public class ItemWrapper : List
    {
        private readonly Database _database;
        private readonly ClassID class_;
        private readonly int item_;

        public ItemWrapper(Database database, ItemNumber item)
            : base(typeof(ElementWrapper), dimension0Count(database, item), 1)
        {
            _database = database;
            class_ = item.Class;
            item_ = item.Item;
        }

        public ElementWrapper this[int e1]
        {
            // Subtracts the base class's BaseIndex rather than a fixed 1, so the mapping follows
            // whatever base the List was constructed with.
            get { return (ElementWrapper)((System.Collections.IList)this)[e1 - BaseIndex]; }
        }

        protected override object createObject(int e1)
        {
            return new ElementWrapper(_database, new Key(class_, item_, e1));
        }

        protected override int getId(object value)
        {
            return ((ElementWrapper)value).E1;
        }

        /// <summary>
        /// Static because it supplies the count to the base constructor before any field of this
        /// instance is set.
        /// </summary>
        static int dimension0Count(Database database, ItemNumber item)
        {
            return database.Metadata[item.Class][item.Item].Dimensions[0];
        }
    }
}
