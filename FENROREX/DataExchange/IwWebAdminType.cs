/*
 * Protobuf-net enum for web admin message types, numbered 0 to 3; DATA at 0 is what an unset field
 * holds.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
    #region IwWebAdminType

    [ProtoContract(Name = "IwWebAdminType")]
    public enum IwWebAdminType
    {
        [ProtoEnum( Name = "DATA", Value = 0)]
        DATA      = 0,

        [ProtoEnum( Name = "REQUEST", Value = 1)]
        REQUEST   = 1,

        [ProtoEnum( Name = "UPDATE", Value = 2)]
        UPDATE    = 2,

        [ProtoEnum( Name = "CONTROL", Value = 3)]
        CONTROL   = 3
	};

	#endregion
}
