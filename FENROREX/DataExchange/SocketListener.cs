using System;
using System.Net.Sockets;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// The listening socket of an IwCtrlMsgManager; Dispose closes it.
    /// </summary>
    public class SocketListener : IDisposable
    {
        private Socket _socket;

        public SocketListener(Socket socket)
        {
            _socket = socket;
        }

        public void Dispose()
        {
            if (_socket != null)
            {
                _socket.Close();
                _socket = null;
            }
        }
    }
}
