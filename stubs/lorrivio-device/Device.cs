// Stand-in for the telnet device that lorrivio configures. It listens on 127.0.0.1 at the port
// of its settings, asks for a login, answers sys_read with the settings it keeps, changes them on
// sys_write and closes the session on Reset. The settings live while the program runs.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LorrivioDevice
{
	class Device
	{
		// item -> name and value, as the device reports them
		static readonly Dictionary<string, string[]> settings = new Dictionary<string, string[]>
		{
			{ "4-1-1", new[] { "SOLRELOR_Logical_Number", "1" } },
			{ "4-1-4", new[] { "Reserve", "0" } },
			{ "4-1-10", new[] { "Second_SOLRELOR_Logical_Number", "0" } },
			{ "1-2-2-1", new[] { "User_M", "user" } },
			{ "1-2-2-2", new[] { "Password_2", "1234" } },
			{ "3-1", new[] { "CCU_IP_Address", "192.168.1.10" } },
			{ "3-4", new[] { "Second_CCU_IP_Address", "0.0.0.0" } },
			{ "1-8", new[] { "CCU_Select", "0" } },
			{ "1-9", new[] { "CCU_Select_Method", "0" } },
			{ "1-5", new[] { "TimeZone", "18" } },
			{ "1-10", new[] { "TimeZone_2", "18" } },
			{ "2-1", new[] { "IP_Mode", "0" } },
			{ "2-2", new[] { "IP_Address", "192.168.1.101" } },
			{ "2-3", new[] { "Sub_NetMask", "255.255.255.0" } },
			{ "2-4", new[] { "Gateway_Address", "192.168.1.1" } },
			{ "2-8-1", new[] { "VLAN", "0" } },
			{ "2-8-2", new[] { "VLAN_ID", "0" } },
			{ "4-7-3", new[] { "Codec_Priority", "0" } },
			{ "2-9", new[] { "Auto_Negotiation", "0" } },
		};

		static void Main()
		{
			int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "23");
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("device listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => serve(client)) { IsBackground = true }.Start();
			}
		}

		static void serve(TcpClient client)
		{
			Encoding latin1 = Encoding.GetEncoding(28591);
			NetworkStream stream = client.GetStream();
			Action<string> send = text => { byte[] b = latin1.GetBytes(text); stream.Write(b, 0, b.Length); };
			string user = null;
			bool loggedIn = false;
			StringBuilder line = new StringBuilder();
			byte[] buffer = new byte[256];
			int n;
			bool lastCR = false;
			try
			{
				send("SOLRELOR\r\nlogin: ");
				while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					for (int i = 0; i < n; i++)
					{
						char c = (char)buffer[i];
						bool skip = lastCR && c == '\n';
						lastCR = c == '\r';
						if (skip)
							continue;
						if (c != '\r' && c != '\n')
						{
							line.Append(c);
							continue;
						}
						string text = line.ToString();
						line.Length = 0;
						if (!loggedIn)
						{
							if (user == null)
							{
								user = text;
								send(user.Length == 0 ? "login: " : "password: ");
								if (user.Length == 0)
									user = null;
							}
							else
							{
								loggedIn = user == ConfigurationManager.AppSettings["User"] && text == ConfigurationManager.AppSettings["Password"];
								send(loggedIn ? "\r\n>" : "Login incorrect\r\nlogin: ");
								user = null;
							}
							continue;
						}
						Console.WriteLine(text);
						send(text + "\r\n");
						if (text == "Reset")
						{
							send("Resetting...\r\n");
							return;
						}
						send("\r\n" + command(text) + ">");
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			finally
			{
				client.Close();
			}
		}

		/// <summary>Answers one command line</summary>
		static string command(string text)
		{
			string[] words = text.Split(new[] { ' ' }, 3);
			lock (settings)
			{
				string[] setting;
				if (words.Length < 2 || !settings.TryGetValue(words[1], out setting))
					return words[0] == "sys_write" ? "data check error.\r\nNG.\r\n" : "NG\r\n";
				if (words[0] == "sys_read")
					return setting[0] + " = " + setting[1] + "\r\nOK\r\n";
				if (words[0] == "sys_write")
				{
					setting[1] = words.Length > 2 ? words[2] : string.Empty;
					return "OK.\r\n";
				}
				return "NG\r\n";
			}
		}
	}
}
