/*
 * Defines MsgACDMsgWrapper, one envelope for ACD traffic. msgACDMsgType is an enum tag, and the
 * other members are optional slots for queue, agent, supervisor, call, admin, client-type,
 * data-request and time payloads, plus two repeated lists. Each nested payload is written only
 * when non-null. The class does not link the tag to any slot, so a receiver reads msgACDMsgType
 * and then null-checks the slot it expects.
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
    /// Apart from msgACDMsgType, every member is a nested message or list, so the encoded size is
    /// the sum of the present payloads plus a tag and a length prefix for each one.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgACDMsgWrapper")]
    public class MsgACDMsgWrapper : IExtensible
    {
        /// <summary>
        /// Written as a varint only when it differs from MSG_ACDQueue; if field 1 is absent, the
        /// reader keeps whatever value the field has after construction.
        /// </summary>
        private MsgACDMsgType _msgACDMsgType;
        [ProtoMember(1, IsRequired = false, Name = @"msgACDMsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(MsgACDMsgType.MSG_ACDQueue)]
        public MsgACDMsgType msgACDMsgType
        {
            get { return _msgACDMsgType; }
            set { _msgACDMsgType = value; }
        }
        /// <summary>
        /// Payload slots start null, and a null slot is not written; a non-null slot is written
        /// even if its own fields are all defaults, so a reader can tell a present but empty
        /// payload from a missing one.
        /// </summary>
        private MsgACDQueue _msgACDQueue = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"msgACDQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgACDQueue msgACDQueue
        {
            get { return _msgACDQueue; }
            set { _msgACDQueue = value; }
        }
        private MsgACDAgent _msgACDAgent = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"msgACDAgent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgACDAgent msgACDAgent
        {
            get { return _msgACDAgent; }
            set { _msgACDAgent = value; }
        }
        private MsgACDAgentStats _msgACDAgentStats = null;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"msgACDAgentStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgACDAgentStats msgACDAgentStats
        {
            get { return _msgACDAgentStats; }
            set { _msgACDAgentStats = value; }
        }
        private MsgACDAgentState _msgACDAgentState = null;
        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"msgACDAgentState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgACDAgentState msgACDAgentState
        {
            get { return _msgACDAgentState; }
            set { _msgACDAgentState = value; }
        }
        private MsgACDSupervisor _msgACDSupervisor = null;
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name = @"msgACDSupervisor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgACDSupervisor msgACDSupervisor
        {
            get { return _msgACDSupervisor; }
            set { _msgACDSupervisor = value; }
        }
        private MsgACDSupervisorState _msgACDSupervisorState = null;
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"msgACDSupervisorState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgACDSupervisorState msgACDSupervisorState
        {
            get { return _msgACDSupervisorState; }
            set { _msgACDSupervisorState = value; }
        }
        private MsgCall _msgCall = null;
        [DefaultValue(null)]
        [ProtoMember(8, IsRequired = false, Name = @"msgCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgCall msgCall
        {
            get { return _msgCall; }
            set { _msgCall = value; }
        }
        private MsgCallState _msgCallState = null;
        [DefaultValue(null)]
        [ProtoMember(9, IsRequired = false, Name = @"msgCallState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgCallState msgCallState
        {
            get { return _msgCallState; }
            set { _msgCallState = value; }
        }
        /// <summary>
        /// Fields 10 to 13 carry admin payloads with the same optional-submessage pattern as the
        /// ACD slots above.
        /// </summary>
        private AdminMsgConfiguration _msgAdminMsgConfig = null;
        [DefaultValue(null)]
        [ProtoMember(10, IsRequired = false, Name = @"msgAdminMsgConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AdminMsgConfiguration msgAdminMsgConfig
        {
            get { return _msgAdminMsgConfig; }
            set { _msgAdminMsgConfig = value; }
        }
        private AdminMsgACDGroup _msgAdminMsgACDGroup = null;
        [DefaultValue(null)]
        [ProtoMember(11, IsRequired = false, Name = @"msgAdminMsgACDGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AdminMsgACDGroup msgAdminMsgACDGroup
        {
            get { return _msgAdminMsgACDGroup; }
            set { _msgAdminMsgACDGroup = value; }
        }
        private AdminMsgAgent _msgAdminMsgAgent = null;
        [DefaultValue(null)]
        [ProtoMember(12, IsRequired = false, Name = @"msgAdminMsgAgent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AdminMsgAgent msgAdminMsgAgent
        {
            get { return _msgAdminMsgAgent; }
            set { _msgAdminMsgAgent = value; }
        }
        private AdminMsgSupervisor _msgAdminMsgSupervisor = null;
        [DefaultValue(null)]
        [ProtoMember(13, IsRequired = false, Name = @"msgAdminMsgSupervisor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AdminMsgSupervisor msgAdminMsgSupervisor
        {
            get { return _msgAdminMsgSupervisor; }
            set { _msgAdminMsgSupervisor = value; }
        }
        /// <summary>
        /// Threshold entries form repeated field 14; the list has no setter, so each read into the
        /// same wrapper adds to it.
        /// </summary>
        private readonly List<AdminMsgQueThreshold> _QueThresholds = new List<AdminMsgQueThreshold>();
        [ProtoMember(14, Name = @"QueThresholds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AdminMsgQueThreshold> QueThresholds
        {
            get { return _QueThresholds; }
        }

        private MsgACDAgentClientType _msgACDAgentClientType = null;
        [DefaultValue(null)]
        [ProtoMember(15, IsRequired = false, Name = @"msgACDAgentClientType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgACDAgentClientType msgACDAgentClientType
        {
            get { return _msgACDAgentClientType; }
            set { _msgACDAgentClientType = value; }
        }
        private MsgGetACDData _msgGetACDData = null;
        [DefaultValue(null)]
        [ProtoMember(16, IsRequired = false, Name = @"msgGetACDData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgGetACDData msgGetACDData
        {
            get { return _msgGetACDData; }
            set { _msgGetACDData = value; }
        }

        /// <summary>
        /// Carries many MsgACDQueue records in field 17, while field 2 holds a single queue;
        /// nothing stops both from being sent in one message.
        /// </summary>
        private readonly List<MsgACDQueue> _msgAllACDQueue = new List<MsgACDQueue>();
        [ProtoMember(17, Name = @"msgAllACDQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgACDQueue> msgAllACDQueue
        {
            get { return _msgAllACDQueue; }
        }

        /// <summary>
        /// Field numbers 1 to 18 are all taken, so a new slot needs 19 or higher; reusing an old
        /// number would make existing bytes decode into the wrong type.
        /// </summary>
        private MsgTimeInfo _TimeInfo = null;
        [DefaultValue(null)]
        [ProtoMember(18, IsRequired = false, Name = @"TimeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgTimeInfo TimeInfo
        {
            get { return _TimeInfo; }
            set { _TimeInfo = value; }
        }
        /// <summary>
        /// Keeps fields with undeclared numbers so they are written back out when the wrapper is
        /// serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS0612
