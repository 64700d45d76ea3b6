/*
 * Protobuf-net enums for a station's call and forwarding states and for the result codes of
 * station event messages.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
	#region StationEventsMsgStates

	[ProtoContract( Name = "IwStationCallState" )]
	public enum IwStationCallState
	{
		/// <summary>
		/// Idle is 0, so a call state that was never set reads as Idle.
		/// </summary>
		[ProtoEnum( Name = "Idle", Value = 0 )]
		Idle = 0,

		[ProtoEnum( Name = "Ringing", Value = 1)]
		Ringing = 1,

		[ProtoEnum( Name = "OffHook", Value = 2)]
		OffHook = 2,

		[ProtoEnum( Name = "Holding", Value = 3)]
		Holding = 3,

		[ProtoEnum( Name = "Answer", Value = 4)]
		Answer = 4
	};

	[ProtoContract( Name = "IwStationForwardingState" )]
	public enum IwStationForwardingState
	{
		/// <summary>
		/// None at 0 makes an unset forwarding state read as None.
		/// </summary>
		[ProtoEnum( Name = "None", Value = 0)]
		None = 0,

		[ProtoEnum( Name = "All", Value = 1)]
		All = 1,

		[ProtoEnum( Name = "Busy", Value = 2)]
		Busy = 2,

		[ProtoEnum( Name = "NoAnswer", Value = 3)]
		NoAnswer = 3
	}

	#endregion

	#region StationEventsResultCode

	/// <summary>
	/// The contract name drops the Iw prefix used by the other two enums. Codes start at 1, so 0
	/// names no member.
	/// </summary>
	[ProtoContract( Name = "StationEventsResultCode" )]
	public enum StationEventsResultCode
	{
		[ProtoEnum( Name = "SE_DATA", Value = 1)]
		SE_DATA                    = 1,

		[ProtoEnum( Name = "SE_AUTH_INVALID", Value = 2)]
		SE_AUTH_INVALID            = 2,

		[ProtoEnum( Name = "SE_OPERATION_FAILED", Value = 3)]
		SE_OPERATION_FAILED        = 3
	}

	#endregion 
}
