namespace Programmer.Models
{
    using Pelbetro.DB;
    using Pelbetro.Data;
    using Pelbetro.Metadata;
    using FENROREX.Primitives;

    /// <summary>
    /// Port definition that allows direct access to specific values by ordinal value.
    /// </summary>
    public class PortDefinition : IPortDefinition, IObjectID
    {
        #region Constants
        /// <summary>
        /// Value that indicates this port is not currently in use.
        /// </summary>
        private const byte Unused = 9;
        
        /// <summary>
        /// Value that indicates this port defines a station.
        /// </summary>
        private const byte Station = 0;

        /// <summary>
        /// Value that indicates this port defines a trunk.
        /// </summary>
        private const byte Trunk = 1;

        /// <summary>
        /// Value that indicates this port defines a miscellaneous element.
        /// </summary>
        private const byte Misc = 2;
        #endregion

        #region Fields
        private readonly Database _db;
        private readonly int _port;
        private readonly Key _key;
        #endregion

        #region Constructor(s)
        public PortDefinition(int tdmPortNumber, Database db)
        {
            _db = db;
            _port = tdmPortNumber;
            // All port values share one key; the fields are addressed by position from 0 to 9.
            _key = new Key(1, 3, tdmPortNumber);
        }
        #endregion
        
        #region Value Properties
        public int TdmPortNumber { get { return _port; } }
        /// <summary>
        /// Eight circuits per card, with card numbers starting at 5. Port 1 gives card 5 circuit 0;
        /// port 9 gives card 6 circuit 0.
        /// </summary>
        public int CardNumber { get { return ((_port + 7) / 8) + 4; } }
        public int CardCircuitNumber { get { return (_port - 1) % 8; } }
        public int SystemNumber { get { return 0; } }

        /// <summary>
        /// Type of device configured for the port.
        /// </summary>
        public string DeviceClass
        {
            get { return _db[_key][0]; }
            // Setting the class also recomputes the logical number and may throw.
            set { definePort(value); }
        }
        
        /// <summary>
        /// Logical board column number.
        /// </summary>
        public string LogicalNumber
        {
            get { return _db[_key][1]; }
            set { _db[_key][1] = value; }
        }
        
        /// <summary>
        /// Function of the device.
        /// </summary>
        public string DeviceFuntion
        {
            get { return _db[_key][2]; }
            set { _db[_key][2] = value; }
        }
        
        /// <summary>
        /// Specifies device-specific functionality.
        /// </summary>
        public string DeviceDefinition
        {
            get { return _db[_key][3]; }
            set { _db[_key][3] = value; }
        }
        
        /// <summary>
        /// Parameter one of the port element.
        /// </summary>
        public string Parameter1
        {
            get { return _db[_key][4]; }
            set { _db[_key][4] = value; }
        }
        
        /// <summary>
        /// Parameter two of the port element.
        /// </summary>
        public string Parameter2
        {
            get { return _db[_key][5]; }
            set { _db[_key][5] = value; }
        }
        
        /// <summary>
        /// Parameter three of the port element.
        /// </summary>
        public string Parameter3
        {
            get { return _db[_key][6]; }
            set { _db[_key][6] = value; }
        }
        
        /// <summary>
        /// Parameter four of the port element.
        /// </summary>
        public string Parameter4
        {
            get { return _db[_key][7]; }
            set { _db[_key][7] = value; }
        }

        /// <summary>
        /// Parameter five of the port element.
        /// </summary>
        public string Parameter5
        {
            get { return _db[_key][8]; }
            set { _db[_key][8] = value; }
        }
        
        /// <summary>
        /// Parameter six of the port element.
        /// </summary>
        public string Parameter6
        {
            get { return _db[_key][9]; }
            set { _db[_key][9] = value; }
        }
        
        /// <summary>
        /// Parameter seven of the port element.
        /// </summary>
        public string Parameter7
        {
            // There is no eleventh value field behind this property, so reads return null and
            // writes are dropped.
            get { return null; }
            set { }
        }
        #endregion

        #region Metadata Properties
        public FieldMetadata DeviceClassMetadata { get { return getFieldMetadata(0); } }
        public FieldMetadata LogicalNumberMetadata { get { return getFieldMetadata(1); } }
        public FieldMetadata DeviceFuntionMetadata { get { return getFieldMetadata(2); } }
        public FieldMetadata DeviceDefinitionMetadata { get { return getFieldMetadata(3); } }
        public FieldMetadata Parameter1Metadata { get { return getFieldMetadata(4); } }
        public FieldMetadata Parameter2Metadata { get { return getFieldMetadata(5); } }
        public FieldMetadata Parameter3Metadata { get { return getFieldMetadata(6); } }
        public FieldMetadata Parameter4Metadata { get { return getFieldMetadata(7); } }
        public FieldMetadata Parameter5Metadata { get { return getFieldMetadata(8); } }
        public FieldMetadata Parameter6Metadata { get { return getFieldMetadata(9); } }
        public FieldMetadata Parameter7Metadata { get { return getFieldMetadata(10); } }
        #endregion

        #region Item Properties
        /// <summary>
        /// The key is always set in the constructor, so this gives 3, the item number.
        /// </summary>
        public int ItemID { get { return _key == null ? 0 : 3; } }
        #endregion

        #region Other Properties
        /// <summary>
        /// Indicates if this port has been defined.
        /// </summary>
        public bool Defined
        {
            get
            {
                string logicalNo = LogicalNumber;
                // Null, empty and "0" all count as undefined.
                return logicalNo != null && logicalNo.Length > 0 && logicalNo != "0";
            }
        }
        #endregion

        #region Attribute Properties
        public Key ElementKey { get { return _key; } }
        public string SystemNumber_31 { get { return "0"; } }
        public string ComponentNo { get { return "0"; } }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Defines the type of port this represents, removing other definitions.
        /// </summary>
        /// <param name="value">Class of port to define.</param>
        private void definePort(string value)
        {
            // The port's element is held until its new number is written: the database keeps
            // elements only weakly, and a station with number 0 is all zero bytes, which read
            // back from the file as an unused port if the element were loaded again meanwhile.
            // Its bits are counted in the byte order of its fields (little-endian in .pbx files).
            Element port = _db[_key];
            EndianAware order = port.Metadata.FirstField.Streamer;

            // The first 7 bits hold the port type and the next 9 the per-type number. Both are
            // captured before the write below changes them.
            int curPortType = order.GetIntBits(port.Binary, 0, 7);
            int curPortValue = order.GetIntBits(port.Binary, 7, 9);
            
            port[0] = value; // RESET PORT

            // An unused port keeps whatever number the class write left and gets no new one.
            if (order.GetIntBits(port.Binary, 0, 7) == Unused) return; // EXIT IF PORT TYPE IS UNUSED

            // Same type as before keeps the old number instead of taking a new one.
            if (order.GetIntBits(port.Binary, 0, 7) == curPortType) // BYPASS COMPUTATION OF LOGICAL NUMBER IF PORT WAS THE SAME
                port[1] = curPortValue.ToString();
            else
            {
                int maxPortNo = 0;

                // Scans all TDM and serial ports except this one for the highest number already
                // used by the same type.
                for (int person = 1; person <= _db.Metadata.Capacity.MaxPorts + _db.Metadata.Capacity.SerialPorts; person++)
                {
                    if (person != _key.E1)
                    {
                        Key key = new Key(1, 3, person);

                        if (order.GetIntBits(port.Binary, 0, 7) == order.GetIntBits(_db[key].Binary, 0, 7))
                        {
                            int personPortNo = order.GetIntBits(_db[key].Binary, 7, 9);
                            if (maxPortNo < personPortNo) maxPortNo = personPortNo;
                        }
                    }
                }

                int maxValue = getMaxValue(order.GetIntBits(port.Binary, 0, 7)); // GET NEW MAXIMUM DEFINITION TO HANDLE FULL DEFINITIONS

                // For example, with 10 stations and the highest station number 10, the next would
                // be 11 and throws. The class field has already been written when this happens.
                if (maxPortNo + 1 > maxValue)
                {
                    string message = string.Format("Exceeded Max Value {0}", maxValue); // VALIDATION**

                    throw new System.ArgumentException(message);
                }

                port[1] = (maxPortNo + 1).ToString();
            }
        }

        /// <summary>
        /// Determines the maximum value this port can hold, considering
        /// the total number of ports, stations, or trunks in the system.
        /// </summary>
        /// <param name="deviceType">This is the type of device defined here that needs the maximum value.</param>
        private int getMaxValue(int deviceType)
        {
            switch (deviceType)
            {
                // Types other than station, trunk or misc give 0, so any new number exceeds it and
                // throws.
                case Station: return _db.StationCount;
                case Trunk: return _db.TrunkCount;
                case Misc: return _db.Metadata.Capacity.MaxPorts;
                default: return 0;
            }
        }

        /// <summary>
        /// Quickly resolves a field given its ordinal position.
        /// </summary>
        /// <param name="field">The ordinal position of the field to return.</param>
        private FieldMetadata getFieldMetadata(int field)
        {
            // Walks the linked field list; a null stays null, so an ordinal past the end gives
            // null.
            FieldMetadata current = _db[_key].Metadata.FirstField;
            for (int i = 0; i < field;i++) // Gets to the proper value by iteration through next pointers
                if (current != null) _db[_key].getNextField(ref current);
            return current;
        }
        #endregion

        #region Interface Implementations
        public int ID { get { return this.TdmPortNumber; } }
        #endregion
    }
}
