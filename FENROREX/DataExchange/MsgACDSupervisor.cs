/*
 * Describes a supervisor signed in to the ACD as a protobuf-net message with a required id, an
 * optional login extension and an optional login time.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using FENROREX.DataExchange;
using ProtoBuf;
using System.Net.Sockets;


namespace FENROREX.DataExchange
{
    [ProtoContract(Name = @"MsgACDSupervisor")]
    [global::System.Serializable]
    public class MsgACDSupervisor : global::ProtoBuf.IExtensible
    {
        //ACD签入的 主管Id
        private int _Id;

        //主管登录到ACD服务器的分机
        private string _LoggedInExt = "";

        //主管登录到ACD服务器的时间
        private long _LoginTime;

        /// <summary>
        /// Tag 1 is required, so Id is always serialized, even as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Empty string is the default, so an unset extension adds nothing to the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"LoggedInExt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LoggedInExt
        {
            get { return _LoggedInExt; }
            set { _LoggedInExt = value; }
        }

        /// <summary>
        /// A LoginTime of 0 equals the declared default and is not written; readers then get 0 as
        /// well.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }
        /// <summary>
        /// Keeps fields from peers with a wider contract, so re-serializing this object does not
        /// drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
