/*
 * Defines the protobuf-net contracts for application configuration traffic: IwAppConfigMessage
 * carries a command, a config type, optional credentials and optional attendant, camera and
 * floorplan payloads. IwCameraConfig nests a list of IwCameraEntry records, and IwAttendantConfig
 * holds scalar settings plus DNIS and park-orbit lists. Every class only stores values, and the
 * serializer reads and writes them by field number, so those numbers must not change. A scalar's
 * initializer and its DefaultValue must agree, because a value equal to the default is left off
 * the wire and the reader falls back on the initializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

#pragma warning disable CS1591
#pragma warning disable CS0612
namespace FENROREX.DataExchange
{

    /// <summary>
    /// Every scalar here starts at the value named in its DefaultValue attribute and both lists
    /// start empty, so a freshly constructed instance serializes to an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwAttendantConfig")]
    public class IwAttendantConfig : IExtensible
    {
        /// <summary>
        /// Change the initializer and the DefaultValue together: if only the attribute changed, a
        /// password equal to the new attribute value would be skipped on write and come back as the
        /// initializer value on read.
        /// </summary>
        private string _Password = "dist";
        [ProtoMember(1, IsRequired = false, Name = @"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("dist")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        private string _VoicemailStation = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"VoicemailStation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VoicemailStation
        {
            get { return _VoicemailStation; }
            set { _VoicemailStation = value; }
        }
        private string _VoicemailPrefix = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"VoicemailPrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VoicemailPrefix
        {
            get { return _VoicemailPrefix; }
            set { _VoicemailPrefix = value; }
        }

        /// <summary>
        /// Written as a varint only when it differs from 4000, so 4000 costs nothing; 5000 takes
        /// one tag byte plus two varint bytes, and any negative value sign-extends to ten varint
        /// bytes.
        /// </summary>
        private int _VmailDialDelay = 4000;
        [DefaultValue(4000)]
        [ProtoMember(4, IsRequired = false, Name = @"VmailDialDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VmailDialDelay
        {
            get { return _VmailDialDelay; }
            set { _VmailDialDelay = value; }
        }

        private int _OperationTimeout = 6000;
        [DefaultValue(6000)]
        [ProtoMember(5, IsRequired = false, Name = @"OperationTimeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OperationTimeout
        {
            get { return _OperationTimeout; }
            set { _OperationTimeout = value; }
        }

        /// <summary>
        /// Only true is written; false is both the field's initial value and the DefaultValue, so
        /// it is omitted and reads back as false.
        /// </summary>
        private bool _SingleStepTransfer;
        [DefaultValue(false)]
        [ProtoMember(6, IsRequired = false, Name = @"SingleStepTransfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool SingleStepTransfer
        {
            get { return _SingleStepTransfer; }
            set { _SingleStepTransfer = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so the deserializer adds each incoming entry
        /// to it; reading into an instance that already holds entries appends rather than replaces.
        /// </summary>
        private readonly List<IwDnisInfo> _DNIS = new List<IwDnisInfo>();
        [ProtoMember(7, Name = @"DNIS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IwDnisInfo> DNIS
        {
            get { return _DNIS; }
        }

        /// <summary>
        /// Not packed, so each orbit gets its own field-8 tag byte and varint: orbits 1, 2 and 3
        /// take six bytes. An empty list writes nothing.
        /// </summary>
        private readonly List<int> _ParkOrbits = new List<int>();
        [ProtoMember(8, Name = @"ParkOrbits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ParkOrbits
        {
            get { return _ParkOrbits; }
        }
        /// <summary>
        /// Stores fields read from the wire whose numbers this class does not declare, so they are
        /// written back out if the object is serialized again; GetExtensionObject creates the store
        /// only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One camera: an extension, an integer type code, a URL and login strings, each string skipped
    /// on the wire while it equals its initializer.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwCameraEntry")]
    public class IwCameraEntry : IExtensible
    {
        private string _Extension = "";
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"Extension", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }

        private int _CameraType;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"CameraType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CameraType
        {
            get { return _CameraType; }
            set { _CameraType = value; }
        }
        private string _Url = "";
        [ProtoMember(3, IsRequired = false, Name = @"Url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }
        private string _Username = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"Username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        private string _Password = "";
        [ProtoMember(5, IsRequired = false, Name = @"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps the camera list so that it travels as one submessage in IwAppConfigMessage field 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwCameraConfig")]
    public class IwCameraConfig : IExtensible
    {
        private readonly List<IwCameraEntry> _Cameras = new List<IwCameraEntry>();
        [ProtoMember(1, Name = @"Cameras", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IwCameraEntry> Cameras
        {
            get { return _Cameras; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"IwAppConfigAuthInfo")]
    public class IwAppConfigAuthInfo : IExtensible
    {
        private string _Username = "";
        [ProtoMember(1, IsRequired = false, Name = @"Username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        private string _Password = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Nothing in this class ties Command or CfgType to which of the four nested objects is set;
    /// any mix of them, or none, can be written, so a reader must null-check each one.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwAppConfigMessage")]
    public class IwAppConfigMessage : IExtensible
    {
        private IwAppConfigCommand _Command;
        [ProtoMember(1, IsRequired = false, Name = @"Command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IwAppConfigCommand.DATA)]
        public IwAppConfigCommand Command
        {
            get { return _Command; }
            set { _Command = value; }
        }
        /// <summary>
        /// Left unset, this holds the enum's zero value; it is written only when it differs from
        /// UNKNOWN_CONFIG.
        /// </summary>
        private IwAppConfigType _CfgType;
        [DefaultValue(IwAppConfigType.UNKNOWN_CONFIG)]
        [ProtoMember(2, IsRequired = false, Name = @"CfgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IwAppConfigType CfgType
        {
            get { return _CfgType; }
            set { _CfgType = value; }
        }
        /// <summary>
        /// default() of a class type is null, so credentials are absent until a sender assigns an
        /// instance, and a null submessage is not written.
        /// </summary>
        private IwAppConfigAuthInfo _AuthInfo = default(IwAppConfigAuthInfo);
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"AuthInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public IwAppConfigAuthInfo AuthInfo
        {
            get { return _AuthInfo; }
            set { _AuthInfo = value; }
        }
        /// <summary>
        /// A non-null payload is always written as a tag and a length prefix, even if all its own
        /// fields are defaults, so the reader then gets a non-null object with default values.
        /// </summary>
        private IwAttendantConfig _AttendantConfig = null;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"AttendantConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public IwAttendantConfig AttendantConfig
        {
            get { return _AttendantConfig; }
            set { _AttendantConfig = value; }
        }
        private IwCameraConfig _CameraConfig = null;
        [ProtoMember(5, IsRequired = false, Name = @"CameraConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public IwCameraConfig CameraConfig
        {
            get { return _CameraConfig; }
            set { _CameraConfig = value; }
        }
        private IwFloorplanData _FloorplanData = null;
        [ProtoMember(6, IsRequired = false, Name = @"FloorplanData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public IwFloorplanData FloorplanData
        {
            get { return _FloorplanData; }
            set { _FloorplanData = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS0612
