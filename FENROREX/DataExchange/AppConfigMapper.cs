/*
 * Declares the contract for mapper objects that convert to and from an IwAppConfigMessage, plus a
 * protobuf enum of DATA, GET and SET with wire values 0 to 2.
 */
using FENROREX.Configuring;
using ProtoBuf;

namespace FENROREX.DataExchange
{
	public interface IAppConfigDataObject : IMapperDataObject
	{
		IwAppConfigMessage ToMessage();
		object FromMessage(IwAppConfigMessage msg);
	}

    [ProtoContractAttribute(Name="IwAppConfigCommand")]
    public enum IwAppConfigCommand
    {
    	[ProtoEnumAttribute(Name="DATA", Value=0)]
    	DATA = 0,
    	[ProtoEnumAttribute(Name="GET", Value=1)]
    	GET = 1,
    	[ProtoEnumAttribute(Name="SET", Value=2)]
    	SET = 2,
    }
}
