/*
 * Protobuf-net enums for the request types and result codes of programming messages. Each wire
 * member declares a Name and Value equal to its C# name and number, so the contract reads the same
 * as the enum. The type enum counts from 0 to 18 with no gaps, and the result code enum counts
 * from 1 to 12.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
    #region IwPbxProgMsgType

    [ProtoContract(Name = "IwPbxProgMsgType")]
    public enum IwPbxProgMsgType
    {
        [ProtoEnum(Name = "DATA", Value = 0)]
        DATA = 0,

        [ProtoEnum(Name = "ERROR", Value = 1)]
        ERROR = 1,

        [ProtoEnum(Name = "STATUS_REQUEST", Value = 2)]
        STATUS_REQUEST = 2,

        [ProtoEnum(Name = "CONNECT", Value = 3)]
        CONNECT = 3,

        /// <summary>
        /// Alias for CONNECT with the same value, 3. ProtoIgnore keeps protobuf-net from mapping it
        /// as a second member, and code testing for either name matches the same messages.
        /// </summary>
        [ProtoIgnore]
        DBConnect = CONNECT,

        [ProtoEnum(Name = "DISCONNECT", Value = 4)]
        DISCONNECT = 4,

        [ProtoEnum(Name = "GET_CLASS", Value = 5)]
        GET_CLASS = 5,

        [ProtoEnum(Name = "GET_ITEMS", Value = 6)]
        GET_ITEMS = 6,

        [ProtoEnum(Name = "SET_ITEMS", Value = 7)]
        SET_ITEMS = 7,

        [ProtoEnum(Name = "GET_SERIAL", Value = 8)]
        GET_SERIAL = 8,

        [ProtoEnum(Name = "GET_METADATA", Value = 9)]
        GET_METADATA = 9,

        [ProtoEnum(Name = "GET_DBVERSION", Value = 10)]
        GET_DBVERSION = 10,

        [ProtoEnum(Name = "SET_DB_ELEMENT_DATA", Value = 11)]
        SET_DB_ELEMENT_DATA = 11,

        [ProtoEnum(Name = "SET_DB_ITEM_DATA", Value = 12)]
        SET_DB_ITEM_DATA = 12,

        [ProtoEnum(Name = "SET_DB_CLASS_DATA", Value = 13)]
        SET_DB_CLASS_DATA = 13,

        [ProtoEnum(Name = "DISC_DWNLD_CLASS_DATA", Value = 14)]
        DISC_DWNLD_CLASS_DATA = 14,

        [ProtoEnum(Name = "CREATE_MBOX", Value = 15)]
        CREATE_MBOX = 15,

        [ProtoEnum(Name = "UPDATE_MBOX", Value = 16)]
        UPDATE_MBOX = 16,

        [ProtoEnum(Name = "DELETE_MBOX", Value = 17)]
        DELETE_MBOX = 17,

        [ProtoEnum(Name = "LIST_MBOXS", Value = 18)]
        LIST_MBOXS = 18
    };

    #endregion

    #region IwPbxProgResultCode

    /// <summary>
    /// No member is 0, so a default-initialized result code, or a field never set, holds 0 and
    /// names none of these members. Enum.IsDefined returns false for it.
    /// </summary>
    [ProtoContract(Name = "IwPbxProgResultCode")]
    public enum IwPbxProgResultCode
    {
        /// <summary>
        /// Values 1 to 5 match the numbers and names of IwStndResultCode and IwTelemetryResultCode;
        /// 6 and up belong to this enum only.
        /// </summary>
        [ProtoEnum(Name = "ACK", Value = 1)]
        ACK = 1,

        [ProtoEnum(Name = "NACK", Value = 2)]
        NACK = 2,

        [ProtoEnum(Name = "AUTH_INVALID", Value = 3)]
        AUTH_INVALID = 3,

        [ProtoEnum(Name = "AUTH_REQUIRED", Value = 4)]
        AUTH_REQUIRED = 4,

        [ProtoEnum(Name = "OPERATION_FAILED", Value = 5)]
        OPERATION_FAILED = 5,

        [ProtoEnum(Name = "NOT_CONNECTED", Value = 6)]
        NOT_CONNECTED = 6,

        [ProtoEnum(Name = "ALREADY_CONNECTED", Value = 7)]
        ALREADY_CONNECTED = 7,

        [ProtoEnum(Name = "ALREADY_DISCONNECTED", Value = 8)]
        ALREADY_DISCONNECTED = 8,

        [ProtoEnum(Name = "UPLOAD_DB_ELEMENT_SUCCESS", Value = 9)]
        UPLOAD_DB_ELEMENT_SUCCESS = 9,

        [ProtoEnum(Name = "UPLOAD_DB_ITEM_SUCCESS", Value = 10)]
        UPLOAD_DB_ITEM_SUCCESS = 10,

        [ProtoEnum(Name = "UPLOAD_DB_CLASS_SUCCESS", Value = 11)]
        UPLOAD_DB_CLASS_SUCCESS = 11,

        [ProtoEnum(Name = "CRT_UPD_MBOX_SUCCESS", Value = 12)]
        CRT_UPD_MBOX_SUCCESS = 12
    };
    #endregion
}
