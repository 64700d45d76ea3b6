/*
 * Protobuf-net enum for the type of a device status message; DATA is 0, so it is also what an
 * unset field holds.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
    #region IwDeviceStatusMsgType

    [ProtoContract(Name = "IwDeviceStatusMsgType")]
    public enum IwDeviceStatusMsgType
    {
        [ProtoEnum(Name = "DATA", Value = 0)]
        DATA = 0,

        [ProtoEnum(Name = "GET_ALL_DEVICES", Value = 1)]
        GET_ALL_DEVICES = 1,
    }

    #endregion
}
