/*
 * Keeps the list of client connections behind one lock and offers adding, removing, counting and
 * snapshotting them. CheckConnections removes connections that report disconnected or have passed
 * their inactivity timeout, and records a status line for each one kept. It closes the removed
 * ones after releasing the list lock, so their lost-connection callbacks run without it.
 * Extensions are integer tags on connections, and RegisterExtension clears a tag from every listed
 * connection before giving it to the new one. Dispose tears down both listeners and then every
 * listed connection, and later calls return at once.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using FENROREX.Logging;
using FENROREX.Services;
using log4net;

namespace FENROREX.DataExchange
{
    /// <summary>
    /// Class IwCtrlMsgManager
    /// standard services for threaded IwCtrlMsg socket listener, connection handler, etc.
    /// and everything else needed to deal with IwCtrlMsgs
    /// </summary>
    public class IwCtrlMsgManager : IDisposable
    {
        #region Member Variables

        private static ILog internLog = LogTools.GetLogger("Internal");

        /// <summary>
        /// Set at the start of Dispose; once it is true, further Dispose calls do nothing.
        /// </summary>
        private volatile bool _disposing = false;
        /// <summary>
        /// The list and its lock share one wrapper, and every read or change of the list below
        /// takes its Lock. The wrapper also stores the limit passed to the constructor.
        /// </summary>
        private ClientListWrapper<List<IwCtrlMsgClientConnection>> _clientList = new ClientListWrapper<List<IwCtrlMsgClientConnection>>(null);
        private SocketService _listener = null;
        private SocketListener _socketListener = null;
        private int _inactivityTimeout = 0;
        private IwCtrlMsgAuthType _authType;
        /// <summary>
        /// Replaced by each CheckConnections call rather than changed in place, so a caller holding
        /// an earlier array keeps a steady snapshot. It is empty until the first check.
        /// </summary>
        private String[] _clientStatus = new String[0];

        private ILog log = internLog;

        #endregion

        #region Constructors

        /// <summary>
        /// Manages the collection of client connections and has associated methods.
        /// </summary>
        public IwCtrlMsgManager(int limit)
        {
            // The limit is stored on the wrapper and read back through ClientConnectionsLimit.
            _clientList.Ref = new List<IwCtrlMsgClientConnection>();
            _clientList.Limit = limit;
        }

        #endregion

        #region IDIsposable implementation

        public void Dispose()
        {
            if (!_disposing)
            {
                _disposing = true;

                // Each listener is disposed and then its reference is cleared, before any
                // connection is touched.
                if (_listener != null)
                {
                    _listener.Dispose();
                    _listener = null;
                }

                if (_socketListener != null)
                {
                    _socketListener.Dispose();
                    _socketListener = null;
                }

                IwCtrlMsgClientConnection[] array = new IwCtrlMsgClientConnection[0];
                // The list is copied under the lock and the connections are disposed outside it,
                // so socket shutdown does not run while other threads wait on the list lock.
                lock (_clientList.Lock)
                {
                    array = _clientList.Ref.ToArray();
                }

                for (int i = 0; i < array.Length; i++)
                {
                    try
                    {
                        // Client Dispose closes the socket without firing the lost-connection
                        // callback. Any exception it throws is ignored, so one failing client does
                        // not stop the rest.
                        if (array[i] != null)
                            array[i].Dispose();
                    }
                    catch (ObjectDisposedException) { /* ignore */ }
                    catch { /* ignore */ }
                }

                lock (_clientList.Lock)
                {
                    // The list is emptied only after every connection in the snapshot has been
                    // disposed.
                    _clientList.Ref.Clear();
                }
            }
        }

        #endregion

        #region Properties

        public SocketService Listener
        {
            get { return _listener; }
            set { _listener = value; }
        }

        public SocketListener SocketListener
        {
            get { return _socketListener; }
            set { _socketListener = value; }
        }

        public int ClientConnectionsLimit
        {
            get
            {
                lock (_clientList.Lock)
                {
                    return _clientList.Limit;
                }
            }
        }

        /// <summary>
        /// default for clients that don't set it, timeout in seconds of NO activity
        /// before connection and thread are killed, zero for never
        /// </summary>
        public int InactivityTimeout
        {
            get { return _inactivityTimeout; }
            set { _inactivityTimeout = value; }
        }

        public String[] ClientStatus
        {
            get { return _clientStatus; }
        }

        public IwCtrlMsgAuthType AuthType
        {
            get { return _authType; }
            set { _authType = value; }
        }

        #endregion

        public void SetLog(ILog lg)
        {
            log = lg;
        }

        /// <summary>
        /// Add a created connection to the collection
        /// </summary>
        public void AddClientConnection(IwCtrlMsgClientConnection cc)
        {
            if (cc == null)
                throw new ArgumentException("IwCtrlMsgClientConnection cannot be null");

            lock (_clientList.Lock)
            {
                // Duplicates are not checked, so the same connection can be listed twice.
                _clientList.Ref.Add(cc);
            }
        }

        /// <summary>
        /// Remove a connection from the collection, returns true if found.
        /// </summary>
        public Boolean RemoveClientConnection(IwCtrlMsgClientConnection cc)
        {
            if (cc == null)
                throw new ArgumentException("IwCtrlMsgClientConnection cannot be null");
            bool bResult = false;
            lock (_clientList.Lock)
            {
                // Contains and Remove run under one lock. Remove deletes only the first
                // occurrence, and matching is by reference because the connection class does not
                // override Equals.
                if (_clientList.Ref.Contains(cc))
                {
                    _clientList.Ref.Remove(cc);
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Returns number of connected clients, waits for lock
        /// </summary>
        public Int32 GetClientConnectionCount()
        {
            int irv = -1;
            lock (_clientList.Lock)
            {
                irv = _clientList.Ref.Count;
            }
            return irv;
        }

        /// <summary>
        /// Returns an array of connected client objects
        /// </summary>
        public IwCtrlMsgClientConnection[] GetClientConnections()
        {
            IwCtrlMsgClientConnection[] ary;
            lock (_clientList.Lock)
            {
                // The array is a snapshot: later adds and removes do not change it, but the
                // connection objects in it are shared with the list.
                ary = _clientList.Ref.ToArray();
            }
            return ary;
        }

        public void CheckConnections()
        {
            // Runs the sweep with inactivity checking turned on.
            CheckConnections(true);
        }

        public void CheckConnections(bool checkInactivity)
        {
            List<IwCtrlMsgClientConnection> removeList;
            CheckConnections(checkInactivity, out removeList);
        }

        /// <summary>
        /// Walk connection list and take care of disconnected and inactive connections.
        /// The returned removeList holds the connections that were removed and closed.
        /// </summary>
        public void CheckConnections(bool checkInactivity, out List<IwCtrlMsgClientConnection> removeList)
        {
            removeList = new List<IwCtrlMsgClientConnection>();
            List<String> statList = new List<string>();

            lock (_clientList.Lock)
            {
                foreach (IwCtrlMsgClientConnection cc in _clientList.Ref)
                {
                    // Seconds since the last send or received message, truncated toward zero. With
                    // a 30 s timeout, 31.8 s becomes 31 and the connection is removed, while 30.9
                    // s becomes 30 and it is kept.
                    TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - cc.ActivityTime.Ticks);
                    int lastActivity = (int)ts.TotalSeconds;
                    // A client's own nonzero timeout overrides the manager default. If both are
                    // zero, the client never times out.
                    int timeout = _inactivityTimeout;
                    if (cc.InactivityTimeout != 0)
                        timeout = cc.InactivityTimeout;
                    // Disconnection is checked first and applies even when checkInactivity is
                    // false. Connected false covers closes through CloseSocketAndTriggerCallback,
                    // and the socket test covers Dispose or a dropped socket.
                    if (!cc.Connected || !cc.HasConnectedSocket)
                    {
                        log.Info("no longer connected: " + cc);
                        removeList.Add(cc);
                    }
                    else if (checkInactivity && timeout > 0 && lastActivity > timeout)
                    {
                        log.Info("inactivity timeout: " + cc);
                        removeList.Add(cc);
                    }
                    else
                    {
                        statList.Add(cc.ToString());
                    }
                }
                // Removal waits until the foreach ends, because changing a List while enumerating
                // it throws InvalidOperationException.
                IwCtrlMsgClientConnection[] connRemove = removeList.ToArray();
                for (int i = 0; i < connRemove.Length; i++)
                {
                    _clientList.Ref.Remove(connRemove[i]);
                }
                // Status lines cover only the connections kept in this pass.
                _clientStatus = statList.ToArray();
            }

            // Closing runs after the list lock is released, so socket shutdown and lost-connection
            // callbacks happen without holding it.
            IwCtrlMsgClientConnection[] cc1 = removeList.ToArray();
            for (int i = 0; i < cc1.Length; i++)
            {
                cc1[i].CloseSocketAndTriggerCallback();
            }
            if (log.IsDebugEnabled && cc1.Length > 0)
                log.Debug(String.Format("Removed {0} clients", cc1.Length));
        }

        public void RegisterExtension(IwCtrlMsgClientConnection cc, int ext)
        {
            lock (_clientList.Lock)
            {
                // Clears ext from every other holder first, so after this call cc is the only
                // listed connection with it; cc itself need not be in the list. Registering 0
                // resets every listed connection to 0.
                foreach (IwCtrlMsgClientConnection cci in _clientList.Ref)
                {
                    if (cci.Extension == ext)
                        cci.Extension = 0;
                }
                cc.Extension = ext;
            }
        }

        public IwCtrlMsgClientConnection FindExtension(int ext)
        {
            IwCtrlMsgClientConnection cc = null;

            lock (_clientList.Lock)
            {
                foreach (IwCtrlMsgClientConnection cci in _clientList.Ref)
                {
                    // Returns the first listed match, or null if none. FindExtension(0) returns
                    // the first connection with no extension, since 0 is the default.
                    if (cci.Extension == ext)
                    {
                        cc = cci;
                        break;
                    }
                }
            }
            return cc;
        }
    }
}
