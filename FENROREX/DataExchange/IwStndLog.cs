/*
 * Protobuf-net contract for one log entry: a level, the message text, and the text of any
 * exception.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="IwStndLog")]
    public class IwStndLog : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// The initializer matches the DefaultValue. An info-level entry therefore omits the field,
        /// and a reader that finds it missing still gets LVL_INFO.
        /// </summary>
        private IwStndLogLevel _Level = IwStndLogLevel.LVL_INFO;
        private string _Text = "";
        private string _ExceptionText = "";

        [DefaultValue(IwStndLogLevel.LVL_INFO), ProtoMember(1, IsRequired=false, Name="Level", DataFormat=DataFormat.TwosComplement)]
        public IwStndLogLevel Level { get { return _Level; } set { _Level = value; } }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Text", DataFormat=DataFormat.Default)]
        public string Text { get { return _Text; } set { _Text = value; } }

        /// <summary>
        /// Defaults to "" rather than null, so entries without an exception carry no field on the
        /// wire.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="ExceptionText", DataFormat=DataFormat.Default)]
        public string ExceptionText { get { return _ExceptionText; } set { _ExceptionText = value; } }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
