/*
 * Protobuf-net enums for the log level, result code and message type of standard messages.
 */
using ProtoBuf;
using FENROREX.Primitives;

namespace FENROREX.DataExchange
{
	#region IwStndLogLevel

	[ProtoContractAttribute( Name = "IwStndLogLevel" )]
	public enum IwStndLogLevel
	{
		/// <summary>
		/// Numbers rise from LVL_ERROR at 0 to LVL_DEBUG at 3, so any comparison of levels by
		/// number depends on this order.
		/// </summary>
		[ProtoEnum( Name = "LVL_ERROR", Value = 0 )]
		LVL_ERROR = 0,

		[ProtoEnum( Name = "LVL_WARNING", Value = 1 )]
		LVL_WARNING = 1,

		[ProtoEnum( Name = "LVL_INFO", Value = 2 )]
		LVL_INFO = 2,

		[ProtoEnum( Name = "LVL_DEBUG", Value = 3 )]
		LVL_DEBUG = 3,
	};

	#endregion


	#region IwStndResultCode

	/// <summary>
	/// Starts at 1 with no member at 0. The same five numbers mean the same codes in
	/// IwPbxProgResultCode and IwTelemetryResultCode.
	/// </summary>
	[ProtoContractAttribute( Name = "IwStndResultCode" )]
	public enum IwStndResultCode
	{
		[ProtoEnum( Name = "ACK", Value = 1 )]
		ACK = 1,

		[ProtoEnum( Name = "NACK", Value = 2 )]
		NACK = 2,

		[ProtoEnum( Name = "AUTH_INVALID", Value = 3 )]
		AUTH_INVALID = 3,
		
		[ProtoEnum( Name = "AUTH_REQUIRED", Value = 4 )]
		AUTH_REQUIRED = 4,

		[ProtoEnum( Name = "OPERATION_FAILED", Value = 5 )]
		OPERATION_FAILED = 5
	};

	#endregion

	#region IwStndType

	[ProtoContractAttribute( Name = "IwStndType" )]
	public enum IwStndType
	{
		[ProtoEnum( Name = "DATA", Value = 0 )]
		DATA = 0,

		[ProtoEnum( Name = "ERROR", Value = 1 )]
		ERROR = 1,

		[ProtoEnum( Name = "STATUS_RESPONSE", Value = 2 )]
		STATUS_RESPONSE = 2,
	};
	#endregion
}
