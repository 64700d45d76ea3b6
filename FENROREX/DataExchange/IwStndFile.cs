/*
 * Protobuf-net contract carrying a named file as raw bytes plus a CRC value, with unknown fields
 * kept through IExtensible.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="IwStndFile")]
    public class IwStndFile : IExtensible
    {
        private IExtension extensionObject;
        private string _Filename = "";
        private byte[] _Data;
        private uint _CRC;

        public IwStndFile() {}

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="Filename", DataFormat=DataFormat.Default)]
        public string Filename { get { return _Filename; } set { _Filename = value; } }

        /// <summary>
        /// Has no initializer, so Data stays null unless it is set or read from the wire.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="Data", DataFormat=DataFormat.Default)]
        public byte[] Data { get { return _Data; } set { _Data = value; } }

        /// <summary>
        /// The unsigned value is written as a varint, and 0 is treated as the default and not sent.
        /// </summary>
        [DefaultValue((long) 0L), ProtoMember(3, IsRequired=false, Name="CRC", DataFormat=DataFormat.TwosComplement)]
        public uint CRC { get { return _CRC; } set { _CRC = value; } }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
