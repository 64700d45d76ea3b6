/*
 * Wraps message-layer failures in one abstract family of connection exceptions, so callers catch a
 * single type instead of each message exception; translateException picks the concrete subclass
 * from the runtime type of its argument.
 */
using System;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
    public abstract class ConnectionException : ApplicationException
    {
        internal ConnectionException(string msg) : base(msg) { }
        internal ConnectionException(string msg, Exception inner) : base(msg, inner) { }
        /// <summary>
        /// Copies the inner exception's message as this exception's own message.
        /// </summary>
        internal ConnectionException(Exception inner) : base(inner.Message, inner) { }

        /// <summary>
        /// Translates message exceptions into communications exceptions
        /// </summary>
        protected internal static ConnectionException translateException(MessageException r)
        {
            // Stays null when r is null, so a null input gives a null result.
            ConnectionException ex =null;

            // The first matching type test wins; any other non-null exception becomes
            // UnexpectedConnectionException.
            if (r is ChannelLostException)
                ex = new ConnectionLostException(r);
            else if (r is ChannelTimeoutException)
                ex = new TransactionTimeoutException(r);
            else if (r is MessageAbortedException)
                ex = new TransactionAbortedException(r);
            else if (r is MessageGarbledException)
                ex = new TransactionGarbledException(r);
            else if (r is NakException)
                ex = new TransactionRejectedException(r);
            else if (r is FtpUploadException)
                ex = new FtpFailedException(r);
            else if (r != null) ex = new UnexpectedConnectionException(r);
            return ex;
        }
    }
}
