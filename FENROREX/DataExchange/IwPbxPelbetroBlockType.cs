/*
 * Protobuf-net enum naming block kinds by number, from 0 to 7 with no gaps.
 */
using ProtoBuf;
using FENROREX.Primitives;
using FENROREX.Logging;

namespace FENROREX.DataExchange
{
    #region IwPbxPelbetroBlockType

    [ProtoContract(Name = "IwPbxPelbetroBlockType")]
    public enum IwPbxPelbetroBlockType
    {
        [ProtoEnum(Name = "EVDOS", Value = 0)]
        EVDOS = 0,

        [ProtoEnum(Name = "CB", Value = 1)]
        CB = 1,

        [ProtoEnum(Name = "IP", Value = 2)]
        IP = 2,

        [ProtoEnum(Name = "Register", Value = 3)]
        Register = 3,

        [ProtoEnum(Name = "VM", Value = 4)]
        VM = 4,

        [ProtoEnum(Name = "OPT", Value = 5)]
        OPT = 5,

        [ProtoEnum(Name = "TDM", Value = 6)]
        TDM = 6,

        /// <summary>
        /// ECSInfo holds the highest number, 7, so a new member would take 8. Existing numbers must
        /// stay fixed because protobuf carries enum values as numbers, not names.
        /// </summary>
        [ProtoEnum(Name = "ECSInfo", Value = 7)]
        ECSInfo = 7
    }

    #endregion

}
