/*
 * Protobuf-net enum with one command, SNMP_STATUS_REQ, which at 0 is also the default value.
 */
using ProtoBuf;
using FENROREX.Primitives;

namespace FENROREX.DataExchange
{
	#region IwSnmpCommand

	[ProtoContractAttribute( Name = "IwSnmpCommand" )]
	public enum IwSnmpCommand
	{
		[ProtoEnum( Name = "SNMP_STATUS_REQ", Value = 0 )]
		SNMP_STATUS_REQ = 0,
	};

	#endregion
}
