using System;
using System.ComponentModel;
using System.Text;

using ProtoBuf;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Capture state reported to clients. The time fields are in the binary form that
    /// DateTime.FromBinary reads in ToString.
    /// </summary>
    [Serializable, ProtoContract( Name = @"IwPcapStatus" )]
    public class IwPcapStatus : IExtensible
    {
        private bool _Dumping;
        private bool _Capturing;
        private long _LatestPcapStartTime;
        private long _LatestPcapStopTime;
        private long _CurrentPcapTime;
        private IwPcapPacketCountsInfo _PacketCountsInfo;
        private IExtension extensionObject;

        /// <summary>
        /// The outputs are always 0. When not capturing the method returns early, and otherwise it
        /// computes seconds but never uses it. That value also divides by 10,000 rather than the
        /// 10,000,000 ticks in a second.
        /// </summary>
        public void GetKBperSec( out double eth, out double tcp, out double udp ) {
            double seconds;
            eth = tcp = udp = 0;
             
            if( !this.Capturing ) {
                return;
            }
              
            seconds = (CurrentPcapTime - LatestPcapStartTime) / 10000.0;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder( "PcapStatus:" );
            sb.Append( "\n  Dumping: " + this.Dumping );
            sb.Append( "\n  Capturing: " + this.Capturing );
            sb.Append( "\n  PcapConfigDump: " );
            // FromBinary also reads the encoded DateTimeKind, so these values must come from
            // ToBinary, not from raw Ticks, to print correctly.
            sb.Append( "\n  LatestPcapStartTime: " + DateTime.FromBinary( this.LatestPcapStartTime ) );
            sb.Append( "\n  LatestPcapStopTime: " + DateTime.FromBinary( this.LatestPcapStopTime ) );
            sb.Append( "\n  CurrentPcapTime: " + DateTime.FromBinary( this.CurrentPcapTime ) );
            // A null PacketCountsInfo adds only an empty line here.
            sb.Append( "\n" + PacketCountsInfo );
            return sb.ToString();
        }

        public IwPcapStatus() { }

        [ProtoMember( 1, IsRequired = false, Name = @"Dumping", DataFormat = DataFormat.Default )]
        [DefaultValue( false )]
        public bool Dumping {
            get { return _Dumping; }
            set { _Dumping = value; }
        }

        [ProtoMember( 2, IsRequired = false, Name = @"Capturing", DataFormat = DataFormat.Default )]
        [DefaultValue( false )]
        public bool Capturing {
            get { return _Capturing; }
            set { _Capturing = value; }
        }

        [ProtoMember( 3, IsRequired = false, Name = @"LatestPcapStartTime", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long LatestPcapStartTime {
            get { return _LatestPcapStartTime; }
            set { _LatestPcapStartTime = value; }
        }

        [ProtoMember( 4, IsRequired = false, Name = @"LatestPcapStopTime", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long LatestPcapStopTime {
            get { return _LatestPcapStopTime; }
            set { _LatestPcapStopTime = value; }
        }

        [ProtoMember( 5, IsRequired = false, Name = @"CurrentPcapTime", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long CurrentPcapTime {
            get { return _CurrentPcapTime; }
            set { _CurrentPcapTime = value; }
        }

        [ProtoMember( 6, IsRequired = false, Name = @"PacketCountsInfo", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCountsInfo PacketCountsInfo {
            get { return _PacketCountsInfo; }
            set { _PacketCountsInfo = value; }
        }

        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }

    }
}
