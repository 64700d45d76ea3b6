using System;
using System.Collections;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;
using FENROREX.Primitives;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming.ECS
{
/// <summary>
/// Receives one multi-packet EVC reply, acknowledging each packet before reading the next. All
/// state is touched only by the single chain of callbacks, so at most one read or send is
/// outstanding at a time.
/// </summary>
class CommandReceiver : IAbortable
{
	private static readonly TraceSwitch tracing_ =
		new TraceSwitch(typeof(Pelbetro.Programming.ECS.CommandReceiver).FullName, "");

	public delegate void DoneCallback(object sender, Message command,
		MessageException x);

	public delegate void ProgressCallback(object sender, int percentage);

	private readonly Socket socket_;
	private readonly DoneCallback callback_;
	private readonly ProgressCallback progress_;
	private int commandProgress_;
	private byte[] header_;
	private byte[] body_;
	private bool abort_;
	private readonly ArrayList packets_ = new ArrayList();
	/// <summary>
	/// Starts at the maximum so the loop keeps reading until the first packet supplies the real
	/// count.
	/// </summary>
	private int packetCount_ = Int32.MaxValue;

	/**
	 * Constructs a receiver for the given arguments and starts reading.
	 * After the socket read started in the constructor this code does all
	 * the rest of its work in callbacks on thread-pool threads.  Each
	 * callback completes an asynchronous read or send, stores the resulting
	 * data, and then starts the next step or finishes the command.
	 *<P>
	 * The constructor returns as soon as the first read is started; the
	 * done callback reports completion or the first error.
	 * @param s The already connected socket to read from
	 * @param done The method that is called when the command is finished or
	 *  an error occurs
	 * @param progress; optional, may be null
	 *  The method that is called to indicate progress.  Does not include the
	 *  initial receipt of the command header
	 */
	public CommandReceiver(Socket s, DoneCallback done,
		ProgressCallback progress)
	{
		if( null == s ) {
			throw new ArgumentNullException("s");
		}
		if( !s.Connected ) {
			throw new ChannelLostException(
				"Socket not connected to PELBETRO-ECS");
		}
		if( null == done ) {
			throw new ArgumentNullException("done");
		}

		socket_ = s;
		callback_ = done;
		progress_ = progress;
		try {
		receivePacket();
		}
		catch(SocketException x) {
		// A socket failure while starting the first read is reported through the done callback
		// rather than thrown from the constructor.
		abort(new ChannelLostException(x.Message, x));
		}
	}

	public void Abort()
	{
		// Only sets a flag; the abort takes effect at the next read, send or timeout, which then
		// reports MessageAbortedException.
		this.abort_ = true;
	}

	private bool aborted()
	{
		if( this.abort_ ) {
			this.abort(new MessageAbortedException());
			return true;
		}
		else {
			return false;
		}
	}

	/// <summary>
	/// A timeout after Abort was requested is reported as an abort, not as a timeout.
	/// </summary>
	private bool timedOut(bool timeout)
	{
		if( timeout ) {
			if( this.abort_ ) {
				this.abort(new MessageAbortedException());
			}
			else {
				this.abort(new ChannelTimeoutException());
			}
			return true;
		}
		else {
			return false;
		}
	}

	private void receivePacket()
	{
		this.header_ = Packet.AllocateHeaderBuffer();

		this.receiveBytes(this.header_, 0,
			new WaitOrTimerCallback(onPacketHeader));
	}

	private void receiveBytes(byte[] buffer, int offset, WaitOrTimerCallback cb)
	{
		if( this.aborted() ) {
			return;
		}

		// The starting offset travels as the async state so finishedReceive can add it to the byte
		// count of a partial read.
		IAsyncResult r = socket_.BeginReceive(
			buffer, offset, buffer.Length-offset, SocketFlags.None,
			null, offset);

		registerCallback(r, cb);
	}

	private void registerCallback(IAsyncResult ar, WaitOrTimerCallback cb)
	{
		// Waits at most 40000 ms, once only; on expiry the callback runs with timeout true and the
		// command is aborted.
		ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, cb, ar,
			40000, true);  // 40 seconds
	}

	private bool finishedReceive(byte[] buffer, IAsyncResult r,
		WaitOrTimerCallback cb)
	{
		// Zero bytes means the peer closed the socket.
		int n = socket_.EndReceive(r);
		if( n == 0 ) {
			abort(new ChannelLostException(
				"Lost the connection to the PELBETRO-ECS."));
			return false;
		}
		// Makes n the total filled so far, for example 6 earlier bytes plus 10 new gives 16.
		n += (int) r.AsyncState;
		if( tracing_.TraceVerbose ) {
			Trace.WriteLine(System.Text.Encoding.ASCII.GetString(buffer, 0, n));
		}
		// A short read issues another receive for the remainder, and the caller must not act on
		// the buffer yet.
		if( n < buffer.Length ) {
			this.receiveBytes(buffer, n, cb);
			return false;
		}
		return true;
	}

	/**
	 * Event handler for socket BeginReceive when start of a packet.
	 * Callback usage of thread-pool thread.
	 * This thread channels control to the callback that handles the
	 * message.  Any exceptions cause immediate
	 * exit from this thread and finish this command.
	 */
	private void onPacketHeader(Object state, bool timeout)
	{
		if( this.timedOut(timeout) ) {
			return;
		}

		try {
			IAsyncResult r = (IAsyncResult) state;
			if( this.finishedReceive(this.header_, r,
					new WaitOrTimerCallback(onPacketHeader) ) ) {
				// The body size depends on the header, so the body buffer can only be made once
				// the header is complete.
				this.body_ = Packet.AllocateBodyBuffer(this.header_);
				this.receiveBytes(this.body_, 0,
					new WaitOrTimerCallback(onPacketBody));
			}
		}
		catch(SocketException x) {
			this.abort(new ChannelLostException(x.Message, x));
		}
		catch(Exception x) {
			this.abort(new UnexpectedChannelException(x));
		}
	}

	/*
	 * We need this when we get the first packet: the packet says how many
	 * packets we should be expecting.  The count is 4 hex characters at
	 * offset 10 of the parameters, with high and low byte reversed.
	 */
	private static int getTotalNumberOfPacketsExpectedForThisCommand(
		Packet p)
	{
		// Adds one because the field holds the count of packets after the first; a field of 3
		// means 4 packets in all.
		return (1 + Integers.ReverseUshort(UInt16.Parse(
			p.Parameters.Substring(10, 4), System.Globalization.
			NumberStyles.AllowHexSpecifier)));
	}

	/**
	 * Callback handler for the asynchronous receive in onPacketHeader - this
	 * is the rest of the packet.
	 * Callback usage of thread-pool thread.
	 */
	private void onPacketBody(Object state, bool timeout)
	{
		if( this.timedOut(timeout) ) {
			return;
		}

		try {
			IAsyncResult r = (IAsyncResult) state;
			if( this.finishedReceive(this.body_, r,
					new WaitOrTimerCallback(onPacketBody) ) ) {
				Packet p = new Packet(this.header_, this.body_);
				if( tracing_.TraceInfo ) {
					Trace.WriteLine("<-- " + p);
				}
				if( p.CommandMnemonic == "EVC" ) {
					// Only the first packet sets the count; later packets repeat the field but are
					// not read again.
					if( this.packets_.Count == 0 ) {
						this.packetCount_ =
							getTotalNumberOfPacketsExpectedForThisCommand(p);
					}
					// Progress is counted before the acknowledgement is sent, so the last packet
					// reaches 100 percent.
					this.commandProgress_ ++;
					this.inform();
					this.packets_.Add(p);
					// The next packet is read only once this acknowledgement has been sent.
					this.sendConfirmation(p);
				}
				else {
					// The message is of the wrong type.
					abort(new MessageGarbledException());
				}
			}
		}
		catch(SocketException x) {
			this.abort(new ChannelLostException(x.Message, x));
		}
		catch(Exception x) {
			this.abort(new UnexpectedChannelException(x));
		}
	}

	/*
	 * Completion handler for ACK response
	 * Callback usage of thread-pool thread.
	 */
	private void onConfirmationSent(Object state, bool timeout)
	{
		if( this.timedOut(timeout) ) {
			return;
		}

		try {
			IAsyncResult r = (IAsyncResult) state;
			socket_.EndSend(r);
			// Once the count is reached, the packets are assembled and reported.
			if( this.commandProgress_ < this.packetCount_ ) {
				this.receivePacket();
			}
			else {
				this.finish();
			}
		}
		catch(SocketException x) {
			this.abort(new ChannelLostException(x.Message, x));
		}
		catch(Exception x) {
			this.abort(new UnexpectedChannelException(x));
		}
	}

	private void sendConfirmation(Packet p)
	{
		if( this.aborted() ) {
			return;
		}
		Packet ack = new Packet(2,
			p.CommandMnemonic, PacketStatus.ACK, "25");
		if( tracing_.TraceInfo ) {
			Trace.WriteLine("--> " + ack);
		}

		IAsyncResult r = socket_.BeginSend(
			ack.RawBytes, 0, ack.Length, SocketFlags.None, null, null);

		registerCallback(r, new WaitOrTimerCallback(this.onConfirmationSent));
	}

	// Notifies the progress callback, if there is one

	private void inform()
	{
		try {
			if( progress_ != null ) {
				if( commandProgress_ <= packetCount_) {
					// Integer percentage, for example 3 of 4 packets gives 75.
					progress_(this, (100*commandProgress_)/packetCount_);
				}
				else {
					// Cannot happen now: commandProgress_ gets
					// incremented after receiving COMMAND response
					// and since packetCount_ is also from the
					// COMMAND response then commandProgress_
					// will always be <= packetCount_.
					progress_(this, 50);
				}
			}
		}
		catch(Exception xx) {
			// Exceptions from the progress callback are only traced, so they cannot stop the
			// receive.
			Trace.WriteLine(xx);
		}
	}

	private void abort(MessageException result)
	{
		fireCallback(null, result);
	}

	private void finish()
	{
		fireCallback((Packet[]) this.packets_.ToArray(typeof(Packet)), null);
	}

	/**
	 * Either argument can be null: success is indicated by x being null,
	 * failure by command being null.
	 */
	private void fireCallback(Packet[] command, MessageException x)
	{
		try {
			Message ocmd = (null != command)
				? new EvcCommand(command).Message : null;
			this.callback_(this, ocmd, x);
		}
		catch(Exception xx) {
			Trace.WriteLine(xx);
		}
	}
}
}
