/*
 * Defines protobuf-net contracts for ACD data: MsgACDQueue lists its logged-in agents, supervisors
 * and queued calls, while MsgACDAgent and the fuller MsgACDAgentStats carry login and availability
 * flags and times. MsgACDAgentStats nests a list of MsgACDGroupLogin entries. MsgGetACDData
 * carries only an Id and MsgACDAgentClientType a single string. Every type except
 * MsgACDAgentClientType makes Id a required field, so Id is written even when it is zero. All
 * other scalars are skipped while they equal their DefaultValue, and the lists are filled in wire
 * order by the reader.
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
    /// The single string is written only when it differs from its initializer; otherwise the reader
    /// keeps the initializer's value.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgACDAgentClientType")]
    public class MsgACDAgentClientType : IExtensible
    {
        private string _clientType = "";
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"clientType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientType
        {
            get { return _clientType; }
            set { _clientType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// With Id required, even an Id of 0 produces a two-byte message: one tag byte and one zero
    /// byte.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgGetACDData")]
    public class MsgGetACDData : IExtensible
    {
        private int _Id;
        /// <summary>
        /// IsRequired makes the serializer write Id on every call instead of skipping zero, which
        /// is why no DefaultValue is given here.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A queue snapshot made of an Id, an access number and three repeated lists of nested records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgACDQueue")]
    public class MsgACDQueue : IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _AccessNo = "";
        [ProtoMember(2, IsRequired = false, Name = @"AccessNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AccessNo
        {
            get { return _AccessNo; }
            set { _AccessNo = value; }
        }
        /// <summary>
        /// These lists have no setters, so deserializing into an existing queue adds to them;
        /// refreshing a queue in place without clearing them first would duplicate agents,
        /// supervisors and calls.
        /// </summary>
        private readonly List<MsgACDAgent> _LoggedInACDAgent = new List<MsgACDAgent>();
        [ProtoMember(3, Name = @"LoggedInACDAgent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgACDAgent> LoggedInACDAgent
        {
            get { return _LoggedInACDAgent; }
        }
        private readonly List<MsgACDSupervisor> _LoggedInACDSupervisor = new List<MsgACDSupervisor>();
        [ProtoMember(4, Name = @"LoggedInACDSupervisor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgACDSupervisor> LoggedInACDSupervisor
        {
            get { return _LoggedInACDSupervisor; }
        }
        /// <summary>
        /// Calls are written in list order and read back in the same order.
        /// </summary>
        private readonly List<MsgCall> _CallsInQue = new List<MsgCall>();
        [ProtoMember(5, Name = @"CallsInQue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgCall> CallsInQue
        {
            get { return _CallsInQue; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-agent record: Id, current extension, two availability flags and a login time.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgACDAgent")]
    public class MsgACDAgent : IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _LoggedInExt = "";
        [ProtoMember(2, IsRequired = false, Name = @"LoggedInExt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoggedInExt
        {
            get { return _LoggedInExt; }
            set { _LoggedInExt = value; }
        }
        /// <summary>
        /// Only true is written; a missing flag reads back as false.
        /// </summary>
        private bool _WrapUp;
        [ProtoMember(3, IsRequired = false, Name = @"WrapUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool WrapUp
        {
            get { return _WrapUp; }
            set { _WrapUp = value; }
        }
        private bool _NotAvailable;
        [ProtoMember(4, IsRequired = false, Name = @"NotAvailable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool NotAvailable
        {
            get { return _NotAvailable; }
            set { _NotAvailable = value; }
        }
        /// <summary>
        /// Written as a varint only when nonzero; a positive long needs up to nine bytes and any
        /// negative value takes ten.
        /// </summary>
        private long _LoginTime;
        [ProtoMember(5, IsRequired = false, Name = @"LoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Used as the element type of MsgACDAgentStats.LoggedInACDGroups: a group Id, its access
    /// number and a login time.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgACDGroupLogin")]
    public class MsgACDGroupLogin : IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _AccessNo = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"AccessNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccessNo
        {
            get { return _AccessNo; }
            set { _AccessNo = value; }
        }
        private long _LoginTime;
        [DefaultValue(default(long))]
        [ProtoMember(3, IsRequired = false, Name = @"LoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Repeats MsgACDAgent's flags and login time under different field numbers (LoggedInExt is 3
    /// here but 2 there), and adds a logged-in flag, two extra times and the group list; bytes of
    /// one type must not be decoded as the other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgACDAgentStats")]
    public class MsgACDAgentStats : IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private bool _IsACDLoggedIn;
        [ProtoMember(2, IsRequired = false, Name = @"IsACDLoggedIn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsACDLoggedIn
        {
            get { return _IsACDLoggedIn; }
            set { _IsACDLoggedIn = value; }
        }
        private string _LoggedInExt = "";
        [ProtoMember(3, IsRequired = false, Name = @"LoggedInExt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoggedInExt
        {
            get { return _LoggedInExt; }
            set { _LoggedInExt = value; }
        }
        private bool _WrapUp;
        [ProtoMember(4, IsRequired = false, Name = @"WrapUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool WrapUp
        {
            get { return _WrapUp; }
            set { _WrapUp = value; }
        }
        private bool _NotAvailable;
        [ProtoMember(5, IsRequired = false, Name = @"NotAvailable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool NotAvailable
        {
            get { return _NotAvailable; }
            set { _NotAvailable = value; }
        }
        /// <summary>
        /// WrapUpTime and NotAvailableTime follow the same rule as LoginTime: omitted at zero,
        /// varint otherwise.
        /// </summary>
        private long _WrapUpTime;
        [ProtoMember(6, IsRequired = false, Name = @"WrapUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long WrapUpTime
        {
            get { return _WrapUpTime; }
            set { _WrapUpTime = value; }
        }
        private long _NotAvailableTime;
        [DefaultValue(default(long))]
        [ProtoMember(7, IsRequired = false, Name = @"NotAvailableTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long NotAvailableTime
        {
            get { return _NotAvailableTime; }
            set { _NotAvailableTime = value; }
        }
        private long _LoginTime;
        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"LoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }
        /// <summary>
        /// Each MsgACDGroupLogin is its own field-9 submessage, and an agent with an empty list
        /// writes nothing for this field; like the queue lists, it appends on repeated reads.
        /// </summary>
        private readonly List<MsgACDGroupLogin> _LoggedInACDGroups = new List<MsgACDGroupLogin>();
        [ProtoMember(9, Name = @"LoggedInACDGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgACDGroupLogin> LoggedInACDGroups
        {
            get { return _LoggedInACDGroups; }
        }
        /// <summary>
        /// Holds fields with undeclared numbers so they survive a read and a rewrite through this
        /// class.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS0612
