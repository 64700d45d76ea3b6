/*
 * Drives a byte-level handshake with a remote device over an IChannel, running one send, receive
 * or ping operation at a time through a table of transitions indexed by the current state and the
 * incoming event. A public call stores the message tracker and done callback under the object
 * lock, then queues a thread-pool item that pumps the first event. Each action sends control
 * bytes, sets the next state and usually arms a channel receive; its onReceive or onTimeout
 * callback takes the lock and pumps the next event. State, buffer, counters and message are
 * changed inside pump, which its callers enter holding the lock, though Dispose polls the state
 * without it. An operation ends in finish, which returns to Idle, clears the counters and reports
 * the assembled message or the exception to the caller's callback.
 */
#define TRACE

using System;
using System.Collections;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Pelbetro.Programming.Packets;
using FENROREX.Primitives;
using FENROREX.Win32;

namespace Pelbetro.Programming.EVDOS
{
	/// <summary>
	/// Every public entry point either starts an operation (send, Receive, ping), queues an abort,
	/// or answers at once without touching the channel (Transact, FtpTransact); only one operation
	/// can be in progress because start refuses to begin unless the machine is Idle with no pending
	/// done callback.
	/// </summary>
	public class StateMachine : IMessageChannel, IDisposable, IAbortable
	{
		/// <summary>
		/// List of events that can occur in the state machine.
		/// </summary>
		private enum Event
		{
			/// <summary>
			/// The ordinal of each member is its column in the transitions table, so adding,
			/// removing or reordering members means resizing and refilling that table to match; the
			/// table has 14 columns, one per member.
			/// </summary>
			Send,
			/// <summary>
			/// Receive, like Send and Ping, is pumped only from the thread-pool items queued by
			/// start, never from bytes read off the channel.
			/// </summary>
			Receive,
			Abort,
			Ping,
			TimeOut,
			ENQ,
			XON,
			XOFF,
			ACK,
			NAK,
			ERR,
			START,
			RESEND,
			/// <summary>
			/// Data is what the ReceiveEvents indexer returns for any first byte it does not know,
			/// so it covers telegram text as well as unexpected bytes.
			/// </summary>
			Data
		};
	
		/// <summary>
		/// List of states in the state machine.
		/// </summary>
		private enum State
		{
			/// <summary>
			/// The ordinal of each member is its row in the transitions table, which has 10 rows;
			/// Idle is the only state in which start accepts a new operation and the state Dispose
			/// waits for.
			/// </summary>
			Idle,
			Receiving,
			AwaitingXON,
			AwaitingACK,
			AwaitingENQ,
			Aborting,
			RetryingXonAfterXoff,
			RetryingXonAfterGlitch,
			RetryingReceiveAfterGlitch,
			Pinging

		}

		#region StateMachine.Transition struct
		/// <summary>
		/// Defines a single state machine transition
		/// </summary>
		private struct Transition
		{
			/// <summary>
			/// Bytes sent by the action, or null where the action sends nothing; actions that write
			/// it to the trace read its first element, so they must only be paired with a non-null
			/// array.
			/// </summary>
			private byte[] control;
			/// <summary>
			/// How long the armed receive may wait; it is ignored by actions that do not arm a
			/// receive, which is where the zero TimeSpan is used.
			/// </summary>
			private System.TimeSpan timeout;
			/// <summary>
			/// Target state; finish and doReceiveData can overrule it, since they set the state
			/// themselves.
			/// </summary>
			private State next;
			private TransitionCallback f;

			public Transition(byte[] type, TimeSpan timeout, State state, TransitionCallback f)
			{
				control = type;
				this.timeout = timeout;
				next = state;
				this.f = f;
			}

			/// <summary>
			/// The State returned by the callback is discarded; the callback has already stored the
			/// new state itself through proceed or finish, so the return value only serves
			/// readability in the action methods.
			/// </summary>
			public void act()
			{
				f(control, timeout, next);
			}
			
		}// struct Transition
		#endregion		
		
		#region StateMachine.MaxCounter class
		/// <summary>
		/// Bounded retry counter: each instance counts failures for one operation, and finish
		/// resets all of them when the operation ends.
		/// </summary>
		private class MaxCounter
		{
			private int count;
			private readonly int max;

			public MaxCounter(int max)
			{
				this.max = max;
			}

			/// <summary>
			/// Returns true while the incremented count stays below max and false once it reaches
			/// max, resetting to zero at that point. With max 3, the first and second calls return
			/// true and the third returns false, so a caller that throws on false allows two
			/// retries before failing.
			/// </summary>
			public bool increment()
			{
				if ((++count) < max)
				{
					return true;
				}
				count = 0;
				return false;

			}
			public void reset()
			{
				count = 0;
			}

		}// class MaxCounter
		#endregion

		#region StateMachine.ReceiveEvents class
		/// <summary>
		/// Classifies a read by one byte: the eight control bytes registered in the constructor map
		/// to their events, and every other byte value means Data.
		/// </summary>
		private class ReceiveEvents
		{
		    /// <summary>
		    /// The byte argument is boxed as a byte, matching the boxed byte keys added in the
		    /// constructor, so a lookup of 0xD2 finds XON; an int key of the same value would not
		    /// match.
		    /// </summary>
		    public Event this[byte firstByte]
			{
				get 
				{
					if (events.Contains(firstByte))
					{
						return (Event)events[firstByte];
					}
					else
					{
						return Event.Data;
					}

				}
			}
			/// <summary>
			/// Capacity 8 with load factor 1 fits exactly the eight entries added below; the table
			/// is only read after construction, which lets one static instance be shared.
			/// </summary>
			private Hashtable events = new Hashtable(8, 1);

			public ReceiveEvents()
			{
			    events.Add((byte)0x80, Event.ENQ);
			    events.Add((byte)0xD2, Event.XON);
			    events.Add((byte)0x9B, Event.XOFF);
			    events.Add((byte)0xC9, Event.ACK);
			    events.Add((byte)0x82, Event.NAK);
			    events.Add((byte)0x83, Event.ERR);
			    events.Add((byte)0xAD, Event.START);
			    events.Add((byte)0xE4, Event.RESEND);
			}

		}// class ReceiveEvents
		#endregion


		#region StateMachine.TransitionCallback delegate
		/// <summary>
		/// Signature shared by every action method: the control bytes to send, the wait for the
		/// next read, and the state to move to, all taken from the Transition being executed.
		/// </summary>
		delegate State TransitionCallback(byte[] type, TimeSpan timeout, State next);
		#endregion

		#region private data
		/// <summary>
		/// Filled once in the constructor, indexed [state, event] by enum ordinal; every one of the
		/// 140 cells is assigned there, because a default Transition has a null callback and act
		/// would throw, which pump would then treat as an unexpected failure.
		/// </summary>
		private readonly Transition[,] transitions;
		/// <summary>
		/// Single receive buffer reused by every read; the next read overwrites it, so each action
		/// must consume its contents before arming another receive.
		/// </summary>
		private readonly byte[] buffer = new byte[300];

		private static readonly ReceiveEvents receiveEvents = new ReceiveEvents();
		/// <summary>
		/// Switch named after the full type name; its level is set from configuration, and
		/// TraceVerbose, TraceInfo and TraceError gate the different amounts of logging below.
		/// </summary>
		private static readonly TraceSwitch tracing = new TraceSwitch(typeof(StateMachine).FullName, "");
		/// <summary>
		/// Counts receive timeouts in doTimeout for the whole operation; the third one fails it.
		/// </summary>
		private readonly MaxCounter timeoutCount = new MaxCounter(3);
		/// <summary>
		/// Counts garbled or out-of-sequence replies in doRetry and in doReceiveData's
		/// parse-failure path; the third one fails the operation.
		/// </summary>
		private readonly MaxCounter glitchCount = new MaxCounter(3);
		/// <summary>
		/// Counts timeouts while waiting for XON after an XOFF; it is reset for each packet in
		/// doSendPacket, so each packet gets its own allowance of five.
		/// </summary>
		private readonly MaxCounter xoffTimeoutCount = new MaxCounter(5);

		/// <summary>
		/// Event chosen for the previous read, used by onReceive to detect a repeated control byte;
		/// it starts as Send, which the byte classifier never produces, so the first read is never
		/// treated as a repeat.
		/// </summary>
		private Event lastEvent = Event.Send;
		private State state = State.Idle;
		/// <summary>
		/// Tracker for the operation in progress; null between operations and for the whole of a
		/// ping, so actions that use it must not be reachable from the Idle or Pinging rows.
		/// </summary>
		private MessageTracker message = null;
		/// <summary>
		/// Non-null exactly while an operation is in progress; start checks it as well as the state
		/// so that a second start cannot slip in before finish has called back.
		/// </summary>
		private MessageDoneCallback doneCallback = null;
		private IChannel channel = null;
		/// <summary>
		/// Number of valid bytes in buffer from the latest read; onReceive sets it and proceed
		/// clears it before arming another receive.
		/// </summary>
		private int bufferFill = 0;
		/// <summary>
		/// Progress subscribers, changed without the lock through the compare-and-swap loops in the
		/// Progress event accessors.
		/// </summary>
		private MessageProgressCallback d;


		#endregion
		#region private methods


		#region StateMachine.pump method
		/// <summary>
		/// Runs the single transition for the current state and evt. Callers hold the object lock,
		/// so the state read here cannot change until the action returns. A MessageException thrown
		/// by an action ends the operation with that exception as the reason; any other exception
		/// first sends the error byte to the device and is then reported wrapped in
		/// UnexpectedChannelException. Either way finish returns the machine to Idle.
		/// </summary>
		private void pump(Event evt)
		{ 
			try
			{

				// The enum values are converted to ints because transitions is indexed by ordinal.
				int next_state = (int)state;
				int next_event = (int)evt;

				if (tracing.TraceVerbose)
				{
					// The two Indent calls here are balanced by the two Unindent calls in finally,
					// so trace indentation stays level even when the action throws.
					System.Diagnostics.Trace.Indent();
					System.Diagnostics.Trace.WriteLine(
                        $"\tState: {state}\t\tEvent: {evt}\t\tin thread 0x{Thread.CurrentThread.ManagedThreadId:x}");
					System.Diagnostics.Trace.Indent();
				}
				transitions[next_state, next_event].act();
		
			}
			catch (MessageException me)
			{
				if (tracing.TraceError)
				{
					System.Diagnostics.Trace.WriteLine("Message failed: " + me);
				}
				// finish clears the operation and calls the done callback with this exception, so
				// the caller sees the failure instead of the thread-pool thread.
				finish(me);
			}
			catch (Exception e)
			{
				if (tracing.TraceError)
				{
					System.Diagnostics.Trace.WriteLine("Transition failed: " + e);
				}
				// Try and tell the device we are breaking off communication.
				channel.Send(new byte[]{(byte)0x83});
				finish(new UnexpectedChannelException(e));
			}
			finally
			{

				if (tracing.TraceVerbose)
				{
					System.Diagnostics.Trace.Unindent();
					System.Diagnostics.Trace.WriteLine(
                        $"\tNew State: {state}\t\tin thread 0x{Thread.CurrentThread.ManagedThreadId:x}");
					System.Diagnostics.Trace.Unindent();
				}
			}
		}// pump()

		#endregion
		#region StateMachine.start method
		/// <summary>
		/// Shared entry for send, Receive and ping. Throws ArgumentNullException for a null dcb and
		/// InvalidOperationException when an operation is already running; m may be null, as ping
		/// passes. Work item wcb is queued only after the lock is released, and it takes the lock
		/// again before pumping its first event.
		/// </summary>
		private void start(MessageTracker m, MessageDoneCallback dcb, WaitCallback wcb)
		{
			if (dcb == null) throw new ArgumentNullException("dcb");

			lock (this)
			{
				if (State.Idle != state || doneCallback != null)
					throw new InvalidOperationException("Not Idle");

				message = m;
				doneCallback = dcb;

			}// lock()

            // Queued outside the lock, so this call returns before any bytes are sent and the
            // result arrives later through dcb.
            ThreadPool.QueueUserWorkItem(wcb);

		}// start
		#endregion
	
		#region StateMachine.finish method
		/// <summary>
		/// Ends the current operation: a null r means success and the tracker is converted into the
		/// Message handed back, otherwise the message argument is null and r carries the failure.
		/// Always returns Idle so actions can return its result directly.
		/// </summary>
		private State finish(MessageException r)
		{

			// Take a local copy of the callback and message instance so that they cannot
			// change while in use ... e.g. in a nested task (like onQueuedMessage())
			//
			MessageDoneCallback dcb = doneCallback;
			// For a successful ping the tracker is null, so the callback receives a null message
			// and a null exception.
			Message m = r == null && message != null
				? message.ToMessage()
				: null;

			// All fields are cleared and the state reset before dcb runs, so the callback may
			// immediately start another operation and pass start's Idle and null-callback checks.
			message = null;
			doneCallback = null;
			state = State.Idle;
			timeoutCount.reset();
			glitchCount.reset();
			xoffTimeoutCount.reset();

			try
			{
				// Exceptions from the caller's callback are traced and swallowed so they do not
				// reach pump, which would otherwise send the error byte and call finish a second
				// time.
				dcb(this,m,r);
			}
			catch (Exception e)
			{
				if (tracing.TraceError)
				{
					System.Diagnostics.Trace.WriteLine("Notification failed: " + e);
				}
			}

			return State.Idle;
		}// finish
		#endregion

		#region StateMachine.proceed methods
		/// <summary>
		/// Moves to next and arms one receive into buffer; the channel then calls either onReceive
		/// or onTimeout after timeout, and that callback pumps the next event. bufferFill is
		/// cleared first so a stale count from the previous read is never used.
		/// </summary>
		private State proceed(TimeSpan timeout, State next)
		{
			state = next;
			bufferFill = 0;
			
			channel.Receive(buffer, timeout,
				new ReceiveCallback(onReceive),
				new TimeoutCallback(onTimeout));

			return next;
		}
		/// <summary>
		/// Changes the state without arming a receive, so the machine waits for whatever receive is
		/// already pending or for the next public call; this is how abort requests reach the
		/// Aborting state and then finish on the pending read or timeout.
		/// </summary>
		private State proceed(State next)
		{
			state = next;

			return next;
		}
		#endregion
	
		#region StateMachine.notify method
		/// <summary>
		/// Reports the tracker's current progress to subscribers; must only be called while message
		/// is non-null. Subscriber exceptions are traced and dropped so they cannot fail the
		/// transfer.
		/// </summary>
		private void notify()
		{
			if (this.d == null) return;

			try
			{
				d(this, this.message.Progress);
			}
			catch (Exception e)
			{
				if (tracing.TraceError) System.Diagnostics.Trace.WriteLine("Progress notification failed. " + e);
			}

		}// notify
		#endregion


		#region callback methods

		#region onQueuedMessage
		/// <summary>
		/// Thread-pool item queued by send; pumps Send under the lock, which from Idle sends ENQ
		/// and waits for XON.
		/// </summary>
		private void onQueuedMessage(Object o)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine("Pelbetro.StateMachine.onQueuedMessage() in thread 0x" + Thread.CurrentThread.ManagedThreadId.ToString("x"));
			}
			lock (this)
			{
				pump(Event.Send);
			}
		}// onQueuedMessage
		#endregion
		#region onAwaitMessage
		/// <summary>
		/// Thread-pool item queued by Receive; pumps Receive, which from Idle arms a read and waits
		/// for the device's ENQ.
		/// </summary>
		private void onAwaitMessage(Object o)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine("Pelbetro.StateMachine.onAwaitMessage() in thread 0x" + Thread.CurrentThread.ManagedThreadId.ToString("x"));
			}
			lock (this)
			{
				pump(Event.Receive);
			}
		}// onAwaitMessage
		#endregion
		#region onPing
		/// <summary>
		/// Thread-pool item queued by ping; pumps Ping, which from Idle sends ENQ and expects XON
		/// back.
		/// </summary>
		private void onPing(Object o)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine("Pelbetro.StateMachine.onPing() in thread 0x" + Thread.CurrentThread.ManagedThreadId.ToString("x"));
			}
			lock (this)
			{
				pump(Event.Ping);
			}
		}//onPing
		#endregion
		#region onAbort
		/// <summary>
		/// Thread-pool item queued by Abort; in any active state it sends the error byte and moves
		/// to Aborting, and the operation then ends on the next read or timeout.
		/// </summary>
		private void onAbort(Object o)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine("Pelbetro.StateMachine.onAbort() in thread 0x" + Thread.CurrentThread.ManagedThreadId.ToString("x"));
			}

			lock (this)
			{
				pump(Event.Abort);
			}
		}// onAbort
		#endregion
	
		#region onTimeout
		/// <summary>
		/// Called by the channel when an armed receive expires; pumps TimeOut, whose handling
		/// depends on the state, from a silent retry to failing the operation.
		/// </summary>
		private void onTimeout()
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine("Pelbetro.StateMachine.onTimeout() in thread 0x" + Thread.CurrentThread.ManagedThreadId.ToString("x"));
			}
			lock (this)
			{
				pump(Event.TimeOut);
			}
		}// onTimeout
		#endregion

		#region onReceive
		/// <summary>
		/// Called by the channel with the number of bytes read into buffer. A zero-byte read pumps
		/// nothing: it re-arms a read with a fixed ten-second wait and leaves state unchanged.
		/// Otherwise the read is logged, classified into one event and pumped under the lock.
		/// </summary>
		private void onReceive(int rxCount)
		{
			if (0 == rxCount)
			{
				channel.Receive(buffer, new TimeSpan(0,0,0,10,0), 
					new ReceiveCallback(onReceive),
					new TimeoutCallback(onTimeout));
				return;
			}

			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine("Pelbetro.StateMachine.onReceive( " + 
					rxCount.ToString() + 
					" ) in thread 0x" + 
					Thread.CurrentThread.ManagedThreadId.ToString("x"));
			}

			// Trace output: leading bytes with the high bit set are written one per line in hex,
			// and from the first byte with the high bit clear the rest of the read is written as
			// ASCII text.
			if (tracing.TraceInfo)
			{
				int i = 0;
				while (i < rxCount && (0x80 & buffer[i]) > 0) {
					System.Diagnostics.Trace.WriteLine(
						"<-- " + ByteArrays.ToHexString(buffer, i, 1));
					i++;
				}
				if (i < rxCount) {
					System.Diagnostics.Trace.WriteLine(
                        "<-- " + Encoding.ASCII.GetString(buffer, i, rxCount - i));
				}
			}
				
			Event evt;
			lock (this)
			{
				// Classification starts from the first byte alone; the two refinements below look
				// at the last byte of the read instead.
				evt = receiveEvents[buffer[0]];
				if (Event.START == evt || Event.Data == evt)
				{
					// A read that starts as START or Data but ends with the ENQ byte is treated as
					// ENQ, for example AD ... 80 becomes ENQ rather than START.
					if (0x80 == buffer[rxCount-1])
					{
						evt = Event.ENQ;
					}
				}
				else if (evt == lastEvent && 1 < rxCount)
				{
					// When the first byte repeats the previous read's event and more bytes follow,
					// the last byte decides; for example after XON, a read of D2 C9 becomes ACK.
					evt = receiveEvents[buffer[rxCount-1]];
				}

				// bufferFill and lastEvent are stored inside the lock, just before pump, because
				// doReceiveData reads bufferFill and the next onReceive compares with lastEvent.
				bufferFill = rxCount;
				lastEvent = evt;
                pump(evt);
			}// lock()
		}// onReceive

		#endregion
	
		#endregion
		
		#region StateMachine.action methods

		#region doControlCodes
		/// <summary>
		/// Common action: sends the transition's control bytes and arms a receive with its timeout
		/// in the next state. The retry and timeout actions delegate here after updating their
		/// counters.
		/// </summary>
		private State doControlCodes(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doControlCodes( {type[0]:x}, {timeout}, {next} )");
			}

			channel.Send(type);

			return proceed(timeout, next);
		}// doControlCodes()
		#endregion

		#region doSendControlCode
		/// <summary>
		/// Sends the control bytes but arms no receive; the timeout is ignored. Used for aborts,
		/// where the read or timeout already pending delivers the next event to the Aborting state.
		/// </summary>
		private State doSendControlCode(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doSendControlCode( {type[0]:x}, {"<ignored>"}, {next} )");
			}

			channel.Send(type);

			return proceed(next);
		}// doSendControlCode()
		#endregion

		#region doReceiveControlCode
		/// <summary>
		/// Arms a receive without sending anything; used when a receive operation begins and the
		/// device is expected to speak first.
		/// </summary>
		private State doReceiveControlCode(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doReceiveControlCode( {"<ignored>"}, {timeout}, {next} )");
			}

			return proceed(timeout, next);

		}// doReceiveControlCode
		#endregion
	
		#region doNothing
		/// <summary>
		/// Only changes state; used where an event needs no reply, such as Abort while Idle or
		/// Aborting.
		/// </summary>
		private State doNothing(byte[] type, TimeSpan timeout, State next)
		{
			return proceed(next);
		}// doNothing()
		#endregion

		#region doInvalidEvent
		/// <summary>
		/// Force the start of the idle wait to come through this
		/// state machine so that it can handle the normal (and
		/// common) event: the WaitCallback started because a
		/// message came in (that is unexpected).  We have to handle that
		/// event in the state machine rather than inline in the
		/// receiving byte events because we need to be within
		/// the lock in order to determine the current state and
		/// lock out all changes to it while we are procesing
		/// the event.  This is critical because we need to ignore
		/// stray bytes when we send a message outbound and we
		/// don't want them to look like incoming events.
		/// </summary>
		private State doInvalidEvent(byte[] type, TimeSpan timeout, State next)
		{
			return proceed(next);
		}// doInvalidEvent
		#endregion

		#region doTimeout
		/// <summary>
		/// Counts a receive timeout, failing the operation with ChannelTimeoutException on the
		/// third one since the operation began; otherwise repeats the transition's control bytes
		/// and waits again.
		/// </summary>
		private State doTimeout(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doTimeout( {type[0]:x}, {timeout}, {next} )");
			}

			if (!timeoutCount.increment())
			{
				throw new ChannelTimeoutException();
			}

			return doControlCodes(type, timeout, next);

		}// doTimeout
		#endregion
	
		#region doTimeoutENQ
		/// <summary>
		/// Timeout while waiting for the device's ENQ fails the operation at once, with no retry
		/// and nothing sent, even though its table entry carries RESEND bytes.
		/// </summary>
		private State doTimeoutENQ(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doTimeoutENQ( {type[0]:x}, {timeout}, {next} )");
			}

			throw new ChannelTimeoutException();

		}// doTimeoutENQ
		#endregion
	
		#region doRetry
		/// <summary>
		/// Counts an out-of-sequence reply against glitchCount, failing with
		/// MessageGarbledException on the third one since the operation began; otherwise sends the
		/// transition's control bytes and waits again.
		/// </summary>
		private State doRetry(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doRetry( {type[0]:x}, {timeout}, {next} )");
			}

			if (!glitchCount.increment())
			{
				throw new MessageGarbledException();
			}

			return doControlCodes(type, timeout, next);

		}// doRetry
		#endregion

		#region doReceiveData
		/// <summary>
		/// Feeds the latest read to the tracker and chooses the next step from its status. Done
		/// sends the control bytes (ACK in the table) and finishes successfully; SomePacketsDone
		/// sends them and waits for another ENQ, overriding the table's next state; a partial
		/// packet sends nothing and reads more in the same state.
		/// </summary>
		private State doReceiveData(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doReceiveData( {type[0]:x}, {timeout}, {next} )");
			}

			try
			{
				// Advance past any leading 0xAD characters ... we assume
				// they are left over from sending our message.

				int i = 0;
				// Example: with bufferFill 5 and buffer AD AD x y z, i ends at 2 and fill receives
				// the three bytes from index 2.
				while (0xAD == buffer[i])
				{
					++i;
				}

				PpuBuffers.Status sts = message.fill(buffer, i, bufferFill-i);
				// Progress is reported after every read, including partial ones.
				notify();

				switch (sts)
				{
					case PpuBuffers.Status.Done:
						if (tracing.TraceVerbose)
						{
							Trace.WriteLine("\t...Done");
						}
						channel.Send(type);
						return finish(null);

					case PpuBuffers.Status.SomePacketsDone:
						if (tracing.TraceVerbose)
						{
							Trace.WriteLine("\t...Whole Packet");
						}
						channel.Send(type);
						return proceed(timeout, State.AwaitingENQ);

					case PpuBuffers.Status.PartialPacket:
					default:
						if (tracing.TraceVerbose)
						{
							Trace.WriteLine("\t...Partial Packet");
						}
						return proceed(timeout, next);

				}// switch eos
			}
			catch (PpuDataException e)
			{
				if (tracing.TraceError)
				{
					System.Diagnostics.Trace.WriteLine("Cannot interpret PELBETRO response: " + e);
				}

				// A parse failure shares glitchCount with doRetry, so replies garbled in either
				// way together fail the operation on the third.
				if (!glitchCount.increment())
				{
					throw new MessageGarbledException(e);
				}

				// Use a resend request (0xE4) in this case, not a glitch (0x83)
				// ... this is the only way we will ever get a response from
				// the remote device.

				channel.Send(new byte[]{(byte)0xE4});
				return proceed(timeout, State.AwaitingENQ);
			}

		}// doReceiveData
		#endregion
	
		#region doReceiveENQ
		/// <summary>
		/// ENQ in the middle of a receive: the tracker's unfill is called before replying with XON
		/// and reading on in the same state.
		/// </summary>
		private State doReceiveENQ(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doReceiveENQ( {type[0]:x}, {timeout}, {next} )");
			}

			message.unfill();
			return doControlCodes(type, timeout, next);

		}// doReceiveENQ
		#endregion

		#region doSendPacket
		/// <summary>
		/// Sends the START control byte followed by the tracker's current packet, then waits for
		/// ACK. A timeout or bad reply from AwaitingACK returns to AwaitingXON without calling
		/// advance, so the same packet is resent after the next XON.
		/// </summary>
		private State doSendPacket(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doSendPacket( {type[0]:x}, {timeout}, {next} )");
			}

			// Every write transaction has its own timeout limit
			xoffTimeoutCount.reset();

			channel.Send(type);
			channel.Send(message.CurrentPacket, message.CurrentPacketLength);

			return proceed(timeout, next);

		}// doSendPacket
		#endregion
	
		#region doPacketSent
		/// <summary>
		/// Runs on ACK after a packet. If the tracker has another packet, sends ENQ and waits for
		/// XON to send it; if not, the message is complete and finish reports success. Progress is
		/// reported in both cases.
		/// </summary>
		private State doPacketSent(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doPacketSent( {type[0]:x}, {timeout}, {next} )");
			}

			// Advance, and if there is still work to do do it.

			if (message.advance())
			{
				notify();
				return doControlCodes(type, timeout, next);
			}
			else
			{
				notify();
				
				return finish(null);
			}
		}// doPacketSent
		#endregion
	
		#region doAborted
		/// <summary>
		/// Any read or timeout in the Aborting state ends up here; the thrown exception is caught
		/// by pump, which calls finish and so returns the machine to Idle.
		/// </summary>
		private State doAborted(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine("doAborted()");
			}
			throw new MessageAbortedException();
		}// doAborted
		#endregion

		#region doXoffTimeout
		/// <summary>
		/// Timeout while waiting after XOFF: sends ENQ again and returns to AwaitingXON; the fifth
		/// such timeout within one packet fails with ChannelTimeoutException.
		/// </summary>
		private State doXoffTimeout(byte[] type, TimeSpan timeout, State next)
		{
			if (tracing.TraceVerbose)
			{
				System.Diagnostics.Trace.WriteLine(
                    $"doXoffTimeout( {type[0]:x}, {timeout}, {next} )");
			}
			if (!xoffTimeoutCount.increment())
			{
				throw new ChannelTimeoutException();
			}

			return doControlCodes(type, timeout, next);

		}// doXoffTimeout
		#endregion
	
		#region doPinged
		/// <summary>
		/// XON in reply to a ping's ENQ; success with no message, since a ping has no tracker.
		/// </summary>
		private State doPinged(byte[] type, TimeSpan timeout, State next)
		{
			return finish(null);
		}//doPinged
		#endregion

		#region doPingTimeout
		/// <summary>
		/// No reply to a ping fails at once, with no retry.
		/// </summary>
		private State doPingTimeout(byte[] type, TimeSpan timeout, State next)
		{
			throw new ChannelTimeoutException();
		}//doPingTimeout
		#endregion

		#region doPingFailed
		/// <summary>
		/// Any reply other than XON to a ping fails it as garbled.
		/// </summary>
		private State doPingFailed(byte[] type, TimeSpan timeout, State next)
		{
			throw new MessageGarbledException();
		}//doPingFailed
		#endregion

		#endregion


		#endregion

		#region IMessageChannel Members

		/// <summary>
		/// Starts sending m; throws ArgumentNullException for a null m or, through start, a null
		/// cb, and InvalidOperationException if busy. Returns immediately; cb receives the outcome.
		/// </summary>
		public void send(Message m, MessageDoneCallback cb)
		{
			if (m == null) { throw new ArgumentNullException("m"); }

			start(
				new MessageTracker(m), 
				cb,
				new WaitCallback(onQueuedMessage));

		}// send

		/// <summary>
		/// Starts waiting for a message from the device with an empty tracker; the assembled
		/// message is passed to cb on success.
		/// </summary>
		public void Receive(MessageDoneCallback cb)
		{
			start(
				new MessageTracker(),
				cb,
				new WaitCallback(onAwaitMessage));
		}

		/// <summary>
		/// Checks that the device answers ENQ with XON; no tracker is created, so cb gets a null
		/// message on success.
		/// </summary>
		public void ping(MessageDoneCallback cb)
		{
			start(
				null,
				cb,
				new WaitCallback(onPing));

		}

		/// <summary>
		/// Not carried out on this channel: after checking its arguments it calls cb synchronously
		/// with a NakException and sends nothing.
		/// </summary>
		public void Transact(EcsMessage m, EcsMessageDoneCallback cb)
		{
			if (m == null) { throw new ArgumentNullException("m"); }
			if (cb == null) { throw new ArgumentNullException("cb"); }

			cb(this, m, null, new NakException());
		}

		/// <summary>
		/// As with Transact, the callback is invoked at once with a NakException and nothing is
		/// sent.
		/// </summary>
		public void FtpTransact(FtpMessage m, FtpMessageDoneCallback cb)
		{
			if (m == null) { throw new ArgumentNullException("m"); }
			if (cb == null) { throw new ArgumentNullException("cb"); }

			cb(this, m, null, new NakException());

		}// FtpTransact(.)

		/// <summary>
		/// Lock-free accessors: each loop builds the new delegate from a snapshot of d and retries
		/// if another thread changed d before the compare-and-swap, so no concurrent add or remove
		/// is lost.
		/// </summary>
		public event MessageProgressCallback Progress
		{
			add
			{
				MessageProgressCallback original;
				MessageProgressCallback combination;
				do
				{
					original = this.d;
					combination = (MessageProgressCallback) System.Delegate.Combine(original, value);
				} while (original != System.Threading.Interlocked.CompareExchange(ref this.d, combination, original));
			}
			remove
			{
				MessageProgressCallback original;
				MessageProgressCallback combination;
				do
				{
					original = this.d;
					combination = (MessageProgressCallback) System.Delegate.Remove(original, value);
				} while (original != System.Threading.Interlocked.CompareExchange(ref this.d, combination, original));
			}
		}// Progress event

		#endregion


		#region IAbortable Members
		/// <summary>
		/// Returns at once; the abort runs later on a thread-pool thread under the lock. In Idle or
		/// Aborting it has no effect; in any other state it sends the error byte and the operation
		/// ends with the next read or timeout.
		/// </summary>
		public void Abort()
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(onAbort));
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Returns immediately if the channel has already been disposed. Otherwise it queues an
		/// abort, polls every 10 ms until the state is Idle, then disposes and clears the channel
		/// under the lock, so the channel is not closed while an exchange is still using it.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (null == channel) { return; } // Already Disposed
			}
			Abort();
			// State is read here without the lock; the loop only waits, and the abort's own
			// transitions change state under the lock.
			while (State.Idle != state) { Thread.Sleep(10); }
			lock (this)
			{
				channel.Dispose();
				channel = null;
			}

			System.GC.SuppressFinalize(this);
		}//Dispose()
		#endregion

		/// <summary>
		/// Exceptions from Dispose are swallowed because a finalizer must not throw.
		/// </summary>
		~StateMachine()
		{
			try { Dispose(); } catch { }
		}


		#region factories
		/// <summary>
		/// Each public constructor wraps its transport in the matching IChannel and shares the
		/// private constructor, so all transports use the same transition table.
		/// </summary>
		public StateMachine(Socket connection) : this(new SocketChannel(connection)) {}
		public StateMachine(string port, int baudRate) : this(new ComPortChannel(port, baudRate)) {}
		public StateMachine(string port, string phoneNumber, int baudRate) : this(new ComPortModemChannel(port, phoneNumber, baudRate)) {}
		public StateMachine(Tapi2Call call) : this(new TapiChannel(call)) {}
		#endregion

		/// <summary>
		/// Create a state machine that will carry on a conversation
		/// with an PELBETRO machine over the specified channel.
		/// </summary>
		private StateMachine(IChannel c)
		{
			// The channel is stored first because the table below is built from delegates bound to
			// this instance, whose actions use it.
			this.channel = c;

            var ACK = new byte[] { (byte)0xC9 };
            var ENQ = new byte[] { (byte)0x80 };
            var XON = new byte[] { (byte)0xD2 };
            // XOFF transitions send two bytes, the XOFF byte followed by the ACK byte.
            var XOFF = new byte[] { (byte)0x9B, (byte)0xC9 };
            var ERROR = new byte[] { (byte)0x83 };
            var RESEND = new byte[] { (byte)0xE4 };
            var START = new byte[] { (byte)0xAD };

            // Zero wait, used only with actions that arm no receive, so it is never actually
            // passed to the channel.
            var NULL = new System.TimeSpan(0, 0, 0, 0, 0); // Revert to Idle immediately
            // WAIT_FOR_CHANNEL and WAIT_FOR_DATA are both two seconds; the longer waits (3, 5 and
            // 10 seconds) follow glitches, ACKs and the start of a receive.
            var WAIT_FOR_CHANNEL = new System.TimeSpan(0, 0, 0, 2, 0);
            var WAIT_FOR_XON = new System.TimeSpan(0, 0, 0, 0, 500); // Half a second after XOFF
            var WAIT_FOR_RESPONSE = new System.TimeSpan(0, 0, 0, 10, 0); // Ten seconds from last byte on the channel
            var WAIT_FOR_DATA = new System.TimeSpan(0, 0, 0, 2, 0);
            var WAIT_FOR_XON_AFTER_GLITCH = new System.TimeSpan(0, 0, 0, 3, 0);
            var WAIT_FOR_ACK = new System.TimeSpan(0, 0, 0, 5, 0);
            var WAIT_FOR_RESPOND_AFTER_GLITCH = new System.TimeSpan(0, 0, 0,  5, 0); // Five seconds after glitch to give PPU time to TX response

            // Continue to process this message, awaiting xon.
            var messageProceedWaitingXon = new TransitionCallback(doControlCodes);

            // Continue to process this message in the input state.
            var messageProceedAwaitingInput = new TransitionCallback(doReceiveControlCode);
            // Each delegate below is bound to this instance, so the table cannot be shared between
            // machines.
            var messageContinue = new TransitionCallback(doNothing);
            var messageInvalidEvent = new TransitionCallback(doInvalidEvent);
            // Despite its name this binds doSendControlCode, which every Abort row outside Idle
            // and Aborting uses to send ERROR without arming a read.
            var messageInvalidDataEvent = new TransitionCallback(doSendControlCode);

            // Handle various errors
            var messageTimeout = new TransitionCallback(doTimeout);
            var messageRetry = new TransitionCallback(doRetry);

            // Received data events
            var messageReceiveData = new TransitionCallback(doReceiveData);
            var messageReceiveEcs = new TransitionCallback(doReceiveENQ);

            // Transmitted data events
            var messageStartSend = new TransitionCallback(doSendPacket);
            var messageSendNext = new TransitionCallback(doPacketSent);
            var messageTimeoutEns = new TransitionCallback(doTimeoutENQ);
            var messageSendXoff = new TransitionCallback(doXoffTimeout);

            // Misc states
            var messageAborted = new TransitionCallback(doAborted);
            var messagePinged = new TransitionCallback(doPinged);
            var messageTimeoutPing = new TransitionCallback(doPingTimeout);
            var messageFailedPing = new TransitionCallback(doPingFailed);


            // Rows are State ordinals (10) and columns Event ordinals (14); the enums' member
            // counts must match these sizes.
            var trans = new Transition[10, 14];

            // Idle
            trans[(int)State.Idle, (int)Event.Send] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageProceedWaitingXon);
            // Starting a receive sends nothing and waits up to ten seconds for the device's ENQ.
            trans[(int)State.Idle, (int)Event.Receive] =
                new Transition(null, WAIT_FOR_RESPONSE, State.AwaitingENQ, messageProceedAwaitingInput);
            // Abort while Idle does nothing and arms no read.
            trans[(int)State.Idle, (int)Event.Abort] =
                new Transition(null, NULL, State.Idle, messageContinue);
            // A ping sends ENQ and waits two seconds in Pinging for the device's reply.
            trans[(int)State.Idle, (int)Event.Ping] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.Pinging, messageProceedWaitingXon);
            // All remaining Idle events keep Idle and arm no read, so stray bytes or late timeouts
            // between operations are discarded.
            trans[(int)State.Idle, (int)Event.TimeOut] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.ENQ] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.XON] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.XOFF] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.ACK] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.NAK] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.ERR] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.START] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.RESEND] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);
            trans[(int)State.Idle, (int)Event.Data] =
                new Transition(null, NULL, State.Idle, messageInvalidEvent);


            // Receiving
            //
            // We can get the following events in this state:
            //
            //  ENQ     PPU ready for the next part ... respond with XON
            //  START   PPU sending response data ... acknowledge with ACK
            //  Data    PPU sending PELBETRO telegram reponse ... acknowledge with ACK
            //
            // Any other control byte is treated as a glitch and a resend
            // is requested.
            //
            trans[(int)State.Receiving, (int)Event.Send] =
                new Transition(null, NULL, State.Receiving, messageInvalidEvent);
            // Send, Receive and Ping rows in each active state are no-ops, since start accepts new
            // operations only in Idle.
            trans[(int)State.Receiving, (int)Event.Receive] =
                new Transition(null, NULL, State.Receiving, messageInvalidEvent);
            // Abort sends ERROR and moves to Aborting; the read already armed then completes the
            // abort.
            trans[(int)State.Receiving, (int)Event.Abort] = //Break out of an abominable PPU.
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.Receiving, (int)Event.Ping] =
                new Transition(null, NULL, State.Receiving, messageInvalidEvent);
            // A timeout while receiving asks for a resend, waits five seconds, and counts toward
            // the three-timeout limit.
            trans[(int)State.Receiving, (int)Event.TimeOut] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageTimeout);
            // ENQ mid-receive is answered with XON through doReceiveENQ and the machine keeps
            // reading.
            trans[(int)State.Receiving, (int)Event.ENQ] =
                new Transition(XON, WAIT_FOR_CHANNEL, State.Receiving, messageReceiveEcs);
            // Any unexpected control byte while receiving asks for a resend and counts toward the
            // glitch limit.
            trans[(int)State.Receiving, (int)Event.XON] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageRetry);
            trans[(int)State.Receiving, (int)Event.XOFF] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageRetry);
            trans[(int)State.Receiving, (int)Event.ACK] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageRetry);
            trans[(int)State.Receiving, (int)Event.NAK] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageRetry);
            trans[(int)State.Receiving, (int)Event.ERR] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageRetry);
            // START and Data both go to doReceiveData, which acknowledges with ACK once whole
            // packets are complete.
            trans[(int)State.Receiving, (int)Event.START] =
                new Transition(ACK, WAIT_FOR_DATA, State.Receiving, messageReceiveData);
            trans[(int)State.Receiving, (int)Event.RESEND] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageRetry);
            trans[(int)State.Receiving, (int)Event.Data] =
                new Transition(ACK, WAIT_FOR_DATA, State.Receiving, messageReceiveData);


            // Awaiting Xon to Send a message. Buffered data may follow this state.
            //
            trans[(int)State.AwaitingXON, (int)Event.Send] =
                new Transition(null, NULL, State.AwaitingXON, messageInvalidEvent);
            // Rows here follow an ENQ sent by a send operation or a retry; the transmit side of
            // the protocol cycles between this state and AwaitingACK.
            trans[(int)State.AwaitingXON, (int)Event.Receive] =
                new Transition(null, NULL, State.AwaitingXON, messageInvalidEvent);
            trans[(int)State.AwaitingXON, (int)Event.Abort] =
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.AwaitingXON, (int)Event.Ping] =
                new Transition(null, NULL, State.AwaitingXON, messageInvalidEvent);
            // No XON within two seconds: ENQ is sent again, counting toward the timeout limit.
            trans[(int)State.AwaitingXON, (int)Event.TimeOut] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageTimeout);
            // ENQ from the device while it should be giving XON is answered with the two-byte XOFF
            // and a three-second wait, without touching any counter.
            trans[(int)State.AwaitingXON, (int)Event.ENQ] =
                new Transition(XOFF, WAIT_FOR_XON_AFTER_GLITCH, State.RetryingXonAfterGlitch, messageProceedWaitingXon);
            // XON lets the current packet go out, preceded by START, with five seconds to get ACK.
            trans[(int)State.AwaitingXON, (int)Event.XON] =
                new Transition(START, WAIT_FOR_ACK, State.AwaitingACK, messageStartSend);
            // XOFF from the device is echoed and the machine waits half a second, counted
            // separately per packet.
            trans[(int)State.AwaitingXON, (int)Event.XOFF] =
                new Transition(XOFF, WAIT_FOR_XON, State.RetryingXonAfterXoff, messageProceedWaitingXon);
            trans[(int)State.AwaitingXON, (int)Event.ACK] =
                new Transition(XOFF, WAIT_FOR_XON_AFTER_GLITCH, State.RetryingXonAfterGlitch, messageProceedWaitingXon);
            trans[(int)State.AwaitingXON, (int)Event.NAK] =
                new Transition(XOFF, WAIT_FOR_XON_AFTER_GLITCH, State.RetryingXonAfterGlitch, messageProceedWaitingXon);
            trans[(int)State.AwaitingXON, (int)Event.ERR] =
                new Transition(XOFF, WAIT_FOR_XON_AFTER_GLITCH, State.RetryingXonAfterGlitch, messageProceedWaitingXon);
            trans[(int)State.AwaitingXON, (int)Event.START] =
                new Transition(XOFF, WAIT_FOR_XON_AFTER_GLITCH, State.RetryingXonAfterGlitch, messageProceedWaitingXon);
            // RESEND or data bytes here repeat the ENQ and count toward the glitch limit.
            trans[(int)State.AwaitingXON, (int)Event.RESEND] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.AwaitingXON, (int)Event.Data] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);


            // AwaitingAck after a packet has been sent.
            //
            trans[(int)State.AwaitingACK, (int)Event.Send] =
                new Transition(null, NULL, State.AwaitingACK, messageInvalidEvent);
            trans[(int)State.AwaitingACK, (int)Event.Receive] =
                new Transition(null, NULL, State.AwaitingACK, messageInvalidEvent);
            trans[(int)State.AwaitingACK, (int)Event.Abort] =
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.AwaitingACK, (int)Event.Ping] =
                new Transition(null, NULL, State.AwaitingACK, messageInvalidEvent);
            // No ACK within five seconds: ENQ is sent and the same packet is resent after the next
            // XON, counting toward the timeout limit.
            trans[(int)State.AwaitingACK, (int)Event.TimeOut] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageTimeout);
            trans[(int)State.AwaitingACK, (int)Event.ENQ] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.AwaitingACK, (int)Event.XON] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.AwaitingACK, (int)Event.XOFF] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            // ACK is the only event that advances to the next packet, through doPacketSent.
            trans[(int)State.AwaitingACK, (int)Event.ACK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageSendNext);
            // Every other reply to a packet sends ENQ again and counts as a glitch, so the packet
            // is repeated.
            trans[(int)State.AwaitingACK, (int)Event.NAK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.AwaitingACK, (int)Event.ERR] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.AwaitingACK, (int)Event.START] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.AwaitingACK, (int)Event.RESEND] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.AwaitingACK, (int)Event.Data] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);


            // Awaiting ENQ after input notification and responding with XON.
            //
            trans[(int)State.AwaitingENQ, (int)Event.Send] =
                new Transition(null, NULL, State.AwaitingENQ, messageInvalidEvent);
            // Rows here wait for the device to announce data with ENQ, either at the start of a
            // receive or between packets.
            trans[(int)State.AwaitingENQ, (int)Event.Receive] =
                new Transition(null, NULL, State.AwaitingENQ, messageInvalidEvent);
            trans[(int)State.AwaitingENQ, (int)Event.Abort] =
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.AwaitingENQ, (int)Event.Ping] =
                new Transition(null, NULL, State.AwaitingENQ, messageInvalidEvent);
            // A timeout here fails immediately, through doTimeoutENQ.
            trans[(int)State.AwaitingENQ, (int)Event.TimeOut] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageTimeoutEns);
            // ENQ is answered with XON and the machine starts reading data in Receiving, without
            // touching any counter.
            trans[(int)State.AwaitingENQ, (int)Event.ENQ] =
                new Transition(XON, WAIT_FOR_CHANNEL, State.Receiving, messageProceedWaitingXon);
            // Any other byte asks for a resend and stays in AwaitingENQ, counting as a glitch.
            trans[(int)State.AwaitingENQ, (int)Event.XON] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.AwaitingENQ, (int)Event.XOFF] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.AwaitingENQ, (int)Event.ACK] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.AwaitingENQ, (int)Event.NAK] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.AwaitingENQ, (int)Event.ERR] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.AwaitingENQ, (int)Event.START] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.AwaitingENQ, (int)Event.RESEND] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.AwaitingENQ, (int)Event.Data] =
                new Transition(RESEND, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);


            // Aborting after an asynchronous abort request
            //
            trans[(int)State.Aborting, (int)Event.Send] =
                new Transition(null, NULL, State.Aborting, messageInvalidEvent);
            // Aborting waits for the outcome of the read that was pending when the abort arrived.
            trans[(int)State.Aborting, (int)Event.Receive] =
                new Transition(null, NULL, State.Aborting, messageInvalidEvent);
            // A repeated abort is ignored while one is already in progress.
            trans[(int)State.Aborting, (int)Event.Abort] =
                new Transition(null, NULL, State.Aborting, messageContinue);
            trans[(int)State.Aborting, (int)Event.Ping] =
                new Transition(null, NULL, State.Aborting, messageInvalidEvent);
            // Any read or timeout completes the abort through doAborted, which throws so that pump
            // calls finish.
            trans[(int)State.Aborting, (int)Event.TimeOut] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.ENQ] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.XON] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.XOFF] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.ACK] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.NAK] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.ERR] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.START] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.RESEND] =
                new Transition(null, NULL, State.Idle, messageAborted);
            trans[(int)State.Aborting, (int)Event.Data] =
                new Transition(null, NULL, State.Idle, messageAborted);


            // Waiting for XON after XOFF during transmit ... delayed trans of ENQ
            //
            trans[(int)State.RetryingXonAfterXoff, (int)Event.Send] =
                new Transition(null, NULL, State.RetryingXonAfterXoff, messageInvalidEvent);
            // Entered after the device sent XOFF; a half-second timeout is the expected path back
            // to AwaitingXON.
            trans[(int)State.RetryingXonAfterXoff, (int)Event.Receive] =
                new Transition(null, NULL, State.RetryingXonAfterXoff, messageInvalidEvent);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.Abort] =
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.Ping] =
                new Transition(null, NULL, State.RetryingXonAfterXoff, messageInvalidEvent);
            // The timeout sends ENQ to ask again for XON, counting only against the per-packet
            // XOFF allowance.
            trans[(int)State.RetryingXonAfterXoff, (int)Event.TimeOut] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageSendXoff);
            // A byte arriving during the XOFF pause counts as a glitch and ENQ is sent again.
            trans[(int)State.RetryingXonAfterXoff, (int)Event.ENQ] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.XON] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.XOFF] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.ACK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.NAK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.ERR] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.START] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.RESEND] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterXoff, (int)Event.Data] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);


            // Waiting for XON after a glitch on a transmit
            //
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.Send] =
                new Transition(null, NULL, State.RetryingXonAfterGlitch, messageInvalidEvent);
            // Entered after an unexpected byte while awaiting XON; the machine waits three seconds
            // before trying again.
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.Receive] =
                new Transition(null, NULL, State.RetryingXonAfterGlitch, messageInvalidEvent);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.Abort] =
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.Ping] =
                new Transition(null, NULL, State.RetryingXonAfterGlitch, messageInvalidEvent);
            // The timeout sends ENQ and returns to AwaitingXON, counting toward the timeout limit.
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.TimeOut] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageTimeout);
            // Any byte during the pause counts as a glitch and ENQ is sent again.
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.ENQ] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.XON] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.XOFF] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.ACK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.NAK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.ERR] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.START] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.RESEND] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);
            trans[(int)State.RetryingXonAfterGlitch, (int)Event.Data] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingXON, messageRetry);


            // Resend requested from PPU on broken receive
            //
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.Send] =
                new Transition(null, NULL, State.RetryingReceiveAfterGlitch, messageInvalidEvent);
            // Entered after a resend request during a receive; the device is expected to restart
            // with ENQ.
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.Receive] =
                new Transition(null, NULL, State.RetryingReceiveAfterGlitch, messageInvalidEvent);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.Abort] =
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.Ping] =
                new Transition(null, NULL, State.RetryingReceiveAfterGlitch, messageInvalidEvent);
            // A timeout asks for a resend again and keeps waiting, counting toward the timeout
            // limit.
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.TimeOut] =
                new Transition(RESEND, WAIT_FOR_RESPOND_AFTER_GLITCH, State.RetryingReceiveAfterGlitch, messageTimeout);
            // ENQ resumes the receive with XON, without touching any counter.
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.ENQ] =
                new Transition(XON, WAIT_FOR_CHANNEL, State.Receiving, messageProceedWaitingXon);
            // Any other byte sends ENQ and waits in AwaitingENQ, counting as a glitch.
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.XON] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.XOFF] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.ACK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.NAK] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.ERR] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.START] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.RESEND] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
            trans[(int)State.RetryingReceiveAfterGlitch, (int)Event.Data] =
                new Transition(ENQ, WAIT_FOR_CHANNEL, State.AwaitingENQ, messageRetry);
        
        
            // Ping is similar to Idle but returns to Idle when the
            // response is received.
            //
            trans[(int)State.Pinging, (int)Event.Send] =
                new Transition(null, NULL, State.Pinging, messageInvalidEvent);
            // Ping rows finish after one reply: XON succeeds, any other byte or a timeout fails.
            trans[(int)State.Pinging, (int)Event.Receive] =
                new Transition(null, NULL, State.Pinging, messageInvalidEvent);
            trans[(int)State.Pinging, (int)Event.Abort] =
                new Transition(ERROR, NULL, State.Aborting, messageInvalidDataEvent);
            trans[(int)State.Pinging, (int)Event.Ping] =
                new Transition(null, NULL, State.Pinging, messageInvalidEvent);
            // The timeout fails the ping through doPingTimeout, with no retry.
            trans[(int)State.Pinging, (int)Event.TimeOut] =
                new Transition(null, NULL, State.Idle, messageTimeoutPing);
            // ENQ, like every reply except XON, fails the ping as garbled.
            trans[(int)State.Pinging, (int)Event.ENQ] =
                new Transition(null, NULL, State.Idle, messageFailedPing);
            // XON is the only successful reply to a ping.
            trans[(int)State.Pinging, (int)Event.XON] =
                new Transition(null, NULL, State.Idle, messagePinged);
            trans[(int)State.Pinging, (int)Event.XOFF] =
                new Transition(null, NULL, State.Idle, messageFailedPing);
            trans[(int)State.Pinging, (int)Event.ACK] =
                new Transition(null, NULL, State.Idle, messageFailedPing);
            trans[(int)State.Pinging, (int)Event.NAK] =
                new Transition(null, NULL, State.Idle, messageFailedPing);
            trans[(int)State.Pinging, (int)Event.ERR] =
                new Transition(null, NULL, State.Idle, messageFailedPing);
            trans[(int)State.Pinging, (int)Event.START] =
                new Transition(null, NULL, State.Idle, messageFailedPing);
            trans[(int)State.Pinging, (int)Event.RESEND] =
                new Transition(null, NULL, State.Idle, messageFailedPing);
            trans[(int)State.Pinging, (int)Event.Data] =
                new Transition(null, NULL, State.Idle, messageFailedPing);

            // Assigned once, at the end of construction; pump only reads the table afterwards, so
            // it needs no locking.
            transitions = trans;
        
        }// constructor


	}// class StateMachine
}// namespace
