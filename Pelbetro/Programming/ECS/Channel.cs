/*
 * Runs one operation at a time over an already connected socket. send, Receive, Transact and
 * FtpTransact each store their completion callback and create a sender, receiver or transactor on
 * the socket, wired to the handlers in the other partial files. operation_ is the guard: it is set
 * under lock(this) when an operation starts and cleared by a completion handler or Abort. Starting
 * another operation while it is set throws InvalidOperationException. Progress subscribers are
 * combined without locking, and Dispose aborts any running operation before closing the socket.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Net.Sockets;

using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.ECS
{
	public partial class Channel : IMessageChannel, IDisposable, IAbortable
	{
		/// <summary>
		/// Changed only through the Progress add and remove accessors, by compare-exchange.
		/// </summary>
		private MessageProgressCallback progress_;

		private readonly Socket socket_;
		private readonly int minPort_;
		private readonly int maxPort_;
		/// <summary>
		/// Data port for STOR and RETR in active mode; in passive mode it is never assigned and
		/// stays 0.
		/// </summary>
		private int startPort_;
		private readonly bool passiveMode_;

		private MessageDoneCallback evdosCallback_;
		private EcsMessageDoneCallback ecsCallback_;
		private FtpMessageDoneCallback ftpCallback_;
		
		/// <summary>
		/// Non-null while an operation is running; Abort reaches the running operation through it.
		/// </summary>
		private IAbortable operation_;

		public Channel(Socket connection) : this(connection, 0, 0)
		{}

		/// <summary>
		/// A minPort of 0 selects passive mode; otherwise data ports are taken from minPort up to,
		/// but not including, maxPort.
		/// </summary>
		public Channel(Socket connection, int minPort, int maxPort)
		{
			if(connection == null) throw new ArgumentNullException("connection");
			if(!connection.Connected) throw new ArgumentException("Not connected", "connection");

			socket_ = connection;
			minPort_ = minPort;
			maxPort_ = maxPort;
			passiveMode_ = minPort == 0;
		}

		public void send(Message m, MessageDoneCallback cb)
		{
			if (tracing_.TraceVerbose) Trace.WriteLine("Channel.send(...)");
			if(m == null) throw new ArgumentNullException("m");
			if(cb == null) throw new ArgumentNullException("cb");
			
			lock(this)
			{
				// Only one operation may be outstanding; its completion handler or Abort must
				// clear operation_ first.
				if(operation_ != null) throw new InvalidOperationException("Previous operation still executing.");
			
				evdosCallback_ = cb;
				operation_ = new CommandSender(socket_, m, onEvcCommandSent, onProgress);
			}
		}

		public void Receive(MessageDoneCallback cb)
		{
			if (tracing_.TraceVerbose) Trace.WriteLine("Channel.Receive(...)");
			if(cb == null) throw new ArgumentNullException("cb");
			
			lock(this)
			{
				if(operation_ != null) throw new InvalidOperationException("Previous operation still executing.");
			
				evdosCallback_ = cb;
				operation_ = new CommandReceiver(socket_, onEvcCommandReceived, onProgress);
			}
		}

		public void ping(MessageDoneCallback cb)
		{
			if(cb == null) throw new ArgumentNullException("cb");
			
			lock(this)
			{
				if(operation_ != null) throw new InvalidOperationException("Previous operation still executing.");
			
				// ping does not touch the socket; it calls back at once, on the caller's thread
				// and inside the lock, with no message and no error.
				cb(this, null, null);
			}
		}

		public void Transact(EcsMessage m, EcsMessageDoneCallback cb)
		{
			if(m == null) throw new ArgumentNullException("m");
			if(cb == null) throw new ArgumentNullException("cb");
			
			lock(this)
			{
				if(operation_ != null) throw new InvalidOperationException("Previous operation still executing.");
			
				ecsCallback_ = cb;
				operation_ = new CommandTransactor(socket_, m, onEcsCommandSent, onProgress);
			}
		}

		public void FtpTransact(FtpMessage m, FtpMessageDoneCallback cb)
		{
			if(m == null) throw new ArgumentNullException("m");
			if(cb == null) throw new ArgumentNullException("cb");
			
			lock(this)
			{
				if(operation_ != null) throw new InvalidOperationException("Previous operation still executing.");
			
				ftpCallback_ = cb;
				// Only STOR and RETR pick a new data port; other commands pass whatever startPort_
				// last held.
				if(m.Command == "STOR" ||  m.Command == "RETR")
				{
					if(!passiveMode_)
					{
						// Constants.ftpDataPort is a static counter used after its current value.
						// With minPort_ 5000, maxPort_ 5003 and a counter of 1, the ports go 5001
						// and 5002. On the third call the port would be 5003, which is not below
						// maxPort_, so the counter resets to 1 and 5000 is used.
						startPort_ = minPort_ + Constants.ftpDataPort++;
						if(startPort_ >= maxPort_)
						{
							Constants.ftpDataPort = 1;
							startPort_ = minPort_;
						}
					}
					operation_ = new CommandFTPTransactor(socket_, startPort_, m, onFtpCommandSent, onProgress);
				}
				else
					operation_ = new CommandFTPTransactor(socket_, startPort_, m, onFtpCommandSent, onProgress);
			}
		}

		public event MessageProgressCallback Progress
		{
			// Lock-free add: combine with the value last read and swap it in only if progress_ has
			// not changed since; otherwise retry with the newer value.
			add
			{
				MessageProgressCallback x = progress_;
				for(;;)
				{
					MessageProgressCallback y = x;
					MessageProgressCallback res = (MessageProgressCallback)Delegate.Combine(y, value);
					x = Interlocked.CompareExchange(ref progress_, res, y);
					// Reference comparison: the swap took effect only if CompareExchange returned
					// the same delegate that was combined from.
					if((object)x == (object)y) break;
				}
			}
			remove
			{
				// Same retry loop as add, using Delegate.Remove.
				MessageProgressCallback x = progress_;
				for(;;)
				{
					MessageProgressCallback y = x;
					MessageProgressCallback res = (MessageProgressCallback)Delegate.Remove(y, value);
					x = Interlocked.CompareExchange(ref progress_, res, y);
					if((object)x == (object)y) break;
				}
			}
		}

		/// <summary>
		/// Stops the running operation and clears operation_ at once, so a new operation may start
		/// right after Abort returns.
		/// </summary>
		public void Abort()
		{
			if (tracing_.TraceInfo) Trace.WriteLine("Channel.Abort()");

			lock(this)
			{
				if(operation_ != null)
				{
					operation_.Abort();
					operation_ = null;
				}
			}
		}

		public void Dispose()
		{
			lock(this)
			{
				// Nothing is done for a socket that is no longer connected.
				if(socket_.Connected)
				{
					if (operation_ != null)
					{
						Abort();
						while (operation_ != null) Thread.Sleep(10);
					}

					socket_.Close();
				}
			}
			// Once Dispose has run, the finalizer is no longer needed.
			GC.SuppressFinalize(this);
		}

		~Channel()
		{
			// The finalizer swallows every exception Dispose might throw.
			try
			{
				Dispose();
			}
			catch
			{}
		}

		private static readonly TraceSwitch tracing_ = new TraceSwitch(typeof(Channel).FullName, "");

		private readonly AutoResetEvent _login = new AutoResetEvent(false);
	}
}
