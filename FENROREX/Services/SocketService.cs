using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FENROREX.Primitives;

namespace FENROREX.Services
{
	/// <summary>
	/// Service that supports accepting connection from remote clients.
	/// </summary>
	/// <remarks>
	/// To properly shut down this socket service, caller must invoke Dispose() prior to de-initializing the
	/// process, otherwise the call on AcceptCallback might invoke methods in an unloaded/disposed object.
	/// </remarks>
	public class SocketService : IDisposable
	{
		private static readonly System.Diagnostics.TraceSwitch _tracing
			= new System.Diagnostics.TraceSwitch(typeof(SocketService).FullName, "");

		/// <summary>
		/// When a socket has accepted a client connection, this delegate is called.
		/// </summary>
		/// <param name="sender">Reference to this socket service</param>
		/// <param name="socket">Accepted connection socket</param>
		public delegate void AcceptCallback(SocketService sender, Socket socket);

		private readonly AcceptCallback _clientAcceptCallback;
		private int _port;
		/// <summary>The socket that listens for incoming connections</summary>
		/// <remarks>Retrieves the listener socket.  It will be invalidated in Dispose().</remarks>
		public Socket ListenerSocket
		{
			get
			{
				// Returns null once Dispose has run.
				lock (_listener.Lock)
				{
					return _listener.Ref;
				}
			}
		}
		/// <summary>The port this socket has been bound to for listening</summary>
		public int ListenerPort
		{
			get { return _port; }
		}
		private SyncWrapper<Socket> _listener = new SyncWrapper<Socket>(null);

		/// <summary>
		/// Initializes a socket listener for IP v4 in the server role bound to the given fixed port.
		/// </summary>
		/// <param name="listenerPort">port of listener in server role, bound on any local address</param>
		/// <param name="backlog">max length of pending connections queue</param>
		/// <param name="callback">called when connections has been accepted</param>
		public SocketService(int listenerPort, int backlog, AcceptCallback callback)
		{
			if (_tracing.TraceVerbose)
				Trace.WriteLine("ServiceTools.SocketService..ctor", typeof(SocketService).Name);

			if (listenerPort <= 0 || UInt16.MaxValue < listenerPort)
				throw new ArgumentOutOfRangeException("listenerPort", listenerPort, "Expect port in range [0,ffff], value=" + listenerPort);
			if (callback == null)
				throw new ArgumentNullException("callback");

			_port = listenerPort;
			_listener.Ref = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

			_listener.Ref.Bind(new IPEndPoint(IPAddress.Any, _port));
			_clientAcceptCallback = callback;

			if (_tracing.TraceVerbose)
				Trace.WriteLine("ServiceTools.SocketService..ctor listening", typeof(SocketService).Name);
			// Set the port in the listening state
			// Limit to at least 50
			_listener.Ref.Listen(Math.Max(backlog, 50));
			// onAccept may run on a pool thread at once, so the callback must already be assigned.
			_listener.Ref.BeginAccept(onAccept, this);
		}

		private void onAccept(IAsyncResult ar)
		{
			try
			{
				Socket client;
				lock (_listener.Lock)
				{
					// Dispose closes the socket, which completes the pending accept. The null
					// check makes that late callback return instead of calling EndAccept on a
					// closed socket.
					if (_listener.Ref == null) return;
					client = _listener.Ref.EndAccept(ar);
				}
				// The handler runs outside the lock so a slow handler does not block Dispose. The
				// next accept starts only after it returns, so clients are handled one at a time.
				_clientAcceptCallback(this, client);
				lock (_listener.Lock)
				{
					// Dispose may have run while the handler was executing.
					if (_listener.Ref == null) return;
					_listener.Ref.BeginAccept(onAccept, this);
				}
			}
			catch (Exception e)
			{
				// Any exception, including one thrown by the handler, is traced and a new accept is
				// issued while the listener is still open.
				if (_tracing.TraceError)
					Trace.WriteLine(e);
				try
				{
					lock (_listener.Lock)
					{
						if (_listener.Ref != null)
							_listener.Ref.BeginAccept(onAccept, this);
					}
				}
				catch (Exception e2)
				{
					if (_tracing.TraceError)
						Trace.WriteLine(e2);
				}
			}
		}

		/// <summary>
		/// Shutdown and close this listener socket.
		/// </summary>
		/// <remarks>
		/// Users must explicitly call this method to clean open resources before the process exits,
		/// otherwise the call to AcceptCallback will occur when listening socket is no longer available.
		/// </remarks>
		public void Dispose()
		{
			lock (_listener.Lock)
			{
				if (_listener.Ref != null)
				{
					// Passed by ref so the field itself becomes null, which makes later Dispose
					// calls a no-op and stops onAccept.
					ShutdownAndClose(ref _listener.Ref);
				}
			}
		}

		/// <summary>
		/// Closes the listener socket if Dispose has not been called
		/// </summary>
		~SocketService()
		{
			Dispose();
		}

		/// <summary>
		/// Terminates a socket connection gracefully
		/// </summary>
		/// <remarks>If a socket has previously been closed, we silently return</remarks>
		public static void ShutdownAndClose(ref Socket sock)
		{
			if (sock != null)
			{
				try
				{
					sock.Shutdown(SocketShutdown.Both);
				}
				catch
				{
					//ignore
				}
				finally
				{
					sock.Close();
				}
				// Cleared even when Shutdown or Close throws.
				sock = null;
			}
		}
	}
}
