/*
 * Defines a protobuf-net message that holds a result code and a repeated list of
 * StationEventsDataRow records, keeping unknown fields through IExtensible.
 */
namespace FENROREX.DataExchange
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoContract(Name="StationEventsMessage")]
    public class StationEventsMessage : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// The initializer equals the DefaultValue, so an SE_DATA code is not written, and a reader
        /// that receives no tag 1 keeps SE_DATA.
        /// </summary>
        private StationEventsResultCode _ResultCode = StationEventsResultCode.SE_DATA;
        /// <summary>
        /// A get-only list: protobuf-net appends decoded rows to it, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<StationEventsDataRow> _Rows = new List<StationEventsDataRow>();

        [DefaultValue(StationEventsResultCode.SE_DATA), ProtoMember(1, IsRequired=false, Name="ResultCode", DataFormat=DataFormat.TwosComplement)]
        public StationEventsResultCode ResultCode
        {
            get
            {
                return this._ResultCode;
            }
            set
            {
                this._ResultCode = value;
            }
        }

        [ProtoMember(2, Name="Rows", DataFormat=DataFormat.Default)]
        public List<StationEventsDataRow> Rows
        {
            get
            {
                return this._Rows;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
