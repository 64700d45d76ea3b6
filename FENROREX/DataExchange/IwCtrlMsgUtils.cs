using System;
using System.Net.Sockets;
using FENROREX.Logging;
using log4net;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Sends and receives IwCtrlMsg frames on a stream socket: the 16-byte header, then the
    /// DataLength body bytes it announces.
    /// </summary>
    public static class IwCtrlMsgUtils
    {
        public static ILog InternLog = LogTools.GetLogger("Internal");

        public static void SendCtrlMsg(Socket sock, IwCtrlMsg msg)
        {
            byte[] buf = msg.ToBytes();
            int sent = 0;
            while (sent < buf.Length)
                sent += sock.Send(buf, sent, buf.Length - sent, SocketFlags.None);
        }

        /// <summary>
        /// Blocks until a whole message has arrived, within the socket's own receive timeout.
        /// </summary>
        public static IwCtrlMsg RecvCtrlMsg(Socket sock)
        {
            byte[] header = new byte[IwCtrlMsg.HEADER_SIZE];
            return OnRecvCtrlMsg(null, sock, header, 0);
        }

        /// <summary>
        /// As RecvCtrlMsg, giving up with a SocketException when no data comes for timeoutSec
        /// seconds; the socket's receive timeout is restored after.
        /// </summary>
        public static IwCtrlMsg RecvCtrlMsg(Socket sock, int timeoutSec)
        {
            int old = sock.ReceiveTimeout;
            sock.ReceiveTimeout = timeoutSec * 1000;
            try
            {
                return RecvCtrlMsg(sock);
            }
            finally
            {
                sock.ReceiveTimeout = old;
            }
        }

        /// <summary>
        /// Completes a message whose first nRead header bytes are already in buf (an asynchronous
        /// header read may come back short): reads the rest of the header and then the body.
        /// </summary>
        public static IwCtrlMsg OnRecvCtrlMsg(IAsyncResult ar, Socket sock, byte[] buf, int nRead)
        {
            int hs = IwCtrlMsg.HEADER_SIZE;
            receive(sock, buf, nRead, hs - nRead);
            int len = IwCtrlMsg.FromBytes(buf, 0, hs).DataLength;
            byte[] all = new byte[hs + len];
            Array.Copy(buf, all, hs);
            receive(sock, all, hs, len);
            return IwCtrlMsg.FromBytes(all, 0, all.Length);
        }

        private static void receive(Socket sock, byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = sock.Receive(buf, offset, count, SocketFlags.None);
                if (n == 0)
                    throw new SocketException((int)SocketError.ConnectionReset);
                offset += n;
                count -= n;
            }
        }
    }
}
