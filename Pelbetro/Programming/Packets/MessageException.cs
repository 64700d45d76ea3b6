/*
 * Abstract base for the packet message exceptions; internal constructors limit who can derive from
 * it.
 */
using System;

namespace Pelbetro.Programming.Packets
{
    public abstract class MessageException : ApplicationException
    {
        internal MessageException(String msg)
            : base(msg)
        {
        }
        internal MessageException(String msg, Exception inner)
            : base(msg, inner)
        {
        }
        /// <summary>
        /// Copies the inner exception's message; a null inner throws NullReferenceException.
        /// </summary>
        internal MessageException(Exception inner)
            : base(inner.Message, inner)
        {
        }
    }
}
