using Pelbetro.Programming.ECS;
using Pelbetro.Programming.EVDOS;
using Pelbetro.Programming.Packets;

using System;
using System.IO.Ports;
using System.Net.Sockets;

using FENROREX.Primitives;
using FENROREX.Win32;

namespace Pelbetro.Programming {
	public class Connection : IDisposable {

		///<summary>Constructs a connection using the specified address object.
		/// @param address an Pelbetro Segway connection. </summary>
		public Connection(PelbetroSegwayAddress address) {
			// Any failure while setting up the channel is wrapped in ConnectionRejectedException,
			// so callers catch one type of exception.
			try {
				_streamer = address.Streamer;
				_channel = new StateMachine(address.SegwayConnection);
			} catch(Exception x) { throw new ConnectionRejectedException(x); }
		}

		///<summary>Constructs a connection using the specified address object.
		/// @param address an Pelbetro remote (serial port) connection. </summary>
		public Connection(PelbetroAddress address) {
			try {
				_streamer = address.Streamer;
				_channel = new StateMachine(address.SerialPortName, address.BaudRate);
			} catch(Exception x) { throw new ConnectionRejectedException(x); }
		}

		///<summary>Constructs a connection using the specified address object.
		/// @param address an Pelbetro modem connection. </summary>
		public Connection(PelbetroModemAddress address) {
			try {
				_streamer = address.Streamer;
				_channel = new StateMachine(address.SerialPortName, address.PhoneNumber, address.BaudRate);
			} catch(Exception x) { throw new ConnectionRejectedException(x); }
		}

		///<summary>Constructs a connection using the specified address object.
		/// @param address an Pelbetro TAPI established connection. </summary>
		public Connection(PelbetroTapiAddress address) {
			try {
				_streamer = address.Streamer;
				_channel = new StateMachine(address.EstablishedCall);
			} catch(Exception x) {
				throw new ConnectionRejectedException(x); }
		}

		///<summary>Constructs a connection using the specified address object.
		/// @param address an ECS connection. </summary>
		public Connection(EcsAddress address) {
			try {
				_streamer = address.Streamer;
				_channel = new Pelbetro.Programming.ECS.Channel(address.CcsuConnection);
			} catch(Exception x) {
				throw new ConnectionRejectedException(x);
			}
		}

		///<summary>Constructs a connection using the specified address object.
		/// @param address an ECS FTP connection. </summary>
		public Connection(EcsFTPAddress address, int minPort, int maxPort) {
			try {
				_streamer = address.Streamer;
				_channel = new Pelbetro.Programming.ECS.Channel(address.FTPConnection, minPort, maxPort);
			} catch(Exception x) {
				throw new ConnectionRejectedException(x);
			}
		}

		/// <summary>
		/// This throws NullReferenceException after Dispose, because it reads the field directly
		/// rather than the checked property.
		/// </summary>
		public void Abort() {
			_channel.Abort();
		}

		/// <summary>
		/// Calling Dispose more than once is harmless, since the channel is released once and the
		/// field set to null.
		/// </summary>
		public void Dispose() {
			if(_channel != null) {
				_channel.Dispose();
				_channel = null;
			}
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The finalizer swallows everything, because an exception on the finalizer thread would
		/// end the process.
		/// </summary>
		~Connection(){ try { Dispose(); } catch {} }

		internal IMessageChannel Channel {
			// Every transaction's Start goes through this property, so starting on a disposed
			// connection throws ObjectDisposedException.
			get { if(_channel == null) throw new ObjectDisposedException("Connection"); return _channel; }
		}

		internal EndianAware Streamer {
			get { return _streamer; }
		}

		private IMessageChannel _channel;
		private readonly EndianAware _streamer;

		private static readonly System.Diagnostics.TraceSwitch _tracing 
			= new System.Diagnostics.TraceSwitch(typeof(Connection).FullName, "");
	}
}
