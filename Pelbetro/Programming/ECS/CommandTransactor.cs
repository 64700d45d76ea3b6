/*
 * Drives an asynchronous ECS exchange as a chain of callbacks. The constructor sends the first
 * command packet, and each finished send or receive is picked up by a thread-pool wait on the
 * operation's handle and continued through step, which turns a timeout or an exception into one
 * call of the done callback. Packets are read as a header, then a body sized from it. onPacket
 * first counts ACKs for the command packets, then collects reply packets and acknowledges each,
 * until onConfirmed sees the size used up or a DEND status and builds the reply message. Abort
 * only sets a flag that the next send, read or timeout checks.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.ECS
{
	/// <summary>
	/// Runs one ECS text command: sends its packets, each confirmed by an ACK packet, then reads
	/// the reply packets, confirming each, until the reply's size is reached or a DEND packet
	/// arrives. One read or send is outstanding at a time.
	/// </summary>
	internal class CommandTransactor : IAbortable
	{
		/// <summary>
		/// Packet traffic is written to Trace only when this switch is at Info level or above.
		/// </summary>
		private static readonly TraceSwitch tracing_ = new TraceSwitch(
			typeof(CommandTransactor).FullName, string.Empty);

		public delegate void ProgressCallback(object sender, int percentage);

		private readonly Socket socket_;
		private readonly EcsMessage message_;
		private readonly Packet[] command_;
		private readonly EcsMessageDoneCallback callback_;
		private readonly ProgressCallback progress_;
		/// <summary>
		/// Reply packets in arrival order; while it is empty the next reply packet is taken as the
		/// first and supplies the size.
		/// </summary>
		private readonly ArrayList reply_ = new ArrayList();

		/// <summary>
		/// Command packets confirmed so far; once it equals command_.Length, every matching packet
		/// is treated as part of the reply.
		/// </summary>
		private int index_;
		/// <summary>
		/// Reply bytes still expected: the first reply packet's CommandSize less each reply
		/// packet's parameter length, so a size of 100 with packets of 60 and 40 reaches 0 after
		/// the second.
		/// </summary>
		private int replyLength_;
		private bool abort_;
		private byte[] header_;
		private byte[] body_;

		public CommandTransactor(Socket s, EcsMessage message,
			EcsMessageDoneCallback done, ProgressCallback progress)
		{
			if (null == s) { throw new ArgumentNullException("s"); }
			if (!s.Connected)
			{
				throw new ChannelLostException("Socket not connected to PELBETRO-ECS");
			}
			if (null == message) { throw new ArgumentNullException("message"); }
			if (null == done) { throw new ArgumentNullException("done"); }

			socket_ = s;
			message_ = message;
			command_ = new EcsCommand(message).Packets;
			callback_ = done;
			progress_ = progress;

			try
			{
				// Sending starts here, so the done callback can run before the constructor returns
				// if the send fails at once.
				sendPacket();
			}
			catch (SocketException x)
			{
				fireCallback(null, new ChannelLostException(x.Message, x));
			}
		}

		public void Abort() { abort_ = true; }

		private void fireCallback(EcsMessage response, MessageException x)
		{
			// A throwing callback is traced and swallowed, so step cannot catch it and report a
			// second failure.
			try { callback_(this, message_, response, x); }
			catch (Exception e) { Trace.WriteLine(e); }
		}

		private bool aborted()
		{
			if (!abort_) { return false; }
			fireCallback(null, new MessageAbortedException());
			return true;
		}

		private void send(Packet p, WaitOrTimerCallback cb)
		{
			if (aborted()) { return; }
			if (tracing_.TraceInfo) { Trace.WriteLine("--> " + p); }
			IAsyncResult ar = socket_.BeginSend(p.RawBytes, 0, p.Length, SocketFlags.None, null, null);
			// The wait fires once, when the send completes or after Constants.IoTimeout, and hands
			// the IAsyncResult on so the callback can end the send.
			ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, cb, ar, Constants.IoTimeout, true);
		}

		private void sendPacket()
		{
			send(command_[index_], new WaitOrTimerCallback(onSent));
		}

		private void receivePacket()
		{
			header_ = Packet.AllocateHeaderBuffer();
			receiveBytes(header_, 0, new WaitOrTimerCallback(onHeader));
		}

		private void receiveBytes(byte[] buffer, int offset, WaitOrTimerCallback cb)
		{
			if (aborted()) { return; }
			// The offset travels as AsyncState so received can add it to the bytes just read.
			IAsyncResult ar = socket_.BeginReceive(buffer, offset, buffer.Length - offset, SocketFlags.None, null, offset);
			ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, cb, ar, Constants.IoTimeout, true);
		}

		/// <summary>
		/// True once the buffer is full; a short read starts the next read itself.
		/// </summary>
		private bool received(byte[] buffer, IAsyncResult r, WaitOrTimerCallback cb)
		{
			int n = socket_.EndReceive(r);
			if (0 == n)
			{
				// Zero bytes means the peer closed the connection; raising a reset makes step
				// report a lost channel.
				throw new SocketException((int)SocketError.ConnectionReset);
			}
			// With a 10-byte buffer read as 4 and then 6 bytes, the second call adds offset 4 to 6
			// and returns true.
			n += (int) r.AsyncState;
			if (n < buffer.Length)
			{
				receiveBytes(buffer, n, cb);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs one step of the exchange and reports its failure through the callback.
		/// </summary>
		private void step(bool timeout, ThreadStart action)
		{
			if (timeout)
			{
				fireCallback(null, abort_ ? (MessageException) new MessageAbortedException()
					: new ChannelTimeoutException());
				return;
			}
			try { action(); }
			catch (SocketException x) { fireCallback(null, new ChannelLostException(x.Message, x)); }
			catch (MessageException x) { fireCallback(null, x); }
			catch (Exception x) { fireCallback(null, new UnexpectedChannelException(x)); }
		}

		private void onSent(object state, bool timeout)
		{
			step(timeout, delegate
			{
				socket_.EndSend((IAsyncResult) state);
				receivePacket();
			});
		}

		private void onHeader(object state, bool timeout)
		{
			step(timeout, delegate
			{
				if (received(header_, (IAsyncResult) state, new WaitOrTimerCallback(onHeader)))
				{
					body_ = Packet.AllocateBodyBuffer(header_);
					// A header with no body completes the packet at once.
					if (body_.Length == 0) { onPacket(); }
					else { receiveBytes(body_, 0, new WaitOrTimerCallback(onBody)); }
				}
			});
		}

		private void onBody(object state, bool timeout)
		{
			step(timeout, delegate
			{
				if (received(body_, (IAsyncResult) state, new WaitOrTimerCallback(onBody))) { onPacket(); }
			});
		}

		private void onPacket()
		{
			Packet p = new Packet(header_, body_);
			if (tracing_.TraceInfo) { Trace.WriteLine("<-- " + p); }
			// Packets for any other command are skipped and the next one is read.
			if (p.CommandMnemonic != command_[0].CommandMnemonic)
			{
				receivePacket();
				return;
			}
			if (index_ < command_.Length)
			{
				// The confirmation of a packet of the command
				if ((string) PacketStatus.ACK != p.Status) { throw new NakException(); }
				++index_;
				// Progress covers only the sending phase: with 4 command packets it reports 25,
				// 50, 75 and 100.
				inform(100 * index_ / command_.Length);
				if (index_ < command_.Length) { sendPacket(); } else { receivePacket(); }
				return;
			}
			// A packet of the reply: the first one carries the size of the whole reply
			if (reply_.Count == 0) { replyLength_ = p.CommandSize; }
			reply_.Add(p);
			replyLength_ -= p.Parameters.Length;
			// Each reply packet is acknowledged before the next one is read.
			send(new Packet(2, p.CommandMnemonic, PacketStatus.ACK, "25"), new WaitOrTimerCallback(onConfirmed));
		}

		private void onConfirmed(object state, bool timeout)
		{
			step(timeout, delegate
			{
				socket_.EndSend((IAsyncResult) state);
				Packet last = (Packet) reply_[reply_.Count - 1];
				// Reading stops at whichever comes first: the expected size used up or a packet
				// with DEND status.
				if (0 < replyLength_ && (string) PacketStatus.DEND != last.Status)
				{
					receivePacket();
					return;
				}
				// The collected reply packets are joined back into one message and reported with
				// no exception.
				fireCallback(new EcsCommand((Packet[]) reply_.ToArray(typeof(Packet))).Message, null);
			});
		}

		private void inform(int percentage)
		{
			try
			{
				// The progress callback is optional, and an error inside it is only traced.
				if (null != progress_) { progress_(this, percentage); }
			}
			catch (Exception x)
			{
				Trace.WriteLine(x);
			}
		}
	}
}
