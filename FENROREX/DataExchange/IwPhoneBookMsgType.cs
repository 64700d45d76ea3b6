/*
 * Protobuf-net enum for phone book message types, numbered 0 to 8 with no gaps, with DATA at 0 as
 * the value of an unset field.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
	#region IwPhoneBookMsgType

	[ProtoContract( Name = "IwPhoneBookMsgType" )]
    public enum IwPhoneBookMsgType
    {
        [ProtoEnum( Name = "DATA", Value = 0)]
        DATA             = 0,

        /// <summary>
        /// The GET_ and SET_ members pair up for entries, config and control. Each pair holds
        /// adjacent numbers with the get first: 1 and 2, 5 and 6, 7 and 8.
        /// </summary>
        [ProtoEnum( Name = "GET_ENTRIES", Value = 1)]
        GET_ENTRIES      = 1,

        [ProtoEnum( Name = "SET_ENTRIES", Value = 2)]
        SET_ENTRIES      = 2,

		[ProtoEnum( Name = "DELETE_ENTRIES", Value = 3)]
		DELETE_ENTRIES   = 3,

		[ProtoEnum( Name = "FULL_UPLOAD", Value = 4)]
		FULL_UPLOAD      = 4,

		[ProtoEnum( Name = "GET_CONFIG", Value = 5)]
		GET_CONFIG       = 5,

		[ProtoEnum( Name = "SET_CONFIG", Value = 6)]
		SET_CONFIG		 = 6,

		[ProtoEnum( Name = "GET_CONTROL", Value = 7)]
		GET_CONTROL      = 7,

		[ProtoEnum( Name = "SET_CONTROL", Value = 8)]
		SET_CONTROL		 = 8,
	};

	#endregion
}
