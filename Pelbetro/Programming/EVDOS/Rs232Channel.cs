using System;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;

using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.EVDOS
{
	internal abstract class Rs232Channel : IChannel, IDisposable
	{
		private SerialPort port;
		private byte[] buffer;
		private ReceiveCallback rxCallback;
		private TimeoutCallback toCallback;
		private IAsyncResult rxResult;
		private volatile bool aborted;

		internal Rs232Channel(SerialPort p)
		{
			port = p;

			try
			{
				// If setting the buffer sizes fails, the port is disposed before the exception is
				// rethrown, so it is not left half-configured.
				Port.ReadBufferSize = 65536;
				Port.WriteBufferSize = 2048;
			}
			catch(Exception)
			{
				port.Dispose();
				throw;
			}
		}

		#region IChannel Members

		public virtual void Dispose()
		{
			if(port != null)
			{
				port.Close();
				port.Dispose();
				port = null;
			}
			GC.SuppressFinalize(this);
		}

		~Rs232Channel()
		{
			try{ Dispose(); }catch{}
		}

		public void Receive(byte[] buffer, TimeSpan timeout, ReceiveCallback rxCallback, TimeoutCallback toCallback)
		{
			this.buffer = buffer;
			var ar = beginReceive();

			// A read that finishes at once calls rxCallback on the caller's thread, and the
			// timeout is not applied.
			if(ar.CompletedSynchronously)
			{
				rxCallback(endReceive(ar));
			}
			else
			{
				registerReceiveCallback(ar, timeout, rxCallback, toCallback);
			}
		}

		/// <summary>
		/// The read runs on a pool thread in short waits rather than through the port stream's
		/// BeginRead: under Mono that is Stream.BeginRead, which holds every write back until the
		/// read ends, and DiscardInBuffer does not end a read that gets no answer as PurgeComm does
		/// on Windows. abortReceive ends it.
		/// </summary>
		private IAsyncResult beginReceive()
		{
			aborted = false;
			port.ReadTimeout = 100;
			Func<int> read = delegate
			{
				while (!aborted)
					try { return port.BaseStream.Read(buffer, 0, buffer.Length); }
					catch (TimeoutException) { }
				return 0;
			};
			return read.BeginInvoke(null, read);
		}

		private int endReceive(IAsyncResult ar)
		{
			return ((Func<int>)ar.AsyncState).EndInvoke(ar);
		}

		private void abortReceive()
		{
			aborted = true;
			rxResult.AsyncWaitHandle.WaitOne();
			port.DiscardInBuffer();
		}

		private void registerReceiveCallback(IAsyncResult rxResult, TimeSpan timeout, ReceiveCallback rxCallback, TimeoutCallback toCallback)
		{
			this.rxResult = rxResult;
			this.rxCallback = rxCallback;
			this.toCallback = toCallback;

			// Runs once, on a pool thread, after either completion or the timeout.
			ThreadPool.RegisterWaitForSingleObject(rxResult.AsyncWaitHandle, onReceived, null,  timeout, true);
		}

		private void onReceived(object o, bool timedOut)
		{
			if (tracing.TraceVerbose) Trace.WriteLine(string.Format("ComPortChannel.onReceived in thread 0x{0:x} ", Thread.CurrentThread.ManagedThreadId));
			
			if(timedOut)
			{
				// On timeout the pending read is ended and the input buffer discarded; what the
				// read got is not taken.
				abortReceive();
				toCallback();
			}
			else
			{
				rxCallback(endReceive(rxResult));
			}
		}

		public void Send(params byte[] message)
		{
			this.Send(message, message.Length);
		}

		public void Send(byte[] message, int length)
		{
			try
			{
				var ar = port.BaseStream.BeginWrite(message, 0, length, null, null);

				if(!ar.CompletedSynchronously)
				{
					var harWait = ar.AsyncWaitHandle;
					// Waits at most one second for the write, then discards the output and reports
					// the channel as lost.
					if(!harWait.WaitOne(1000, false))
					{
						abortSend();
						throw new ChannelLostException("Message not sent within one second.");
					}
				}

				port.BaseStream.EndWrite(ar);
			}
			catch(Exception x)
			{
				// Every failure, including the timeout just above, comes out as a
				// ChannelLostException; the timeout is wrapped once more.
				throw new ChannelLostException(x.Message, x);
			}
		}

		private void abortSend()
		{
			port.DiscardOutBuffer();
		}

		#endregion

		internal SerialPort Port
		{
			get
			{
				return port;
			}
		}

		private static readonly TraceSwitch tracing = new TraceSwitch(typeof(Rs232Channel).FullName, "");
	}
}
