/*
 * Protobuf-net enums for agent state, call add or remove, and the type of ACD messages. Each of
 * the three numbers its members from 0 with no gaps. An unset field therefore reads as LOGIN, ADD
 * or MSG_ACDQueue.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
    #region MsgACDState

    [ProtoContract(Name = "MsgACDState")]
	public enum MsgACDState
    {
        /// <summary>
        /// States come in pairs, the first on an even number and its partner on the next odd one:
        /// LOGIN 0 with LOGOUT 1, WRAP_UP_IN 2 with WRAP_UP_OUT 3, and NOT_AVAILABLE_IN 4 with
        /// NOT_AVAILABLE_OUT 5.
        /// </summary>
        [ProtoEnum(Name = "LOGIN", Value = 0)]
        LOGIN = 0,

        [ProtoEnum(Name = "LOGOUT", Value = 1)]
        LOGOUT = 1,

        [ProtoEnum(Name = "WRAP_UP_IN", Value = 2)]
        WRAP_UP_IN = 2,

        [ProtoEnum(Name = "WRAP_UP_OUT", Value = 3)]
        WRAP_UP_OUT = 3,

        [ProtoEnum(Name = "NOT_AVAILABLE_IN", Value = 4)]
        NOT_AVAILABLE_IN = 4,

        [ProtoEnum(Name = "NOT_AVAILABLE_OUT", Value = 5)]
        NOT_AVAILABLE_OUT = 5
    }
    #endregion

    #region MsgCallType

	/// <summary>
	/// ProtoContractAttribute is the full class name of the attribute written ProtoContract
	/// elsewhere, so both spellings give the same contract.
	/// </summary>
	[ProtoContractAttribute( Name = "MsgCallType" )]
	public enum MsgCallType
	{
		[ProtoEnum( Name = "ADD", Value = 0 )]
		ADD = 0,

		[ProtoEnum( Name = "REMOVE", Value = 1 )]
		REMOVE = 1
	}
	#endregion

    #region MsgACDMsgType

    [ProtoContract(Name = "MsgACDMsgType")]
    public enum MsgACDMsgType
    {
        /// <summary>
        /// Values run from 0 to 19 with no gaps, and the next free number is 20. Members 14 to 18
        /// start with GET_; the rest start with MSG_.
        /// </summary>
        [ProtoEnum(Name = "MSG_ACDQueue", Value = 0)]
        MSG_ACDQueue = 0,

        [ProtoEnum(Name = "MSG_ACDAgent", Value = 1)]
        MSG_ACDAgent = 1,

        [ProtoEnum(Name = "MSG_ACDAgentStats", Value = 2)]
        MSG_ACDAgentStats = 2,

        [ProtoEnum(Name = "MSG_ACDAgentState", Value = 3)]
        MSG_ACDAgentState = 3,

		[ProtoEnum(Name = "MSG_ACDSupervisor", Value = 4)]
		MSG_ACDSupervisor        = 4,

		[ProtoEnum(Name = "MSG_ACDSupervisorState", Value = 5)]
		MSG_ACDSupervisorState   = 5,

		[ProtoEnum(Name = "MSG_Call", Value = 6)]
		MSG_Call        = 6,

		[ProtoEnum(Name = "MSG_CallState", Value = 7)]
		MSG_CallState   = 7,

		[ProtoEnum(Name = "MSG_AdminMsgConfig", Value = 8)]
		MSG_AdminMsgConfig = 8,

		[ProtoEnum(Name = "MSG_AdminMsgACDGroup", Value = 9)]
		MSG_AdminMsgACDGroup = 9,

		[ProtoEnum(Name = "MSG_AdminMsgAgent", Value = 10)]
		MSG_AdminMsgAgent = 10,

		[ProtoEnum(Name = "MSG_AdminMsgSupervisor", Value = 11)]
		MSG_AdminMsgSupervisor = 11,

		[ProtoEnum(Name="MSG_AdminMsgQueThresholdList", Value=12)]
		MSG_AdminMsgQueThresholdList = 12,

		[ProtoEnum(Name="MSG_ACDAgentClientType", Value=13)]
		MSG_ACDAgentClientType = 13,

		[ProtoEnum(Name="GET_AdminMsgConfiguration", Value=14)]
		GET_AdminMsgConfiguration = 14,

		[ProtoEnum(Name="GET_ACDQueueData", Value=15)]
		GET_ACDQueueData = 15,

		[ProtoEnum(Name="GET_ACDAgentStats", Value = 16)]
		GET_ACDAgentStats = 16,

		[ProtoEnum(Name="GET_ACDSupervisorState", Value=17)]
		GET_ACDSupervisorState = 17,

		[ProtoEnum(Name="GET_ALL_ACDQueueData", Value=18)]
		GET_ALL_ACDQueueData = 18,

		[ProtoEnum(Name="MSG_ALL_ACDQueue", Value=19)]
		MSG_ALL_ACDQueue = 19
	}

	#endregion
}
