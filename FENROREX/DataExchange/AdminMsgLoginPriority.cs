/*
 * Declares a protobuf contract enum whose wire values equal the member values: VIEW_QUEUE is 0,
 * and PRIORITY_1 to PRIORITY_3 are 1 to 3.
 */
using ProtoBuf;

namespace FENROREX.DataExchange
{
	#region enums
    [ProtoContractAttribute(Name="AdminMsgLoginPriority")]
    public enum AdminMsgLoginPriority
    {
		[ProtoEnumAttribute(Name="VIEW_QUEUE", Value=0)]
		VIEW_QUEUE = 0,
		[ProtoEnumAttribute(Name="PRIORITY_1", Value=1)]
		PRIORITY_1 = 1,
		[ProtoEnumAttribute(Name="PRIORITY_2", Value=2)]
		PRIORITY_2 = 2,
		[ProtoEnumAttribute(Name="PRIORITY_3", Value=3)]
		PRIORITY_3 = 3,
	}

	#endregion
}
