using System;
using System.ComponentModel;
using System.Text;

using ProtoBuf;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Per-protocol packet and byte tallies for one capture interval, split into transmitted and
    /// received. Byte totals are kept as long so they can grow past the int range of the values
    /// added.
    /// </summary>
    [Serializable, ProtoContract(Name = @"IwPcapPacketCounts")]
    public class IwPcapPacketCounts : IExtensible
    {
        private long _TxCount;
        private long _TxBytes;
        private long _RcvCount;
        private long _RcvBytes;
        private IExtension extensionObject;
        private string _Name = "";

        /// <summary>
        /// Sets only the name, so all counters start at zero.
        /// </summary>
        public IwPcapPacketCounts( string name ) {
            Name = name;
        }

        public long TotalCount {
            get {
                return TxCount + RcvCount;
            }
        }
          
        public long TotalBytes {
            get {
                return TxBytes + RcvBytes;
            }
        }
          
        public void AddTx( int nbytes ) {
            AddTx( 1, nbytes );
        }

        /// <summary>
        /// The counts are added without any check, so a negative cnt or nbytes lowers the totals.
        /// </summary>
        public void AddTx( int cnt, int nbytes ) {
            TxCount += cnt;
            TxBytes += nbytes;
        }

        public void AddRcv( int nbytes ) {
            AddRcv( 1, nbytes );
        }

        public void AddRcv( int cnt, int nbytes ) {
            RcvCount += cnt;
            RcvBytes += nbytes;
        }

        public void Clear() {
            this.TxCount = 0;
            this.TxBytes = 0;
            this.RcvCount = 0;
            this.RcvBytes = 0;
        }
          
        /// <summary>
        /// Rates are in kilobytes per second, where 1 kB is 1000 bytes. Zero or negative seconds
        /// give 0 rather than infinity or NaN, e.g. 250000 bytes over 2 s gives 125.0.
        /// </summary>
        public double GetTxKBytesPerSec( double seconds ) {
            if( seconds <= 0 ) { return 0; }
            return 0.001 * this.TxBytes / seconds;
        }
          
        public double GetRcvKBytesPerSec( double seconds ) {
            if( seconds <= 0 ) { return 0; }
            return 0.001 * this.RcvBytes / seconds;
        }

        public double GetKBytesPerSec( double seconds ) {
            if( seconds <= 0 ) { return 0; }
            return 0.001 * (this.TxBytes + this.RcvBytes) / seconds;
        }

        public IwPcapDatum GetPcapDatum( double seconds ) {
            return GetPcapDatum( null, seconds );
        }

        /// <summary>
        /// A null name falls back to this instance's Name. All three rates are rounded to 3
        /// decimals, so very small rates can show as 0.
        /// </summary>
        public IwPcapDatum GetPcapDatum( string name, double seconds ) {
            IwPcapDatum d = new IwPcapDatum();
            d.Name = name != null ? name : this.Name;
            d.Rate = Math.Round( GetKBytesPerSec( seconds ), 3 );
            d.TxRate = Math.Round( GetTxKBytesPerSec( seconds ), 3 );
            d.RcvRate = Math.Round( GetRcvKBytesPerSec( seconds ), 3 );
            d.Count = this.TotalCount;
            d.TxCount = this.TxCount;
            d.RcvCount = this.RcvCount;
            return d;
        }

        /// <summary>
        /// ticks are 100 ns units, so 10,000,000 ticks make one second. oth is always 0 here, and
        /// every output stays 0 when ticks is zero or less.
        /// </summary>
        public void ComputeKBytesPerSec( long ticks, out double tx, out double rcv, out double oth, out double tot ) {
            tx = rcv = oth = tot = 0;
            if( ticks > 0 ) {
                double seconds = ticks / 10000000.00;
                tx = 0.001 * this.TxBytes / seconds;
                rcv = 0.001 * this.RcvBytes / seconds;
                tot = 0.001 * (this.TxBytes + this.RcvBytes) / seconds;
            }
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder( "PcapPktCounts[" );
            sb.Append( " typ=" + Name );
            sb.Append( " tx=" + TxCount );
            sb.Append( " rcv=" + RcvCount );
            sb.Append( " ]" );
            return sb.ToString();
        }

        public string ToKBytesPerSec( double secs ) {
            StringBuilder sb = new StringBuilder( "PcapPktCounts:kB/s[" );
            sb.Append( " typ=" + Name );
            sb.Append( " tx=" + GetTxKBytesPerSec( secs ).ToString("N2") );
            sb.Append( " rcv=" + GetRcvKBytesPerSec( secs ).ToString("N2") );
            sb.Append( " tot=" + GetKBytesPerSec( secs ).ToString("N2") );
            sb.Append( " ]" );
            return sb.ToString();
        }

        public IwPcapPacketCounts() { }

        /// <summary>
        /// Protobuf field numbers 1 to 5 are the wire contract and must not be renumbered. The
        /// DefaultValue attributes mean that zero and empty values are not written.
        /// </summary>
        [ProtoMember( 1, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default )]
        [DefaultValue( "" )]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        [ProtoMember( 2, IsRequired = false, Name = @"TxCount", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long TxCount {
            get { return _TxCount; }
            set { _TxCount = value; }
        }

        [ProtoMember( 3, IsRequired = false, Name = @"TxBytes", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long TxBytes {
            get { return _TxBytes; }
            set { _TxBytes = value; }
        }

        [ProtoMember( 4, IsRequired = false, Name = @"RcvCount", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long RcvCount {
            get { return _RcvCount; }
            set { _RcvCount = value; }
        }

        [ProtoMember( 5, IsRequired = false, Name = @"RcvBytes", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long RcvBytes {
            get { return _RcvBytes; }
            set { _RcvBytes = value; }
        }

        /// <summary>
        /// Holds fields from the wire that this contract does not know, so they survive a round
        /// trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }

    }

}
