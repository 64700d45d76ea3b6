/*
 * Reports a supervisor's current state, login extension and ACD group logins as one protobuf-net
 * message. Id and SupervisorState are required and written on every serialize; the extension and
 * the nested MsgACDGroupLogin message are optional and left out when they hold their defaults.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using FENROREX.DataExchange;
using ProtoBuf;
using System.Net.Sockets;

namespace FENROREX.DataExchange
{
    [ProtoContract(Name = @"MsgACDSupervisorState")]
    [global::System.Serializable]
    public  class MsgACDSupervisorState : global::ProtoBuf.IExtensible
    {
        private int _Id;
        /// <summary>
        /// Serialized as tag 2 with signed varint encoding, the same format the agent message uses
        /// for its state.
        /// </summary>
        private MsgACDState _SupervisorState;

        //登录队列集合
        private MsgACDGroupLogin _LoggedInACDGroups;


        private string _LoggedInExt = "";

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SupervisorState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MsgACDState SupervisorState
        {
            get { return _SupervisorState; }
            set { _SupervisorState = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LoggedInExt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LoggedInExt
        {
            get { return _LoggedInExt; }
            set { _LoggedInExt = value; }
        }

        /// <summary>
        /// Nested message under tag 4; when the property is null nothing is written for it, and a
        /// reader that receives no tag 4 leaves it null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"LoggedInACDGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
        public MsgACDGroupLogin LoggedInACDGroups
        {
            get { return _LoggedInACDGroups; }
            set { _LoggedInACDGroups = value; }
        }
        /// <summary>
        /// Unknown fields are stored here so they round-trip through this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
