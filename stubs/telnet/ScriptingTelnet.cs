// Stand-in for the ScriptingTelnet library that lorrivio uses: a small telnet client that sends
// lines and waits for the device's prompts. Only the members lorrivio calls are here.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace ScriptingTelnet
{
	/// <summary>
	/// A telnet session driven line by line. Options the server offers are refused. All text
	/// received goes to the session log, which FindStringBetween searches.
	/// </summary>
	public class ScriptingTelnet
	{
		const byte IAC = 255, DONT = 254, DO = 253, WONT = 252, WILL = 251, SB = 250, SE = 240;

		readonly string _host;
		readonly int _port;
		readonly int _timeoutMs;
		TcpClient _client;
		NetworkStream _stream;
		readonly StringBuilder _log = new StringBuilder();
		readonly StringBuilder _received = new StringBuilder();
		int _state;
		byte _command;

		/// <param name="timeout">Seconds to wait for a connection or a reply</param>
		public ScriptingTelnet(string host, int port, int timeout)
		{
			_host = host;
			_port = port;
			_timeoutMs = timeout * 1000;
		}

		/// <summary>Opens the session; false when the host cannot be reached in time</summary>
		public bool Connect()
		{
			try
			{
				_client = new TcpClient();
				IAsyncResult ar = _client.BeginConnect(_host, _port, null, null);
				if (!ar.AsyncWaitHandle.WaitOne(_timeoutMs) || !_client.Connected)
				{
					_client.Close();
					return false;
				}
				_client.EndConnect(ar);
				_stream = _client.GetStream();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public void Disconnect()
		{
			if (_client != null)
				_client.Close();
			_client = null;
			_stream = null;
		}

		/// <summary>Sends the message as one line</summary>
		public void SendMessage(string message)
		{
			byte[] bytes = Encoding.GetEncoding(28591).GetBytes(message + "\r\n");
			_stream.Write(bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Sends the message as one line and waits for waitFor in the text received after it.
		/// Returns that text up to and including waitFor; throws IOException on a timeout or a
		/// closed session.
		/// </summary>
		public string SendAndWait(string message, string waitFor)
		{
			_received.Length = 0;
			SendMessage(message);
			DateTime end = DateTime.Now.AddMilliseconds(_timeoutMs);
			byte[] buffer = new byte[1024];
			int at;
			while ((at = _received.ToString().IndexOf(waitFor, StringComparison.Ordinal)) < 0)
			{
				int left = (int)(end - DateTime.Now).TotalMilliseconds;
				if (left <= 0)
					throw new IOException("No \"" + waitFor + "\" from " + _host);
				_client.ReceiveTimeout = left;
				int n = _stream.Read(buffer, 0, buffer.Length);
				if (n == 0)
					throw new IOException("Connection closed by " + _host);
				receive(buffer, n);
			}
			return _received.ToString(0, at + waitFor.Length);
		}

		/// <summary>
		/// Returns the text of the session log between the first start and the next end, trimmed;
		/// notFound when either is missing.
		/// </summary>
		public string FindStringBetween(string start, string end, string notFound)
		{
			string log = _log.ToString();
			int from = log.IndexOf(start, StringComparison.Ordinal);
			if (from < 0)
				return notFound;
			from += start.Length;
			int to = log.IndexOf(end, from, StringComparison.Ordinal);
			if (to < 0)
				return notFound;
			return log.Substring(from, to - from).Trim();
		}

		public void ClearSessionLog()
		{
			_log.Length = 0;
		}

		/// <summary>Keeps the text and answers the option negotiation</summary>
		void receive(byte[] buffer, int count)
		{
			for (int i = 0; i < count; i++)
			{
				byte b = buffer[i];
				switch (_state)
				{
					case 0:
						if (b == IAC)
							_state = 1;
						else
							append((char)b);
						break;
					case 1:
						_state = 0;
						if (b == IAC)
							append((char)b);
						else if (b == SB)
							_state = 3;
						else if (b >= WILL && b <= DONT)
						{
							_command = b;
							_state = 2;
						}
						break;
					case 2:
						if (_command == DO || _command == WILL)
							_stream.Write(new byte[] { IAC, _command == DO ? WONT : DONT, b }, 0, 3);
						_state = 0;
						break;
					case 3:
						if (b == IAC)
							_state = 4;
						break;
					case 4:
						_state = b == SE ? 0 : 3;
						break;
				}
			}
		}

		void append(char c)
		{
			_received.Append(c);
			_log.Append(c);
		}
	}
}
