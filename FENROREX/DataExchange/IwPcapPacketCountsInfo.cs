using System;
using System.ComponentModel;
using System.Text;

using ProtoBuf;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// One snapshot of counters for all tracked protocols, with a sequence number and the length in
    /// seconds that every rate is divided by.
    /// </summary>
    [Serializable, ProtoContract( Name = @"IwPcapPacketCountsInfo" )]
    public class IwPcapPacketCountsInfo : IExtensible
    {
        private long _SeqNo;
        private double _Seconds;
        private IwPcapPacketCounts _Ethernet;
        private IwPcapPacketCounts _TCP;
        private IwPcapPacketCounts _UDP;
        private IwPcapPacketCounts _RTP_g711;
        private IwPcapPacketCounts _RTPEvent_dtmf;
        private IwPcapPacketCounts _RTCP;
        private IwPcapPacketCounts _RTP_g729;
        private IExtension extensionObject;

        /// <summary>
        /// Only this constructor creates the protocol counters. The parameterless one leaves them
        /// null until deserialization, so Clear, ToString and the Eth properties would throw on
        /// such an instance.
        /// </summary>
        public IwPcapPacketCountsInfo( long seqno, double seconds ) {
            SeqNo = seqno;
            Seconds = seconds;
            Ethernet = new IwPcapPacketCounts("ETH");
            TCP = new IwPcapPacketCounts("TCP");
            UDP = new IwPcapPacketCounts("UDP");
            RTP_g711 = new IwPcapPacketCounts("RTP_g711");
            RTPEvent_dtmf = new IwPcapPacketCounts("RTPEvent_dtmf");
            RTCP = new IwPcapPacketCounts("RTCP");
            RTP_g729 = new IwPcapPacketCounts("RTP_g729");
        }

        /// <summary>
        /// Resets the counts but keeps SeqNo and Seconds.
        /// </summary>
        public void Clear() {
            Ethernet.Clear();
            TCP.Clear();
            UDP.Clear();
            RTP_g711.Clear();
            RTPEvent_dtmf.Clear();
            RTCP.Clear();
            RTP_g729.Clear();
        }

        /// <summary>
        /// Converts 100 ns ticks to seconds, e.g. 50,000,000 ticks become 5.0.
        /// </summary>
        public void SetDuration( long ticks ) {
            this.Seconds = ticks / 10000000.0;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder( "PcapPktInfo[ seqno=" + SeqNo );
            sb.Append( "\n  " + Ethernet );
            sb.Append( "\n  " + TCP );
            sb.Append( "\n  " + UDP );
            sb.Append( "\n  " + RTP_g711 );
            sb.Append( "\n  " + RTPEvent_dtmf );
            sb.Append( "\n  " + RTCP );
            sb.Append( "\n  " + RTP_g729 );
            sb.Append( " ]" );
            return sb.ToString();
        }

        public string ToKBytesPerSecond() {
            StringBuilder sb = new StringBuilder( "PcapPktInfo[ seqno=" + SeqNo );
            sb.Append( "\n  " + Ethernet.ToKBytesPerSec( this.Seconds ) );
            sb.Append( "\n  " + TCP.ToKBytesPerSec( this.Seconds ) );
            sb.Append( "\n  " + UDP.ToKBytesPerSec( this.Seconds ) );
            sb.Append( "\n  " + RTP_g711.ToKBytesPerSec( this.Seconds ) );
            sb.Append( "\n  " + RTPEvent_dtmf.ToKBytesPerSec( this.Seconds ) );
            sb.Append( "\n  " + RTCP.ToKBytesPerSec( this.Seconds ) );
            sb.Append( "\n  " + RTP_g729.ToKBytesPerSec( this.Seconds ) );
            sb.Append( " ]" );
            return sb.ToString();
        }
          
        /// <summary>
        /// Shortcuts into the Ethernet counter. Each rate uses this snapshot's Seconds, so a
        /// Seconds of 0 gives a rate of 0.
        /// </summary>
        public long EthTxCount {
            get {
                return Ethernet.TxCount;
            }
        }
         
        public long EthRcvCount {
            get {
                return Ethernet.RcvCount;
            }
        }
          
        public long EthCount {
            get {
                return Ethernet.TotalCount;
            }
        }
          
        public double EthTxRate {
            get {
                return Ethernet.GetTxKBytesPerSec( this.Seconds );
            }
        }
          
        public double EthRcvRate {
            get {
                return Ethernet.GetRcvKBytesPerSec( this.Seconds );
            }
        }
          
        public double EthRate {
            get {
                return Ethernet.GetKBytesPerSec( this.Seconds );
            }
        }

        public IwPcapPacketCountsInfo() { }

        [ProtoMember( 1, IsRequired = false, Name = @"SeqNo", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long SeqNo {
            get { return _SeqNo; }
            set { _SeqNo = value; }
        }

        /// <summary>
        /// Fixed-size double on the wire. Field numbers 1 to 9 are the contract.
        /// </summary>
        [ProtoMember( 2, IsRequired = false, Name = @"Seconds", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0d )]
        public double Seconds {
            get { return _Seconds; }
            set { _Seconds = value; }
        }

        [ProtoMember( 3, IsRequired = false, Name = @"Ethernet", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCounts Ethernet {
            get { return _Ethernet; }
            set { _Ethernet = value; }
        }

        [ProtoMember( 4, IsRequired = false, Name = @"TCP", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCounts TCP {
            get { return _TCP; }
            set { _TCP = value; }
        }

        [ProtoMember( 5, IsRequired = false, Name = @"UDP", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCounts UDP {
            get { return _UDP; }
            set { _UDP = value; }
        }

        [ProtoMember( 6, IsRequired = false, Name = @"RTP_g711", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCounts RTP_g711 {
            get { return _RTP_g711; }
            set { _RTP_g711 = value; }
        }

        [ProtoMember( 7, IsRequired = false, Name = @"RTPEvent_dtmf", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCounts RTPEvent_dtmf {
            get { return _RTPEvent_dtmf; }
            set { _RTPEvent_dtmf = value; }
        }

        [ProtoMember( 8, IsRequired = false, Name = @"RTCP", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCounts RTCP {
            get { return _RTCP; }
            set { _RTCP = value; }
        }

        [ProtoMember( 9, IsRequired = false, Name = @"RTP_g729", DataFormat = DataFormat.Default )]
        [DefaultValue( null )]
        public IwPcapPacketCounts RTP_g729 {
            get { return _RTP_g729; }
            set { _RTP_g729 = value; }
        }

        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }
          
    }

}
