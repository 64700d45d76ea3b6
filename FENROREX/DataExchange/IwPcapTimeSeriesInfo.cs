using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using ProtoBuf;

namespace FENROREX.DataExchange
{

    /// <summary>
    /// A series of counter snapshots with an interval and a point limit. Callers lock SyncRoot
    /// around reads and edits of DataPoints.
    /// </summary>
    [Serializable, ProtoContract( Name = @"IwPcapTimeSeriesInfo" )]
    public class IwPcapTimeSeriesInfo : IExtensible
    {
        private long _Interval;
        private int _PointLimit;
        private long _StartTime;
        private long _EndTime;
        private IExtension extensionObject;

        public readonly object SyncRoot = new object();
        private readonly List<IwPcapPacketCountsInfo> _DataPoints = new List<IwPcapPacketCountsInfo>();
     
        /// <summary>
        /// The list holds packet counts, while min, avg and max are kB/s rates rounded to 3
        /// decimals. With no points all three are 0. A type other than ETH, TCP or UDP returns an
        /// empty list and leaves min at double.MaxValue.
        /// </summary>
        public List<float> ComputeDataRateInfo( IwPcapPacketCountType typ, IwPcapPacketCountMode mode, out double min, out double avg, out double max ) {
            List<float> lst = new List<float>();
            min = double.MaxValue;
            avg = 0;
            max = 0;
            double total = 0;
            foreach( IwPcapPacketCountsInfo nfo in DataPoints ) {
                IwPcapPacketCounts cnt = null;
                switch( typ ) {
                    case IwPcapPacketCountType.ETH: cnt = nfo.Ethernet; break;
                    case IwPcapPacketCountType.TCP: cnt = nfo.TCP; break;
                    case IwPcapPacketCountType.UDP: cnt = nfo.UDP; break;
                    // This returns at once and skips the rounding below.
                    default: return lst;
                }
                double kbs = 0;
                switch( mode ) {
                    case IwPcapPacketCountMode.TX:
                            lst.Add( cnt.TxCount );
                            kbs = cnt.GetTxKBytesPerSec( nfo.Seconds );
                            break;
                    case IwPcapPacketCountMode.RCV:
                            lst.Add( cnt.RcvCount );
                            kbs = cnt.GetRcvKBytesPerSec( nfo.Seconds );
                            break;
                    default:
                            lst.Add( cnt.TotalCount );
                            kbs = cnt.GetKBytesPerSec( nfo.Seconds );
                            break;
                }
                if( min > kbs ) min = kbs;
                if( max < kbs ) max = kbs;
                total += kbs;
            }
            // With no data points min is still double.MaxValue, so this brings it down to 0.
            if( min > max ) min = max;
            min = Math.Round( min, 3 );
            max = Math.Round( max, 3 );
            if( DataPoints.Count > 0 ) {
                // A plain mean of the per-point rates, not weighted by each point's Seconds. For
                // example, rates of 10 and 30 give 20 even when the intervals differ in length.
                avg = total / DataPoints.Count;
            }
            avg = Math.Round( avg, 3 );
            return lst;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder( "IwPcapTimeSeriesInfo[ " );
            sb.Append( " int=" + Interval );
            sb.Append( " lim=" + PointLimit );
            sb.Append( " cnt=" + DataPoints.Count );
            sb.Append( " ]" );
            return sb.ToString();
        }

        public IwPcapTimeSeriesInfo() { }

        [ProtoMember( 1, IsRequired = false, Name = @"Interval", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long Interval {
            get { return _Interval; }
            set { _Interval = value; }
        }

        [ProtoMember( 2, IsRequired = false, Name = @"PointLimit", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0 )]
        public int PointLimit {
            get { return _PointLimit; }
            set { _PointLimit = value; }
        }

        [ProtoMember( 3, Name = @"DataPoints", DataFormat = DataFormat.Default )]
        public List<IwPcapPacketCountsInfo> DataPoints {
            get { return _DataPoints; }
        }

        [ProtoMember( 4, IsRequired = false, Name = @"StartTime", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long StartTime {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        [ProtoMember( 5, IsRequired = false, Name = @"EndTime", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long EndTime {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }

    }
}
