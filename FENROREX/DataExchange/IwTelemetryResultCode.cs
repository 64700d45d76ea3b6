/*
 * Protobuf-net result codes for telemetry messages, numbered 1 to 5 like IwStndResultCode, so a
 * code keeps its meaning when cast between the two enums. 0 names no member.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
    #region IwTelemetryResultCode

	[ProtoContract( Name = "IwTelemetryResultCode" )]
	public enum IwTelemetryResultCode
	{
		[ProtoEnum( Name = "ACK", Value = 1)]
		ACK                = 1,

		[ProtoEnum( Name = "NACK", Value = 2)]
		NACK               = 2,

		[ProtoEnum( Name = "AUTH_INVALID", Value = 3)]
		AUTH_INVALID       = 3,

		[ProtoEnum( Name = "AUTH_REQUIRED", Value = 4)]
		AUTH_REQUIRED 	   = 4,

		[ProtoEnum( Name = "OPERATION_FAILED", Value = 5)]
		OPERATION_FAILED   = 5,
	}

	#endregion
}
