/*
 * Wraps a connected socket as a channel whose receives finish through caller-supplied callbacks
 * and whose sends block. Receive starts an asynchronous read into the whole buffer. If the read
 * completes synchronously, the receive callback runs at once on the caller's thread. Otherwise the
 * pending result and both callbacks are stored in fields, and a thread-pool wait calls onReceived
 * once, on completion or after the timeout. Send waits up to one second and reports socket errors
 * or short sends as ChannelLostException.
 */
namespace Pelbetro.Programming.EVDOS
{
	using System;
	using System.Net.Sockets;
	using System.Diagnostics;
	using System.Threading;

	using Pelbetro.Programming.Packets;

	/// <summary>
	/// A communication channel that wraps a <see cref="Socket"/>.
	/// </summary>
	internal class SocketChannel : IChannel, IDisposable
	{
		private readonly Socket           socket;

          /// <summary>
          /// State for the one pending asynchronous receive; each Receive that does not complete
          /// synchronously overwrites all three.
          /// </summary>
          private ReceiveCallback           rxCallback;
          private TimeoutCallback           toCallback;
          private IAsyncResult              rxResult;

          /// <summary>
          /// The switch is named after the class's full name; at verbose level, each callback
          /// traces the id of the thread it runs on.
          /// </summary>
          private static readonly TraceSwitch tracing = new TraceSwitch(typeof(SocketChannel).FullName, "");

		/// <summary>
		/// Creates a new channel from a connected <see cref="Socket"/>.
		/// </summary>
		/// <param name="connection">The connected <see cref="Socket"/>.</param>
		public SocketChannel(Socket connection)
		{
			this.socket = connection;
		}

		/// <summary>
		/// Implementation of <see cref="IDisposable.Dispose"/>
		/// pattern.
		/// </summary>
		public void Dispose()
		{
			try
			{
				// Shutdown comes before Close, and any exception is swallowed, so Dispose can run
				// again from the finalizer without throwing.
				socket.Shutdown(SocketShutdown.Both);
				socket.Close();
			}
			catch
			{ } // nothing to do
			
			GC.SuppressFinalize(this);
		}

		// Finalizer calls Dispose()
		~SocketChannel()
		{
			Dispose();
		}

		public void Receive(byte[] buffer, TimeSpan timeout, ReceiveCallback rxCallback, TimeoutCallback toCallback)
		{
               IAsyncResult result = beginReceive(buffer);
               registerReceiveCallback(result, timeout, rxCallback, toCallback);
		}
          
          private IAsyncResult beginReceive(byte[] buffer)
          {
               try
               {
                    // The read always targets the whole buffer from offset 0. A SocketException
                    // while starting the read is rethrown as ChannelLostException.
                    return socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, null, null);
               }
               catch (SocketException se)
               {
                    throw new ChannelLostException(se.Message, se);
               }
          }

          private int endReceive(IAsyncResult asyncResult)
          {
               try
               {
                    return socket.EndReceive(asyncResult);
               }
               catch (SocketException)
               {
                    // A socket error while ending the read is reported as zero bytes, which
                    // fireCallback handles the same way as a timeout.
                    return 0;
               }
          }

          private void abortReceive()
          {
          }
          
          private void registerReceiveCallback(IAsyncResult rxResult, TimeSpan timeout, ReceiveCallback rxCallback, TimeoutCallback toCallback)
          {
               if (rxResult.CompletedSynchronously)
               {
                    // On the synchronous path the count goes straight to the receive callback,
                    // even when it is zero, and no fields are stored.
                    rxCallback.Invoke(endReceive(rxResult));
                    return;
               }

               this.rxResult = rxResult;
               this.rxCallback = rxCallback;
               this.toCallback = toCallback;
               // Passing true makes the wait fire only once. timedOut is true if the timeout
               // elapses before the read completes.
               ThreadPool.RegisterWaitForSingleObject(rxResult.AsyncWaitHandle, new WaitOrTimerCallback(onReceived), null, timeout, true);
          }

		private void onReceived(object o, bool timedOut)
		{
               if (tracing.TraceVerbose)
                    Trace.WriteLine(string.Format("SocketChannel.onReceived in thread 0x{0:x} ", Thread.CurrentThread.ManagedThreadId));

               // On timeout EndReceive is not called, and zero bytes stands in for the missing
               // count.
               int count = timedOut ? 0 : endReceive(rxResult);
               fireCallback(count);
		}

          private void onReceivedSynchronously(object o)
          {
               if (tracing.TraceVerbose)
                    Trace.WriteLine(string.Format("SocketChannel.onReceivedSynchronously in thread 0x{0:x} ", Thread.CurrentThread.ManagedThreadId));

               fireCallback(endReceive(rxResult));
          }

		private void fireCallback(int count)
		{
               // For example, a count of 5 calls rxCallback(5), while a count of 0 calls
               // toCallback().
               if (0 < count)
               {
                    rxCallback.Invoke(count);
               }
               else
               {
                    toCallback.Invoke();
               }
		}

		/// <summary>
		/// Sends (a copy of if not all of) the contents of
		/// the given array.
		/// </summary>
		/// <param name="message">Contents to be sent.</param>
		public void Send(params byte[] message)
		{
			Send(message, message.Length);
		}

		/// <summary>
		/// Sends the given number of bytes from the given array.
		/// </summary>
		/// <param name="message">Message to be sent.</param>
		/// <param name="length">Number of bytes to be sent.</param>
		public void Send(byte[] message, int length)
		{
               try
               {
                    IAsyncResult result = beginSend(message, length);
                    if (!result.CompletedSynchronously)
                    {
                         // Waits at most 1000 ms for the send to complete before treating the
                         // channel as lost.
                         if (!result.AsyncWaitHandle.WaitOne(1000, false))
                              throw new ChannelLostException("Message not sent within one second.");
                    }
                    int sentCount = endSend(result);
                    // For example, a length of 10 with 7 bytes sent throws, so partial sends are
                    // never retried.
                    if (sentCount != length)
                         throw new ChannelLostException("Tried to send " + length + " bytes, but sent " + sentCount + " instead.");
               }
               catch (SocketException se)
               {
                    throw new ChannelLostException(se.Message, se);
               }

		}

		private IAsyncResult beginSend(byte[] message, int length)
		{
			return socket.BeginSend(message, 0, length, SocketFlags.None, null, null);
		}
		
		private int endSend(IAsyncResult asyncResult)
		{
			return socket.EndSend(asyncResult);
		}

		private void abortSend()
		{
		}
	}
}
