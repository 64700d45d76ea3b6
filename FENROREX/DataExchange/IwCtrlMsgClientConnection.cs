/*
 * Wraps one accepted socket: it keeps reading framed messages asynchronously, hands each to a
 * message callback, sends messages, and reports loss of the connection through an optional
 * callback. The constructor starts the first receive of a header-sized block. onReceivedMessage
 * starts the next receive after each message, so reading goes on until a zero-byte read or an
 * exception. All socket access goes through _socket under its Lock, and both closing paths set the
 * reference to null. CloseSocketAndTriggerCallback also runs the lost-connection callback and
 * clears Connected, while Dispose does neither. Activity timestamps set on send and receive feed
 * the manager's inactivity sweep.
 */
using System;
using FENROREX.Primitives;
using System.Net;
using System.Net.Sockets;
using System.Text;
using log4net;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Class IwCtrlMsgClientConnection
    /// encapsulates client connection details, socket, read buffer state, connect date, etc.
    /// </summary>
    public class IwCtrlMsgClientConnection : IDisposable
    {
        #region Delegates for Callbacks

        /// <summary>
        /// Called from onReceivedMessage once per received message, while the socket lock is held.
        /// </summary>
        public delegate void IwCtrlMsgCallback(IwCtrlMsgClientConnection cc, IwCtrlMsg msg);
        /// <summary>
        /// Called by CloseSocketAndTriggerCallback before Connected is cleared, so the handler
        /// still sees Connected as true.
        /// </summary>
        public delegate void IwCtrlConnectionLostCallback(IwCtrlMsgClientConnection cc);

        #endregion

        #region Member Variables

        /// <summary>
        /// Holds the socket together with the lock that guards every access to it. A null Ref means
        /// the connection has been closed or disposed.
        /// </summary>
        private SyncWrapper<Socket> _socket = new SyncWrapper<Socket>(null);
        private String _endPoint = String.Empty;
        private bool _connected = false;
        private DateTime _connectTime = DateTime.MinValue;
        /// <summary>
        /// Set at construction and refreshed on each successful send and each received message.
        /// IwCtrlMsgManager.CheckConnections measures inactivity from it.
        /// </summary>
        private DateTime _activityTime = DateTime.Now;
        private bool _authenticated = false;
        private bool _localhost = false;
        private int _extension = 0;
        private int _inactivityTimeout = 0;

        /// <summary>
        /// One receive buffer reused for every read. Each BeginReceive here requests only the first
        /// HEADER_SIZE bytes, and the buffer is then passed to IwCtrlMsgUtils.OnRecvCtrlMsg.
        /// </summary>
        private byte[] _buffer = new byte[16384];
        private readonly IwCtrlMsgCallback _messageCallback;
        private readonly IwCtrlConnectionLostCallback _connectionLostCallback;

        private ILog log = IwCtrlMsgUtils.InternLog;

        #endregion

        #region Constructors

        public IwCtrlMsgClientConnection(Socket sock, IwCtrlMsgCallback cb) : this(sock, cb, null, false) { }

        public IwCtrlMsgClientConnection(Socket sock, IwCtrlMsgCallback cb, IwCtrlConnectionLostCallback connLostCB) : this(sock, cb, connLostCB, false) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public IwCtrlMsgClientConnection(Socket sock, IwCtrlMsgCallback cb, IwCtrlConnectionLostCallback connLostCB, bool test)
        {
            _socket.Ref = sock;
            // A null sock throws here, with the socket reference already set to null.
            _endPoint = sock.RemoteEndPoint.ToString();
            _messageCallback = cb;
            _connectionLostCallback = connLostCB;
            // The first receive is armed here, before Connected, ConnectTime and the localhost
            // flag below are set.
            _socket.Ref.BeginReceive(_buffer, 0, IwCtrlMsg.HEADER_SIZE, SocketFlags.None,
                new AsyncCallback(onReceivedMessage), null);
            // With test true, the constructor throws ArgumentException at this point, after the
            // receive has already started.
            if (test)
                throw new ArgumentException("IwCtrlMsgClientConnection.Ctor");
            _connected = true;
            _connectTime = DateTime.Now;
            // Local clients are detected by the endpoint text prefix, and
            // IsAuthenticatedOrLocalhost then treats them like authenticated ones.
            _localhost = _endPoint.StartsWith("127.0.0.1") || _endPoint.StartsWith("localhost");
        }

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            // Closes the socket under its lock but runs no lost-connection callback and does not
            // clear Connected. Connected stays true while HasConnectedSocket turns false, and
            // CheckConnections treats that as disconnected.
            lock (_socket.Lock)
            {
                if (_socket.Ref != null)
                {
                    try
                    {
                        // Errors from Shutdown or Close are swallowed, and finally clears the
                        // reference in every case, so a second call finds null and does nothing.
                        _socket.Ref.Shutdown(SocketShutdown.Both);
                        _socket.Ref.Close();
                    }
                    catch { }
                    finally
                    {
                        _socket.Ref = null;
                    }
                }
            }
        }

        #endregion

        #region Properties

        public String EndPoint
        {
            get { return _endPoint; }
        }

        public bool Connected
        {
            get { return _connected; }
        }
        public bool HasSocket
        {
            // Read under the socket lock. HasConnectedSocket also needs the Socket itself to
            // report Connected.
            get { lock (_socket.Lock) { return (_socket.Ref != null); } }
        }

        public bool HasConnectedSocket
        {
            get { lock (_socket.Lock) { return (_socket.Ref != null && _socket.Ref.Connected); } }
        }

        public DateTime ConnectTime
        {
            get { return _connectTime; }
        }

        public DateTime ActivityTime
        {
            get { return _activityTime; }
        }

        /// <summary>
        /// used by server only for those requiring authentication,
        /// indicates client has successfully authenticated with certificate
        /// </summary>
        public bool Authenticated
        {
            get { return _authenticated; }
            set { _authenticated = value; }
        }

        public bool IsLocalhost
        {
            get { return _localhost; }
        }

        public bool IsAuthenticatedOrLocalhost
        {
            get { return _authenticated || _localhost; }
        }

        /// <summary>
        /// Used by sub-classes to store client extensions, etc.
        /// </summary>
        public int Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        /// <summary>
        /// Timeout in seconds of NO activity before connection and thread are killed, zero for never
        /// </summary>
        public int InactivityTimeout
        {
            // CheckConnections uses a nonzero value in place of the manager's default, so zero
            // here means the manager's timeout applies.
            get { return _inactivityTimeout; }
            set { _inactivityTimeout = value; }
        }

        #endregion

        public void SetLog(ILog lg)
        {
            log = lg;
        }

        /// <summary>
        /// Return client endpoint information
        /// </summary>
        public EndPoint GetRemoteEndPoint()
        {
            // Returns null once the socket has been closed or disposed.
            lock (_socket.Lock)
            {
                if (_socket.Ref != null)
                    return _socket.Ref.RemoteEndPoint;
            }
            return null;
        }

        public void CloseSocketAndTriggerCallback()
        {
            // The socket is released under the lock, but the callback and flag updates run after
            // the lock is released. The callback runs on every call, even when the socket was
            // already null, so a handler can be invoked more than once for the same connection.
            lock (_socket.Lock)
            {
                if (_socket.Ref != null)
                {
                    try
                    {
                        _socket.Ref.Shutdown(SocketShutdown.Both);
                        _socket.Ref.Close();
                    }
                    catch { }
                    finally
                    {
                        _socket.Ref = null;
                    }
                }
            }
            if (_connectionLostCallback != null)
            {
                _connectionLostCallback(this);
            }
            _connected = false;
            _connectTime = DateTime.MinValue;
        }

        public void SendMessage(IwCtrlMsg msg)
        {
            try
            {
                // Holding the socket lock keeps writes from different threads apart from each
                // other and from receive handling, which holds the same lock.
                lock (_socket.Lock)
                {
                    if (_socket.Ref != null)
                    {
                        IwCtrlMsgUtils.SendCtrlMsg(_socket.Ref, msg);
                        _activityTime = DateTime.Now;
                    }
                }
            }
            catch (SocketException exc)
            {
                // A SocketException closes the connection, and it is logged only when there is no
                // lost-connection callback to report it.
                if (_connectionLostCallback == null)
                    log.Error("SocketException", exc);
                CloseSocketAndTriggerCallback();
            }
            catch (Exception exc)
            {
                // Other exceptions are logged, and the socket stays open.
                log.Error("Exception", exc);
            }
        }

        /// <summary>
        /// For easier debug logging
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("Client[");
            if (_extension > 0)
                sb.Append(" ext=").Append(_extension);
            lock (_socket.Lock)
            {
                if (_socket.Ref != null)
                {
                    // The port is stripped by cutting at the first colon; for example, "host:5000"
                    // gives "host".
                    String ip = _socket.Ref.RemoteEndPoint.ToString();
                    if (ip.Contains(":")) ip = ip.Substring(0, ip.IndexOf(':'));
                    sb.Append(" ip=").Append(ip);
                }
            }
            if (_connectTime > DateTime.MinValue)
            {
                // ConnectTime is MinValue before the constructor sets it and after a close, so it
                // is left out then.
                sb.Append(" ct=").Append(_connectTime.ToString("MM/dd/yy HH:mm:ss"));
            }
            if (_authenticated)
            {
                sb.Append(" auth");
            }

            sb.Append(" ]");
            return sb.ToString();
        }

        /// <summary>
        /// Callback for socket signaling message reception possible
        /// </summary>
        private void onReceivedMessage(IAsyncResult ar)
        {
            if (log.IsDebugEnabled) log.Debug("--> onReceivedMessage()");
            bool stopMessageProcessing = false;
            try
            {
                lock (_socket.Lock)
                {
                    if (_socket.Ref != null)
                    {
                        // Sets a 20,000 ms timeout for synchronous receives on this socket each
                        // time a read completes.
                        _socket.Ref.ReceiveTimeout = 20000;
                        // EndReceive returns how many header bytes arrived, which can be fewer
                        // than HEADER_SIZE. Zero means the remote side closed the connection, and
                        // that ends reading below.
                        int i = _socket.Ref.EndReceive(ar);
                        if (i > 0)
                        {
                            // The buffer and the byte count go to IwCtrlMsgUtils.OnRecvCtrlMsg,
                            // whose result is the message handed to the callback.
                            IwCtrlMsg msg = IwCtrlMsgUtils.OnRecvCtrlMsg(ar, _socket.Ref, _buffer, i);
                            _activityTime = DateTime.Now;
                            if (_messageCallback != null)
                                _messageCallback(this, msg);
                            // The next read is armed only after the callback returns, so one
                            // receive is outstanding at a time. An exception before this point
                            // leaves no read pending.
                            _socket.Ref.BeginReceive(_buffer, 0, IwCtrlMsg.HEADER_SIZE, SocketFlags.None,
                                new AsyncCallback(onReceivedMessage), null);
                        }
                        else stopMessageProcessing = true;
                    }
                }
                // The close runs outside the lock block, so the lost-connection callback does not
                // run with the socket lock held.
                if (stopMessageProcessing)
                    CloseSocketAndTriggerCallback();
            }
            catch (ObjectDisposedException exc)
            {
                if (log.IsDebugEnabled)
                    log.Debug("Socket already disposed? exc= " + exc);
                CloseSocketAndTriggerCallback();
            }
            catch (SocketException exc)
            {
                // Logged only when there is no lost-connection callback, as in SendMessage.
                if (_connectionLostCallback == null)
                    log.Error("SocketException", exc);
                CloseSocketAndTriggerCallback();
            }
            catch (Exception exc)
            {
                // Other exceptions are logged and the connection is closed, since the read is not
                // re-armed.
                log.Error("Exception", exc);
                CloseSocketAndTriggerCallback();
            }
        }
    }
}
