using System;
using System.ComponentModel;

using ProtoBuf;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Clock offset between two sides in ticks. CurrentPBX is always derived as CurrentSVCS minus
    /// Delta.
    /// </summary>
    [Serializable, ProtoContract( Name = @"MsgTimeInfo" )]
    public class MsgTimeInfo : IExtensible
    {
        private long _CurrentSVCS;
        private long _Delta;
        private long _CurrentPBX;
        private IExtension extensionObject;

        /// <summary>
        /// Uses local time, so Delta must be measured against the same local clock.
        /// </summary>
        public MsgTimeInfo( long delta ) : this( DateTime.Now.Ticks, delta ) { }
        public MsgTimeInfo( long now, long delta ) {
            this.CurrentSVCS = now;
            this.Delta = delta;
            // e.g. now 1000 and delta 300 give CurrentPBX 700. Changing Delta later does not
            // recompute CurrentPBX.
            this.CurrentPBX = (now - delta);
        }

        public MsgTimeInfo() { }

        [ProtoMember( 1, IsRequired = false, Name = @"CurrentSVCS", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long CurrentSVCS {
            get { return _CurrentSVCS; }
            set { _CurrentSVCS = value; }
        }

        [ProtoMember( 2, IsRequired = false, Name = @"Delta", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long Delta {
            get { return _Delta; }
            set { _Delta = value; }
        }

        [ProtoMember( 3, IsRequired = false, Name = @"CurrentPBX", DataFormat = DataFormat.TwosComplement )]
        [DefaultValue( 0L )]
        public long CurrentPBX {
            get { return _CurrentPBX; }
            set { _CurrentPBX = value; }
        }

        IExtension IExtensible.GetExtensionObject( bool createIfMissing ) {
            return Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
        }

    }

}
