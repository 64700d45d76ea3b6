/*
 * Concrete message exception signalling a lost channel, built from text and optionally an inner
 * cause.
 */
using System;

namespace Pelbetro.Programming.Packets
{
    public class ChannelLostException : MessageException
    {
        public ChannelLostException(String msg)
            : base(msg)
        {
        }
        public ChannelLostException(String msg, Exception inner)
            : base(msg, inner)
        {
        }
    }
}
