/*
 * Tests control messages over a real loopback TCP connection. Pair makes a connected client and
 * server socket, the client sends raw bytes or messages, and the server side reads them through
 * RecvCtrlMsg or an IwCtrlMsgClientConnection callback. The cases are a JSON message followed by
 * an ACK, a header split across two sends, and a receive that times out.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FENROREX.DataExchange;
using Xunit;

namespace Programmer.Tests.DataExchange
{
	public class IwCtrlMsgTests
	{
		// A connected pair of loopback sockets.
		static void Pair(out Socket client, out Socket server)
		{
			// Port 0 lets the system choose a free port. The listener is stopped after it accepts
			// its one connection, and the accepted socket stays open.
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			client.Connect((IPEndPoint)l.LocalEndpoint);
			server = l.AcceptSocket();
			l.Stop();
		}

		[Fact]
		public void JsonMessageCrossesTheSocketWhole()
		{
			Socket client, server;
			Pair(out client, out server);
			using (client) using (server)
			{
				IwCtrlMsg sent = new IwCtrlMsg();
				sent.SetJsonValues("user", "admin", "ext", 22);
				IwCtrlMsgUtils.SendCtrlMsg(client, sent);
				IwCtrlMsgUtils.SendCtrlMsg(client, IwCtrlMsg.ACK);

				// The second argument, 5, is a timeout. The ACK sent right after is still waiting
				// for the next read, so each receive takes exactly one message.
				IwCtrlMsg got = IwCtrlMsgUtils.RecvCtrlMsg(server, 5);
				Assert.Equal(sent.HeaderString(), got.HeaderString());
				Assert.Equal("admin", got.GetJsonValueAsString("user"));
				Assert.Equal(22, got.GetJsonValue("ext"));
				Assert.Equal(IwCtrlMsgTypes.ACK, IwCtrlMsgUtils.RecvCtrlMsg(server).MsgType);
			}
		}

		[Fact]
		public void ConnectionPutsTogetherAHeaderThatArrivesInPieces()
		{
			Socket client, server;
			Pair(out client, out server);
			IwCtrlMsg got = null;
			ManualResetEvent done = new ManualResetEvent(false);
			using (client)
			using (new IwCtrlMsgClientConnection(server, (cc, m) => { got = m; done.Set(); }))
			{
				IwStndMessage stnd = new IwStndMessage();
				stnd.File = new IwStndFile();
				stnd.File.Filename = "phonebook.csv";
				byte[] bytes = new IwCtrlMsg(stnd).ToBytes();
				// The first five bytes go alone and a pause follows, so the connection sees a
				// partial header and must wait for the rest.
				client.Send(bytes, 0, 5, SocketFlags.None);
				Thread.Sleep(200);
				client.Send(bytes, 5, bytes.Length - 5, SocketFlags.None);
				// The callback runs on another thread, and the event waits up to five seconds for
				// it.
				Assert.True(done.WaitOne(5000));
				Assert.Equal(IwCtrlMsgTypes.STANDARD, got.MsgType);
				Assert.Equal("phonebook.csv", got.DeserializeStndPayload().File.Filename);
			}
		}

		[Fact]
		public void ReceiveGivesUpAfterItsTimeout()
		{
			Socket client, server;
			Pair(out client, out server);
			using (client) using (server)
			{
				Assert.Throws<SocketException>(() => IwCtrlMsgUtils.RecvCtrlMsg(server, 1));
				// After the timeout, ReceiveTimeout is back to 0, which shows that RecvCtrlMsg
				// sets it only for the length of its own call.
				Assert.Equal(0, server.ReceiveTimeout);
			}
		}
	}
}
