/*
 * Protobuf-net enums for the message types and result codes of Vml messages.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
	#region IwVmlMsgType

	[ProtoContract( Name = "IwVmlMsgType" )]
    public enum IwVmlMsgType
    {
        /// <summary>
        /// Numbered 0 to 8 with no gaps; DATA at 0 is the value of an unset field.
        /// </summary>
        [ProtoEnum( Name = "DATA", Value = 0)]
        DATA             = 0,

        [ProtoEnum( Name = "STATUS_REQUEST", Value = 1)]
        STATUS_REQUEST   = 1,

        [ProtoEnum( Name = "MBX_LIST", Value = 2)]
        MBX_LIST         = 2,

        [ProtoEnum( Name = "MBX_CREATE", Value = 3)]
        MBX_CREATE       = 3,

        [ProtoEnum( Name = "MBX_UPDATE", Value = 4)]
        MBX_UPDATE       = 4,

        [ProtoEnum( Name = "MBX_DELETE", Value = 5)]
        MBX_DELETE       = 5,

        [ProtoEnum( Name = "CONNECT", Value = 6)]
        CONNECT          = 6,

        [ProtoEnum( Name = "DISCONNECT", Value = 7)]
        DISCONNECT       = 7,

		[ProtoEnum( Name = "RECONNECT", Value = 8)]
		RECONNECT		 = 8
	}

	#endregion

	#region IwVmlResultCode

	[ProtoContract( Name = "IwVmlResultCode" )]
	public enum IwVmlResultCode
	{
		/// <summary>
		/// These numbers part from IwStndResultCode after 3. Here 4 is OPERATION_FAILED and 5 is
		/// VML_NOT_INITIALIZED, while there 4 is AUTH_REQUIRED and 5 is OPERATION_FAILED. A cast
		/// between the two enums therefore misreads codes 4 and up.
		/// </summary>
		[ProtoEnum( Name = "ACK", Value = 1)]
	    ACK                     = 1,

		[ProtoEnum( Name = "NACK", Value = 2)]
	    NACK                    = 2,

		[ProtoEnum( Name = "AUTH_INVALID_OR_MISSING", Value = 3)]
		AUTH_INVALID_OR_MISSING = 3,

		[ProtoEnum( Name = "OPERATION_FAILED", Value = 4)]
		OPERATION_FAILED        = 4,

		[ProtoEnum( Name = "VML_NOT_INITIALIZED", Value = 5)]
		VML_NOT_INITIALIZED		= 5,

		[ProtoEnum( Name = "MBX_LIST_IS_EMPTY", Value = 6)]
		MBX_LIST_IS_EMPTY		= 6
	}

	#endregion
}
