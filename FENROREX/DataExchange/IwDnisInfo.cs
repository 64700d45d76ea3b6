using System;
using System.ComponentModel;

using ProtoBuf;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// A dialled number paired with a display label. Both default to empty, and empty values are
    /// left out on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwDnisInfo")]
    public class IwDnisInfo : IExtensible
    {
        private IExtension extensionObject;
        private string _Number = "";
        private string _Label = "";

        public IwDnisInfo() { }

        /// <summary>
        /// Kept as a string so leading zeros and symbols survive.
        /// </summary>
        [ProtoMember( 1, IsRequired = false, Name = @"Number", DataFormat = DataFormat.Default )]
        [DefaultValue( "" )]
        public string Number {
            get { return _Number; }
            set { _Number = value; }
        }

        [ProtoMember( 2, IsRequired = false, Name = @"Label", DataFormat = DataFormat.Default )]
        [DefaultValue( "" )]
        public string Label {
            get { return _Label; }
            set { _Label = value; }
        }

        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }
    }
}
