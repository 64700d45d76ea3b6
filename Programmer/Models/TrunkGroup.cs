/*
 * Models one trunk group as a set of Database keys, all built from the group ID in the
 * constructor. Each keyed element's field 0 is exposed as a string property, paired with a
 * metadata property for that field. Only the keys are stored, so every get or set looks the
 * element up again in the Database. Most values sit in class 29, with others in classes 7, 17 and
 * 18. The ANI and DNIS ringing values add a fourth index for their three variants.
 */
using System;

namespace Programmer.Models
{
    using Pelbetro.Data;
    using Pelbetro.DB;
    using Pelbetro.Metadata;

    /// <summary>
    /// Trunk Group
    /// </summary>
    public class TrunkGroup : IObjectID
    {
        #region Fields
        private readonly Database _db;
        private readonly int _id;
        /// <summary>
        /// Each key holds a class, an item and the group ID, and none is changed after the
        /// constructor.
        /// </summary>
        private readonly Key _accessNumber;
        private readonly Key _deleteDigitsTableId;
        private readonly Key _addDigitsTableId;
        private readonly Key _trunkGroupACDPriority;
        private readonly Key _ringingACDGroup;
        private readonly Key _attribute;
        private readonly Key _name;
        private readonly Key _callAttribute;
        private readonly Key _nsfServiceParameter;
        /// <summary>
        /// ANI and DNIS ringing keys use items 6 and 7 of class 29 with a fourth index, which the
        /// field names tie to day (1), night (2) and day/night (3).
        /// </summary>
        private readonly Key _aniDayRinging;
        private readonly Key _aniNightRinging;
        private readonly Key _aniDayNightRinging;
        private readonly Key _dnisDayRinging;
        private readonly Key _dnisNightRinging;
        private readonly Key _dnisDayNightRinging;
        private readonly Key _bChannelAssignment;
        private readonly Key _callingPartyNumber;
        private readonly Key _emergencySendDial;
        private readonly Key _ipDeviceHandler;
        #endregion

        #region Constructor(s)
        /// <summary>
        /// No Database indexer is called here; elements are looked up only when a property is used.
        /// </summary>
        public TrunkGroup(int groupID, Database db)
        {
            _db = db;
            _id = groupID;
            _accessNumber = new Key(7, 3, groupID);
            // Delete-digits and add-digits table IDs use items 7 and 9 of class 17. Item 8 of the
            // same class is the one OptimizedRoutingDeleteDigits keys by table ID.
            _deleteDigitsTableId = new Key(17, 7, groupID);
            _addDigitsTableId = new Key(17, 9, groupID);
            _trunkGroupACDPriority = new Key(18, 1, groupID);
            _ringingACDGroup = new Key(18, 2, groupID);
            _attribute = new Key(29, 1, groupID);
            _name = new Key(29, 2, groupID);
            _callAttribute = new Key(29, 4, groupID);
            _nsfServiceParameter = new Key(29, 5, groupID);
            // For group 5, the three ANI keys are (29,6,5,1), (29,6,5,2) and (29,6,5,3).
            _aniDayRinging = new Key(29, 6, groupID, 1);
            _aniNightRinging = new Key(29, 6, groupID, 2);
            _aniDayNightRinging = new Key(29, 6, groupID, 3);
            _dnisDayRinging = new Key(29, 7, groupID, 1);
            _dnisNightRinging = new Key(29, 7, groupID, 2);
            _dnisDayNightRinging = new Key(29, 7, groupID, 3);
            _bChannelAssignment = new Key(29, 8, groupID);
            _callingPartyNumber = new Key(29, 9, groupID);
            _emergencySendDial = new Key(29, 10, groupID);
            _ipDeviceHandler = new Key(29, 11, groupID);
        }
        #endregion

        #region Interface Implementations
        /// <summary>
        /// ID is the group ID, which TrunkGroupList.getId returns to the List base.
        /// </summary>
        public int ID { get { return _id; } }
        #endregion

        #region Value Properties
        public string AccessNumber
        {
            // Reads and writes field 0 of the keyed element, looked up again on each call; the
            // other value properties follow the same pattern.
            get { return _db[_accessNumber][0]; }
            set { _db[_accessNumber][0] = value; }
        }

        /// <summary>
        /// FirstField is the metadata of field 0, the field AccessNumber reads and writes. Every
        /// Metadata property below pairs with its value property the same way.
        /// </summary>
        public FieldMetadata AccessNumberMetadata
        { get { return _db[_accessNumber].Metadata.FirstField; } }

        public string DeleteDigitsTableId
        {
            get { return _db[_deleteDigitsTableId][0]; }
            set { _db[_deleteDigitsTableId][0] = value; }
        }

        public FieldMetadata DeleteDigitsTableIdMetadata
        { get { return _db[_deleteDigitsTableId].Metadata.FirstField; } }

        public string AddDigitsTableId
        {
            get { return _db[_addDigitsTableId][0]; }
            set { _db[_addDigitsTableId][0] = value; }
        }

        public FieldMetadata AddDigitsTableIdMetadata
        { get { return _db[_addDigitsTableId].Metadata.FirstField; } }


        /// <summary>
        /// Items 1 and 2 of class 18 hold the ACD priority and the ringing ACD group for this group
        /// ID.
        /// </summary>
        public string TrunkGroupACDPriority
        {
            get { return _db[_trunkGroupACDPriority][0]; }
            set { _db[_trunkGroupACDPriority][0] = value; }
        }

        public FieldMetadata TrunkGroupACDPriorityMetadata
        { get { return _db[_trunkGroupACDPriority].Metadata.FirstField; } }

       
        public string RingingACDGroup
        {
            get { return _db[_ringingACDGroup][0]; }
            set { _db[_ringingACDGroup][0] = value; }
        }

        public FieldMetadata RingingACDGroupMetadata
        { get { return _db[_ringingACDGroup].Metadata.FirstField; } }
        
        /// <summary>
        /// Items 1, 2, 4 and 5 of class 29 back Attribute, Name, CallAttribute and
        /// NSFServiceParameter; item 3 is not used by this class.
        /// </summary>
        public string Attribute
        {
            get { return _db[_attribute][0]; }
            set { _db[_attribute][0] = value; }
        }

        public FieldMetadata AttributeMetadata
        { get { return _db[_attribute].Metadata.FirstField; } }

        public string Name
        {
            get { return _db[_name][0]; }
            set { _db[_name][0] = value; }
        }

        public FieldMetadata NameMetadata
        { get { return _db[_name].Metadata.FirstField; } }

        public string CallAttribute
        {
            get { return _db[_callAttribute][0]; }
            set { _db[_callAttribute][0] = value; }
        }

        public FieldMetadata CallAttributeMetadata
        { get { return _db[_callAttribute].Metadata.FirstField; } }

        public string NSFServiceParameter
        {
            get { return _db[_nsfServiceParameter][0]; }
            set { _db[_nsfServiceParameter][0] = value; }
        }

        public FieldMetadata NSFServiceParameterMetadata
        { get { return _db[_nsfServiceParameter].Metadata.FirstField; } }

        /// <summary>
        /// The three ANI properties differ only in the fourth key index, so each variant is a
        /// separate element.
        /// </summary>
        public string ANIDayRinging
        {
            get { return _db[_aniDayRinging][0]; }
            set { _db[_aniDayRinging][0] = value; }
        }

        public FieldMetadata ANIDayRingingMetadata
        { get { return _db[_aniDayRinging].Metadata.FirstField; } }

        public string ANINightRinging
        {
            get { return _db[_aniNightRinging][0]; }
            set { _db[_aniNightRinging][0] = value; }
        }

        public FieldMetadata ANINightRingingMetadata
        { get { return _db[_aniNightRinging].Metadata.FirstField; } }

        public string ANIDayNightRinging
        {
            get { return _db[_aniDayNightRinging][0]; }
            set { _db[_aniDayNightRinging][0] = value; }
        }

        public FieldMetadata ANIDayNightRingingMetadata
        { get { return _db[_aniDayNightRinging].Metadata.FirstField; } }

        /// <summary>
        /// Uses the same scheme as the ANI properties, on item 7 of class 29.
        /// </summary>
        public string DNISDayRinging
        {
            get { return _db[_dnisDayRinging][0]; }
            set { _db[_dnisDayRinging][0] = value; }
        }

        public FieldMetadata DNISDayRingingMetadata
        { get { return _db[_dnisDayRinging].Metadata.FirstField; } }

        public string DNISNightRinging
        {
            get { return _db[_dnisNightRinging][0]; }
            set { _db[_dnisNightRinging][0] = value; }
        }

        public FieldMetadata DNISNightRingingMetadata
        { get { return _db[_dnisNightRinging].Metadata.FirstField; } }

        public string DNISDayNightRinging
        {
            get { return _db[_dnisDayNightRinging][0]; }
            set { _db[_dnisDayNightRinging][0] = value; }
        }

        public FieldMetadata DNISDayNightRingingMetadata
        { get { return _db[_dnisDayNightRinging].Metadata.FirstField; } }

        /// <summary>
        /// Items 8, 9 and 10 of class 29 back the B-channel assignment, the calling party number
        /// and the emergency send dial.
        /// </summary>
        public string BChannelAssignment
        {
            get { return _db[_bChannelAssignment][0]; }
            set { _db[_bChannelAssignment][0] = value; }
        }

        public FieldMetadata BChannelAssignmentMetadata
        { get { return _db[_bChannelAssignment].Metadata.FirstField; } }

        public string CallingPartyNumber
        {
            get { return _db[_callingPartyNumber][0]; }
            set { _db[_callingPartyNumber][0] = value; }
        }

        public FieldMetadata CallingPartyNumberMetadata
        { get { return _db[_callingPartyNumber].Metadata.FirstField; } }

        public string EmergencySendDial
        {
            get { return _db[_emergencySendDial][0]; }
            set { _db[_emergencySendDial][0] = value; }
        }

        public FieldMetadata EmergencySendDialMetadata
        { get { return _db[_emergencySendDial].Metadata.FirstField; } }

          /// <summary>
          /// Returns a string read from class 29 item 11, not an IPDeviceHandler model; it shares
          /// only its name with that class.
          /// </summary>
          public string IPDeviceHandler
        {
            get { return _db[_ipDeviceHandler][0]; }
            set { _db[_ipDeviceHandler][0] = value; }
        }

        public FieldMetadata IPDeviceHandlerMetadata
        { get { return _db[_ipDeviceHandler].Metadata.FirstField; } }
        #endregion
    }
}
