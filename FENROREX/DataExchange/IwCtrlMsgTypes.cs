using System;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Message types carried in the 4 type characters of the IwCtrlMsg header; each is exactly
    /// 4 characters so it compares equal to IwCtrlMsg.MsgType.
    /// </summary>
    public static class IwCtrlMsgTypes
    {
        public const String ACK = "ACK ";
        public const String NACK = "NACK";
        public const String STATUS_REQUEST = "STAT";
        public const String HEARTBEAT = "HRTB";
        public const String HEARTBEAT_NO_RSP = "HBNR";
        public const String JSON = "JSON";
        public const String XML = "XML ";
        public const String STANDARD = "STND";
        public const String PHONEBOOK = "PHBK";
        public const String CONFIG_DATA = "CNFG";
        public const String PBX = "PBX ";
        public const String STATION_EVENTS = "STEV";
    }
}
