/*
 * Carries one agent's ACD state as a protobuf-net message: id, whether it is logged in to the ACD,
 * its state, login extension, queue id, queue access text and a last-state time. Each private
 * field is exposed through a property whose ProtoMember tag fixes its place on the wire, so tags 1
 * to 7 must keep their numbers and never be reused while peers exchange this message. Through
 * IExtensible, fields this class does not know are kept so they survive a read and re-write.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using FENROREX.DataExchange;
using ProtoBuf;
using System.Net.Sockets;
/// <summary>
/// 坐席状态  推送到客户端  
/// </summary>
namespace FENROREX.DataExchange
{
    [ProtoContract(Name = @"MsgACDAgentState")]
    [global::System.Serializable]
    public class MsgACDAgentState : global::ProtoBuf.IExtensible
    {
        //坐席Id  只能在同一个企业内部 不能跨站点 坐席号必须借用登录者的工号
        //只能坐席自己的工号
        //因为映射到数据库中model很难处理
        private int _Id;

        //坐席 是否登录到ACD服务器
        private bool _IsACDLoggedIn;

        //坐席 状态
        private MsgACDState _AgentState;

        //坐席 登录ACD服务器 的分机
        private string _LoggedInExt = "";

        //当前坐席状态 其实相当是 最后当前系统  队列核心状态
        //队列号
        private int _QueId;
      
       
        //队列权限
        private string _QueAccess = "";

        //坐席最后状态 时间 因为服务器会断线 或者自动重启 恢复上一次登录状态用
        private long _StateTime;

        /// <summary>
        /// Required, so Id is written on every serialize even when it is 0; the signed varint
        /// encoding means a negative id costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Optional with default false, so only a true value goes on the wire; a reader that finds
        /// no tag 2 gets false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsACDLoggedIn", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsACDLoggedIn
        {
            get { return _IsACDLoggedIn; }
            set { _IsACDLoggedIn = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"AgentState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MsgACDState AgentState
        {
            get { return _AgentState; }
            set { _AgentState = value; }
        }

        /// <summary>
        /// An empty string equals the declared default and is left off the wire; the field
        /// initializer makes a new instance start at that default rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"LoggedInExt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LoggedInExt
        {
            get { return _LoggedInExt; }
            set { _LoggedInExt = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"QueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int QueId
        {
            get { return _QueId; }
            set { _QueId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"QueAccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string QueAccess
        {
            get { return _QueAccess; }
            set { _QueAccess = value; }
        }

        /// <summary>
        /// A StateTime of 0 equals the default and is not written; a reader then also sees 0, so 0
        /// cannot be told apart from never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"StateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long StateTime
        {
            get { return _StateTime; }
            set { _StateTime = value; }
        }
        /// <summary>
        /// Holds unrecognised fields; Extensible.GetExtensionObject creates it lazily, only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
