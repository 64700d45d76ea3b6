/*
 * Defines protobuf-net message contracts for a phone book exchange. IwPhoneBookMessage is the
 * top-level envelope: it carries a message type, sequence number, init code, a repeated list of
 * IwPhoneBookEntry records, and optional configuration, control and auth sub-messages.
 * IwPhoneBookConfiguration in turn holds repeated location, entry-color and note records, and two
 * small types carry Vml credentials and an enabled flag. Every type implements IExtensible, so
 * fields this contract does not know are kept in extensionObject and written back when the object
 * is serialized again. The ProtoMember tag number is each field's identity on the wire, so a tag
 * must never be renumbered or reused for a different type.
 */
namespace FENROREX.DataExchange
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// One phone book record. Its string fields start as empty strings that match their
    /// DefaultValue, so protobuf-net skips empty strings on write, and a reader that receives no
    /// field keeps the empty string rather than null.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookEntry")]
    public class IwPhoneBookEntry : IExtensible
    {
        private bool _Modified;
        private long _NoteExpiry;
        private int _Sequence;
        /// <summary>
        /// Store for wire fields unknown to this contract; it is created lazily through
        /// GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;
        private string _Extension = "";
        private string _Firstname = "";
        private string _Lastname = "";
        private string _Department = "";
        private string _Note = "";
        private string _Location = "";
        private string _DisplayName = "";

        /// <summary>
        /// Tag 1. Because IsRequired is false and the default is empty, an empty Extension is not
        /// written at all. If the field initializer changed without the DefaultValue changing too,
        /// an unwritten field would read back as a different value than was sent.
        /// </summary>
        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Extension", DataFormat=DataFormat.Default)]
        public string Extension
        {
            get
            {
                return this._Extension;
            }
            set
            {
                this._Extension = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Firstname", DataFormat=DataFormat.Default)]
        public string Firstname
        {
            get
            {
                return this._Firstname;
            }
            set
            {
                this._Firstname = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="Lastname", DataFormat=DataFormat.Default)]
        public string Lastname
        {
            get
            {
                return this._Lastname;
            }
            set
            {
                this._Lastname = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="Department", DataFormat=DataFormat.Default)]
        public string Department
        {
            get
            {
                return this._Department;
            }
            set
            {
                this._Department = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="Note", DataFormat=DataFormat.Default)]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                this._Note = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="Location", DataFormat=DataFormat.Default)]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this._Location = value;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="DisplayName", DataFormat=DataFormat.Default)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
            }
        }

        /// <summary>
        /// Tags 8 to 10 are not strings; like the empty strings, their false and zero defaults are
        /// left off the wire.
        /// </summary>
        [DefaultValue(false), ProtoMember(8, IsRequired=false, Name="Modified", DataFormat=DataFormat.Default)]
        public bool Modified
        {
            get
            {
                return this._Modified;
            }
            set
            {
                this._Modified = value;
            }
        }

        /// <summary>
        /// TwosComplement encodes a plain varint, so small positive values are compact but any
        /// negative NoteExpiry takes ten bytes.
        /// </summary>
        [DefaultValue((long) 0L), ProtoMember(9, IsRequired=false, Name="NoteExpiry", DataFormat=DataFormat.TwosComplement)]
        public long NoteExpiry
        {
            get
            {
                return this._NoteExpiry;
            }
            set
            {
                this._NoteExpiry = value;
            }
        }

        /// <summary>
        /// This per-entry sequence is a separate field from IwPhoneBookMessage.Sequence.
        /// </summary>
        [DefaultValue(0), ProtoMember(10, IsRequired=false, Name="Sequence", DataFormat=DataFormat.TwosComplement)]
        public int Sequence
        {
            get
            {
                return this._Sequence;
            }
            set
            {
                this._Sequence = value;
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net. Extensible.GetExtensionObject
        /// returns the stored extension and creates it in extensionObject only when createIfMissing
        /// is true, so an object with no unknown fields allocates nothing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A name and number pair, carried in IwPhoneBookConfiguration.LocationInfo.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookLocationInfo")]
    public class IwPhoneBookLocationInfo : IExtensible
    {
        private IExtension extensionObject;
        private string _Name = "";
        private string _Number = "";

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Name", DataFormat=DataFormat.Default)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Number", DataFormat=DataFormat.Default)]
        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                this._Number = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs an entry key with a colour value; this type does not define the format of EntryKey.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookEntryColorInfo")]
    public class IwPhoneBookEntryColorInfo : IExtensible
    {
        private IExtension extensionObject;
        private string _EntryKey = "";
        /// <summary>
        /// The initializer and DefaultValue(0xffffff) are the same number, so this value is left
        /// off the wire and restored on read; keep the two equal.
        /// </summary>
        private int _EntryColor = 16777215;

        [ProtoMember(1, IsRequired=false, Name="EntryKey", DataFormat=DataFormat.Default), DefaultValue("")]
        public string EntryKey
        {
            get
            {
                return this._EntryKey;
            }
            set
            {
                this._EntryKey = value;
            }
        }

        /// <summary>
        /// Written as a plain varint, so a negative colour value would take ten bytes.
        /// </summary>
        [DefaultValue(0xffffff), ProtoMember(2, IsRequired=false, Name="EntryColor", DataFormat=DataFormat.TwosComplement)]
        public int EntryColor
        {
            get
            {
                return this._EntryColor;
            }
            set
            {
                this._EntryColor = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single description string, carried in IwPhoneBookConfiguration.NoteInfo.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookNoteInfo")]
    public class IwPhoneBookNoteInfo : IExtensible
    {
        private IExtension extensionObject;
        private string _Description = "";

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Description", DataFormat=DataFormat.Default)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Phone book settings: a refresh value plus three repeated sub-message lists.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookConfiguration")]
    public class IwPhoneBookConfiguration : IExtensible
    {
        /// <summary>
        /// Must stay equal to the DefaultValue on PhoneBookRefresh. A value equal to the default is
        /// not serialized, and a reader relies on this initializer to restore it.
        /// </summary>
        private int _PhoneBookRefresh = 0x2710;
        /// <summary>
        /// Repeated fields are get-only readonly lists. protobuf-net adds decoded items to the
        /// existing list, and callers fill it through the getter instead of replacing it.
        /// </summary>
        private readonly List<IwPhoneBookLocationInfo> _LocationInfo = new List<IwPhoneBookLocationInfo>();
        private readonly List<IwPhoneBookEntryColorInfo> _EntryColorInfo = new List<IwPhoneBookEntryColorInfo>();
        private readonly List<IwPhoneBookNoteInfo> _NoteInfo = new List<IwPhoneBookNoteInfo>();
        private IExtension extensionObject;

        /// <summary>
        /// Tag 2 is declared before tag 1, but protobuf-net writes fields in tag order, not
        /// declaration order.
        /// </summary>
        [ProtoMember(2, Name="LocationInfo", DataFormat=DataFormat.Default)]
        public List<IwPhoneBookLocationInfo> LocationInfo
        {
            get
            {
                return this._LocationInfo;
            }
        }

        [ProtoMember(3, Name="EntryColorInfo", DataFormat=DataFormat.Default)]
        public List<IwPhoneBookEntryColorInfo> EntryColorInfo
        {
            get
            {
                return this._EntryColorInfo;
            }
        }

        [ProtoMember(4, Name="NoteInfo", DataFormat=DataFormat.Default)]
        public List<IwPhoneBookNoteInfo> NoteInfo
        {
            get
            {
                return this._NoteInfo;
            }
        }

        [DefaultValue(0x2710), ProtoMember(1, IsRequired=false, Name="PhoneBookRefresh", DataFormat=DataFormat.TwosComplement)]
        public int PhoneBookRefresh
        {
            get
            {
                return this._PhoneBookRefresh;
            }
            set
            {
                this._PhoneBookRefresh = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Control data: a locking extension number, two password strings and an admin-unlocking flag.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookControl")]
    public class IwPhoneBookControl : IExtensible
    {
        private bool _AdminUnlocking;
        private IExtension extensionObject;
        /// <summary>
        /// Matches DefaultValue(-1), so the initial value is not written. Encoded as a
        /// TwosComplement varint, any other negative value would cost ten bytes.
        /// </summary>
        private int _LockingExtension = -1;
        private string _Password = "";
        private string _AdminPassword = "";

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="AdminPassword", DataFormat=DataFormat.Default)]
        public string AdminPassword
        {
            get
            {
                return this._AdminPassword;
            }
            set
            {
                this._AdminPassword = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="AdminUnlocking", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool AdminUnlocking
        {
            get
            {
                return this._AdminUnlocking;
            }
            set
            {
                this._AdminUnlocking = value;
            }
        }

        [DefaultValue(-1), ProtoMember(1, IsRequired=false, Name="LockingExtension", DataFormat=DataFormat.TwosComplement)]
        public int LockingExtension
        {
            get
            {
                return this._LockingExtension;
            }
            set
            {
                this._LockingExtension = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Password", DataFormat=DataFormat.Default)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Username and password pair carried in IwPhoneBookMessage.AuthInfo; both default to empty
    /// strings, which are not written.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookAuthInfo")]
    public class IwPhoneBookAuthInfo : IExtensible
    {
        private IExtension extensionObject;
        private string _Username = "";
        private string _Password = "";

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Username", DataFormat=DataFormat.Default)]
        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Password", DataFormat=DataFormat.Default)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Top-level envelope. The sub-message fields stay null unless they are set or present on the
    /// wire. Their null DefaultValue means a null sub-message is simply not written, so readers
    /// must check Configuration, Control and AuthInfo for null.
    /// </summary>
    [Serializable, ProtoContract(Name="IwPhoneBookMessage")]
    public class IwPhoneBookMessage : IExtensible
    {
        private IwPhoneBookMsgType _MsgType;
        private int _Sequence;
        /// <summary>
        /// Defaults to zero and is written only when nonzero.
        /// </summary>
        private long _InitCode;
        private IwPhoneBookConfiguration _Configuration;
        private IwPhoneBookControl _Control;
        private IwPhoneBookAuthInfo _AuthInfo;
        private IExtension extensionObject;
        /// <summary>
        /// Repeated tag 4. An empty list writes nothing, and deserializing into an existing
        /// instance appends to the entries it already holds.
        /// </summary>
        private readonly List<IwPhoneBookEntry> _Entries = new List<IwPhoneBookEntry>();

        [ProtoMember(7, IsRequired=false, Name="AuthInfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public IwPhoneBookAuthInfo AuthInfo
        {
            get
            {
                return this._AuthInfo;
            }
            set
            {
                this._AuthInfo = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="Configuration", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public IwPhoneBookConfiguration Configuration
        {
            get
            {
                return this._Configuration;
            }
            set
            {
                this._Configuration = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="Control", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public IwPhoneBookControl Control
        {
            get
            {
                return this._Control;
            }
            set
            {
                this._Control = value;
            }
        }

        [DefaultValue((long) 0L), ProtoMember(3, IsRequired=false, Name="InitCode", DataFormat=DataFormat.TwosComplement)]
        public long InitCode
        {
            get
            {
                return this._InitCode;
            }
            set
            {
                this._InitCode = value;
            }
        }

        /// <summary>
        /// The enum is written as a plain varint of its underlying value; the backing field has no
        /// initializer, so it starts at the enum's zero value.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="MsgType", DataFormat=DataFormat.TwosComplement), DefaultValue(IwPhoneBookMsgType.DATA)]
        public IwPhoneBookMsgType MsgType
        {
            get
            {
                return this._MsgType;
            }
            set
            {
                this._MsgType = value;
            }
        }

        [ProtoMember(4, Name="Entries", DataFormat=DataFormat.Default)]
        public List<IwPhoneBookEntry> Entries
        {
            get
            {
                return this._Entries;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="Sequence", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Sequence
        {
            get
            {
                return this._Sequence;
            }
            set
            {
                this._Sequence = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A username and password pair shaped like IwPhoneBookAuthInfo, but a separate contract with
    /// its own name.
    /// </summary>
    [Serializable, ProtoContract(Name="IwVmlAuthInfo")]
    public class IwVmlAuthInfo : IExtensible
    {
        private IExtension extensionObject;
        private string _Username = "";
        private string _Password = "";

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Username", DataFormat=DataFormat.Default)]
        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Password", DataFormat=DataFormat.Default)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries one enabled flag; false is the default and is not written.
    /// </summary>
    [Serializable, ProtoContract(Name="IwVmlStatus")]
    public class IwVmlStatus : IExtensible
    {
        private bool _Enabled;
        private IExtension extensionObject;

        [DefaultValue(false), ProtoMember(1, IsRequired=false, Name="Enabled", DataFormat=DataFormat.Default)]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Produces text such as IwVmlStatus[enbl=True].
        /// </summary>
        public override string ToString()
        {
            return string.Format("IwVmlStatus[enbl={0}]", this.Enabled);
        }
    }
}
