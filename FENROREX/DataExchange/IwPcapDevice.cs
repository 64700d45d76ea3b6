using System;
using System.ComponentModel;
using System.Text;

using ProtoBuf;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// A capture device given by its system name and a description that is easier to read.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwPcapDevice")]
    public class IwPcapDevice : IExtensible
    {
        private IExtension extensionObject;
        private string _Name = "";
        private string _Desc = "";

        /// <summary>
        /// Null arguments become empty strings, so GetDisplayName never hits a null here.
        /// </summary>
        public IwPcapDevice( string nam, string dsc )
        {
            Name = nam == null ? string.Empty : nam;
            Desc = dsc == null ? string.Empty : dsc;
        }

        /// <summary>
        /// Uses the description unless it is empty or the name starts with "eth". In that case the
        /// name itself is the more useful label.
        /// </summary>
        public string GetDisplayName() {
            string nam = Desc;
            if( nam.Length == 0 || Name.StartsWith( "eth" ) ) {
                nam = Name;
            }
            return nam;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder( "PcapDevice:" );
            sb.Append( "\n  Name: " + Name );
            sb.Append( "\n  Desc: " + Desc );
            return sb.ToString();
        }

        public IwPcapDevice() { }

        [ProtoMember( 1, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default )]
        [DefaultValue( "" )]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        [ProtoMember( 2, IsRequired = false, Name = @"Desc", DataFormat = DataFormat.Default )]
        [DefaultValue( "" )]
        public string Desc {
            get { return _Desc; }
            set { _Desc = value; }
        }

        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }

    }
}
