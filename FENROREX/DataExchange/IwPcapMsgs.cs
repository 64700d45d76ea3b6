/*
 * Protobuf-net command enum for Pcap messages, plus two enums without attributes and a callback
 * type that takes no arguments.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
	#region IwPcapCommand

	[ProtoContractAttribute( Name = "IwPcapCommand" )]
	public enum IwPcapCommand
	{
		[ProtoEnum( Name = "PCAP_NOOP", Value = 0 )]
		PCAP_NOOP = 0,

		[ProtoEnum( Name = "PCAP_STATUS_REQ", Value = 1 )]
		PCAP_STATUS_REQ = 1,

		[ProtoEnum( Name = "PCAP_GET_CONFIG", Value = 2 )]
		PCAP_GET_CONFIG = 2,

		[ProtoEnum( Name = "PCAP_CHANGE_CONFIG", Value = 3 )]
		PCAP_CHANGE_CONFIG = 3,

		[ProtoEnum(Name="PCAP_CLEAR_STATUS_COUNTS", Value=4)]
		PCAP_CLEAR_STATUS_COUNTS = 4,

		[ProtoEnum(Name="PCAP_GET_COUNTS_DATA", Value=5)]
		PCAP_GET_COUNTS_DATA = 5,
	};

	#endregion

	/// <summary>
	/// Without explicit numbers these members take 0, 1 and 2 in order, so TX is the default;
	/// reordering the members changes their values.
	/// </summary>
	public enum IwPcapPacketCountMode { TX, RCV, TOT }
	public enum IwPcapPacketCountType { ETH, TCP, UDP }
	
	public delegate void IwPcapTimeSeriesChangedCallback();

}
