/*
 * Sends one Message to the ECS as a series of packets over a connected socket and reports the
 * outcome through a single done callback. The constructor splits the message with EvcCommand and
 * starts the first send. From then on, each step is an asynchronous socket call whose wait handle
 * is registered on the thread pool with Constants.IoTimeout, so the chain of callbacks runs on
 * pool threads. After each packet is sent, a confirmation header and then its body are read; an
 * ACK moves index_ on to the next packet, and the last ACK ends with a null error.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Text;

using FENROREX.Primitives;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.ECS
{
	/// <summary>
	/// Summary description for InitiativeCommand.
	/// </summary>
	internal class CommandSender : IAbortable
	{
        private static readonly TraceSwitch tracing_ = new TraceSwitch(
            typeof(CommandSender).FullName, string.Empty);

		public delegate void DoneCallback(
			object sender, Message command, MessageException x);

		public delegate void ProgressCallback(object sender, int percentage);

		private readonly Socket socket_;
		private readonly Message message_;
		private readonly Packet[] command_;
		private readonly DoneCallback callback_;
		private readonly ProgressCallback progress_;

		private int index_;
		private bool abort_;
		private byte[] header_;
		private byte[] body_;

		public CommandSender(Socket s, Message message, 
			DoneCallback done, ProgressCallback progress)
		{
			if (null == s) { throw new ArgumentNullException("s"); }
			if (!s.Connected)
			{
				throw new ChannelLostException(
					"Socket not connected to PELBETRO-ECS");
			}
			if (null == message) { throw new ArgumentNullException("message"); }
			if (null == done) { throw new ArgumentNullException("done"); }
			
			socket_ = s;
			message_ = message;
			command_ = new EvcCommand(message).Packets;
			callback_ = done;
			
			progress_ = progress;

			// A socket failure on the first send goes through the done callback, so that callback
			// can run before this constructor returns.
			try
			{
				sendPacket();
			}
            catch (SocketException x)
            {
                abort(new ChannelLostException(x.Message, x));
			}
		}

		/// <summary>
		/// Only sets a flag, which takes effect at the next send, receive or timeout check; an
		/// operation already in flight is not cancelled.
		/// </summary>
		public void Abort() { abort_ = true; }
        
        #region Private Methods

        private bool aborted()
		{
			if (!abort_){ return false; }
			abort(new MessageAbortedException());
			return true;
		}

		private bool timedOut(bool timeout)
		{
			if (!timeout){ return false; }
			// A timeout after Abort was requested is reported as an abort rather than as a channel
			// timeout.
			abort(abort_ ? (MessageException) new MessageAbortedException() :
					(MessageException) new ChannelTimeoutException());
			return true;
		}

		private void finish()
		{
			fireCallback(null);
		}

		private void abort(MessageException result)
		{
			fireCallback(result);
		}

		private void fireCallback(MessageException result)
		{
			// Exceptions thrown by the caller's callback are traced and swallowed, so they do not
			// escape into the thread-pool callback.
			try { callback_(this, message_, result); }
			catch (Exception x)
			{
				Trace.WriteLine(x);
			}
		}

        private bool finishedReceive(byte[] buffer, IAsyncResult r,
			WaitOrTimerCallback cb)
        {
            int received = socket_.EndReceive(r);
			// Zero bytes from EndReceive means the peer closed the connection.
			if (0 == received)
			{
				abort(new ChannelLostException(
					"Lost the connection to the PELBETRO-ECS."));
				return false;
			}

			// BeginReceive was given the starting offset as its state, so adding it turns this
			// call's count into the total now in the buffer; for example, 6 bytes read at offset 8
			// make 14, which fills a header.
			received += (int) r.AsyncState; // int offset pass as asyncstate

			if (tracing_.TraceVerbose) { Trace.WriteLine(Encoding.ASCII.GetString(buffer, 0, received)); }

			// A short read issues another receive at the new offset with the same callback and
			// returns false, so the caller goes on only once the buffer is full.
			if (received < buffer.Length)
			{
				receiveBytes(buffer, received, cb);
				return false;
			}
			return true;
		}

		private void sendPacket()
		{
			if (aborted()){ return; }
			Packet p = command_[index_];
			if (tracing_.TraceInfo) { Trace.WriteLine("--> " + p); }
			IAsyncResult ar = socket_.BeginSend(
				p.RawBytes, 0, p.Length, SocketFlags.None, null, null);
			registerCallback(ar, new WaitOrTimerCallback(onPacketSent));
		}

		private void receiveConfirmation()
		{
			header_ = Packet.AllocateHeaderBuffer();
			receiveBytes(
				header_, 0, new WaitOrTimerCallback(onPacketConfirmationHeader));
		}

		private void receiveBytes(byte[] buffer, int offset, WaitOrTimerCallback cb)
		{
			if (aborted()){ return; }

			IAsyncResult ar = socket_.BeginReceive(
				buffer, offset, buffer.Length - offset, SocketFlags.None, null,
				offset);
			
			registerCallback(ar, cb);
		}

        private void registerCallback(IAsyncResult ar, WaitOrTimerCallback cb)
        {
            // executeOnlyOnce is true, so each registration fires once, either on completion or
            // with timeout set after IoTimeout milliseconds, and ar is passed back as the state.
            ThreadPool.RegisterWaitForSingleObject(
                ar.AsyncWaitHandle, cb, ar, Constants.IoTimeout, true);
        }
        #endregion

        #region Callbacks

        private void onPacketSent(object state, bool timeout)
		{
			if (timedOut(timeout)) { return; }

			try
			{
				IAsyncResult ar = (IAsyncResult) state;

                int bytesSent = socket_.EndSend(ar);
				// A partial send is treated as a lost connection and is not retried.
				if (bytesSent != command_[index_].Length)
				{
					abort(new ChannelLostException(
						"Lost the connection to the PELBETRO-ECS."));
					return;
				}
				receiveConfirmation();
			}
            catch (SocketException sx)
            {
                abort(new ChannelLostException(sx.Message, sx));
            }
			catch (Exception x)
			{
				abort(new UnexpectedChannelException(x));
			}
		}

		private void onPacketConfirmationHeader(object state, bool timeout)
		{
			if (timedOut(timeout)) { return; }

			try
			{
				IAsyncResult ar = (IAsyncResult) state;
				if (finishedReceive(header_, ar, 
										new WaitOrTimerCallback(onPacketConfirmationHeader)))
				{
					body_ = Packet.AllocateBodyBuffer(header_);
					receiveBytes(
						body_, 0, new WaitOrTimerCallback(onPacketConfirmationBody));
				}
			}
            catch (SocketException sx)
            {
                abort(new ChannelLostException(sx.Message, sx));
            }
			catch (Exception x)
			{
				abort(new UnexpectedChannelException(x));
			}
		}

		private void onPacketConfirmationBody(object state, bool timeout)
		{
			if (timedOut(timeout)) { return; }

			try
			{
				IAsyncResult ar = (IAsyncResult) state;
				if (finishedReceive(
					body_, ar, new WaitOrTimerCallback(onPacketConfirmationBody)))
				{
					Packet p = new Packet(header_, body_);
					if (tracing_.TraceInfo){ Trace.WriteLine("<-- " + p); }

					// verify that this is the confirmation to the packet we last sent
					if (p.CommandMnemonic != command_[0].CommandMnemonic)// not send from this writer
					{
						receiveConfirmation();
						return;
					}

					// index_ advances before the status check, so progress is also reported for a
					// packet that gets a NAK.
					++index_;
					inform();

					if ((string) PacketStatus.ACK == p.Status)
					{
						if (index_ == command_.Length)
						{
							finish();
						}
						else
						{
							sendPacket();
						}
					}
					else // nak
					{
						//command not accepted by device is abnormaly reject
						abort(new NakException());
					}
				}
			}
            catch (SocketException sx)
            {
                abort(new ChannelLostException(sx.Message, sx));
            }
			catch (Exception x)
			{
				abort(new UnexpectedChannelException(x));
			}
		}

		private void inform()
		{
			try
			{
				// Percentage of packets confirmed, using integer division; with three packets it
				// reports 33, 66 and 100.
				if (null != progress_) { progress_(this, 100 * index_ / command_.Length); }
			}
			catch (Exception x)
			{
				Trace.WriteLine(x);
			}
		}
		#endregion
	}
}
