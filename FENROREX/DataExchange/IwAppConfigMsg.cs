/*
 * Declares two control-message setting enums, the protobuf-net enum for app config types, and a
 * callback type for control messages. Only IwAppConfigType carries protobuf-net attributes. The
 * two control enums have no contract mapping of their own.
 */
using System;
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
    public enum IwCtrlMsgAuthType { AUTH_NOT_REQUIRED = 0, AUTH_REQUIRED_FOR_REMOTE = 1, AUTH_REQUIRED_FOR_ALL = 2 };
    public enum IwCtrlMsgBrokerState { NOT_CONNECTED = 0, CONNECTING = 1, CONNECTED = 2 };
    // The state of the broker connection

    #region IwAppConfigMsgTypes

    [ProtoContract(Name = "IwAppConfigType")]
    public enum IwAppConfigType
    {
        /// <summary>
        /// UNKNOWN_CONFIG is 0, which is also the value of an IwAppConfigType field that was never
        /// set.
        /// </summary>
        [ProtoEnum(Name = "UNKNOWN_CONFIG", Value = 0)]
        UNKNOWN_CONFIG = 0,

        [ProtoEnum(Name = "ATTENDANT_CONFIG", Value = 1)]
        ATTENDANT_CONFIG = 1,

        [ProtoEnum(Name = "CAMERA_CONFIG", Value = 2)]
        CAMERA_CONFIG = 2
    }

    #endregion

	#region IwCtrlMsg

	// Delegate type for new controll message callbacks
	public delegate void IwCtrlMsgCallback( Object sender, IwCtrlMsg msg, Exception exc );

#endregion
}
