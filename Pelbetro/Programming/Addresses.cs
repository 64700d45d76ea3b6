using System.Net.Sockets;

using FENROREX.Primitives;
using FENROREX.Win32;

namespace Pelbetro.Programming
{
	/// <summary>
	/// The addresses a Connection is built from: each holds the byte order of its link and the
	/// port, call or socket that reaches the system.
	/// </summary>
	public abstract class ConnectionAddress
	{
		private readonly EndianAware _streamer;

		protected ConnectionAddress(EndianAware streamer)
		{
			_streamer = streamer;
		}

		public EndianAware Streamer
		{
			get { return _streamer; }
		}
	}

	/// <summary>EVDOS over a serial port.</summary>
	public class PelbetroAddress : ConnectionAddress
	{
		private readonly string _port;
		private readonly int _baudRate;

		public PelbetroAddress(string serialPortName, int baudRate, EndianAware streamer) : base(streamer)
		{
			_port = serialPortName;
			_baudRate = baudRate;
		}

		public string SerialPortName { get { return _port; } }
		public int BaudRate { get { return _baudRate; } }
	}

	/// <summary>EVDOS over a modem on a serial port, dialling a number.</summary>
	public class PelbetroModemAddress : PelbetroAddress
	{
		private readonly string _phoneNumber;

		public PelbetroModemAddress(string serialPortName, string phoneNumber, int baudRate, EndianAware streamer)
			: base(serialPortName, baudRate, streamer)
		{
			_phoneNumber = phoneNumber;
		}

		public string PhoneNumber { get { return _phoneNumber; } }
	}

	/// <summary>EVDOS over a call that TAPI has established.</summary>
	public class PelbetroTapiAddress : ConnectionAddress
	{
		private readonly Tapi2Call _call;

		public PelbetroTapiAddress(Tapi2Call establishedCall, EndianAware streamer) : base(streamer)
		{
			_call = establishedCall;
		}

		public Tapi2Call EstablishedCall { get { return _call; } }
	}

	/// <summary>EVDOS over a connected TCP socket.</summary>
	public class PelbetroSegwayAddress : ConnectionAddress
	{
		private readonly Socket _socket;

		public PelbetroSegwayAddress(Socket segwayConnection, EndianAware streamer) : base(streamer)
		{
			_socket = segwayConnection;
		}

		public Socket SegwayConnection { get { return _socket; } }
	}

	/// <summary>ECS command packets over a connected TCP socket to the CCSU.</summary>
	public class EcsAddress : ConnectionAddress
	{
		private readonly Socket _socket;

		public EcsAddress(Socket ccsuConnection, EndianAware streamer) : base(streamer)
		{
			_socket = ccsuConnection;
		}

		public Socket CcsuConnection { get { return _socket; } }
	}

	/// <summary>FTP commands over a connected TCP socket to the ECS.</summary>
	public class EcsFTPAddress : ConnectionAddress
	{
		private readonly Socket _socket;

		public EcsFTPAddress(Socket ftpConnection, EndianAware streamer) : base(streamer)
		{
			_socket = ftpConnection;
		}

		public Socket FTPConnection { get { return _socket; } }
	}
}
