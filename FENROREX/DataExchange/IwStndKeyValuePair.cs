/*
 * Protobuf-net contract for one string key and value. Both start as "" and match their
 * DefaultValue, so empty strings are not written to the wire.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="IwStndKeyValuePair")]
    public class IwStndKeyValuePair : IExtensible
    {
        private IExtension extensionObject;
        private string _Key = "";
        private string _Value = "";

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Key", DataFormat=DataFormat.Default)]
        public string Key { get { return _Key; } set { _Key = value; } }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Value", DataFormat=DataFormat.Default)]
        public string Value { get { return _Value; } set { _Value = value; } }

        /// <summary>
        /// Unknown fields from the wire are kept here and re-emitted on serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
