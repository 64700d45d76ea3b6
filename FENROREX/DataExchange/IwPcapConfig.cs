using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using ProtoBuf;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Capture settings: the device list that can be chosen from, the selected device, the filter
    /// and the dump options.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwPcapConfig")]
    public class IwPcapConfig : IExtensible
    {
        private IwPcapDevice _PcapDevice;
        private bool _EnableCapture;
        private int _CountsInterval;
        private IwPcapConfigDump _Dump;
        private IExtension extensionObject;
        private readonly List<IwPcapDevice> _DeviceList = new List<IwPcapDevice>();
        private string _Filter = "";

        /// <summary>
        /// Matches by Name and not by reference, because a deserialized PcapDevice is a different
        /// object from its copy in the list. Returns -1 when nothing is selected or there is no
        /// match, and the first match when names repeat.
        /// </summary>
        public int GetPcapDeviceIndex() {
            int n = -1;
            if( PcapDevice != null ) {
                for( int i = 0; i < DeviceList.Count; i++ ) {
                    if( DeviceList[i].Name == this.PcapDevice.Name ) {
                        n = i; break;
                    }
                }
            }
            return n;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder( "PcapConfig:" ); ;
            sb.Append( "\n  PcapDevice: " + this.PcapDevice );
            sb.Append( "\n  EnableCapture: " + this.EnableCapture );
            if( Dump != null ) {
                sb.Append( "\n  PcapConfigDump: " );
                sb.Append( "\n    Enable: " + Dump.Enable );
                sb.Append( "\n    FilePrefix: " + Dump.FilePrefix );
                sb.Append( "\n    FileSizeInMegs: " + Dump.FileSizeInMegs );
                sb.Append( "\n    FileMaxCount: " + Dump.MaxNumFiles );
                sb.Append( "\n    RingBuffer: " + Dump.RingBuffer );
            }
            return sb.ToString();
        }

        public IwPcapConfig() { }

        /// <summary>
        /// A get-only list, so protobuf-net fills the existing instance. It is never null, and on
        /// the wire an empty list looks the same as an absent one.
        /// </summary>
        [ProtoMember( 1, Name = @"DeviceList", DataFormat = DataFormat.Default )]
        public List<IwPcapDevice> DeviceList {
            get { return _DeviceList; }
        }

        [ProtoMember( 2, IsRequired = false, Name = @"PcapDevice", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapDevice PcapDevice {
            get { return _PcapDevice; }
            set { _PcapDevice = value; }
        }

        [ProtoMember( 3, IsRequired = false, Name = @"Filter", DataFormat = DataFormat.Default )]
        [DefaultValue( "" )]
        public string Filter {
            get { return _Filter; }
            set { _Filter = value; }
        }

        [ProtoMember( 4, IsRequired = false, Name = @"EnableCapture", DataFormat = DataFormat.Default )]
        [DefaultValue( false )]
        public bool EnableCapture {
            get { return _EnableCapture; }
            set { _EnableCapture = value; }
        }

        [ProtoMember( 5, IsRequired = false, Name = @"CountsInterval", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0 )]
        public int CountsInterval {
            get { return _CountsInterval; }
            set { _CountsInterval = value; }
        }

        [ProtoMember( 6, IsRequired = false, Name = @"Dump", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapConfigDump Dump {
            get { return _Dump; }
            set { _Dump = value; }
        }

        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }

    }
}
