using System;
using System.Threading;
using System.Diagnostics;

using Pelbetro.Programming.Packets;

using FENROREX.Primitives;

namespace Pelbetro.Programming {
	///<summary>Programmable transactions use the EVDOS protocol to communicate
	/// with a remote host. A transaction is initiated, explicitly, by method invocation
	/// and the means of communication depend on the connection used. EVDOS transactions
	/// utilize two modes of communication with the remote host: synchronous and asynchronous.
	/// This class unifies both modes by providing support for three basic programming forms:
	/// synchronous, simple asynchronous, and complex asynchronous (with optional callbacks).  
	/// When synchronous, the transaction blocks the thread of execution until completion. When 
	/// the simple asynchronous form is used, the thread of execution is used to start the transaction
	/// but no any notifications are made upon completion. Instead, the method returns immediately.
	/// The complex asynchronous form allows, in addition to the simple model, for the registration
	/// of a callback that is invoked upon completion of the transaction.</summary>
	abstract public class EvdosTransaction : Programming.Transaction {

		///<summary>Constructs a multiple step EVDOS transaction.
		/// @param messageCount the number of messages that comprise the transaction.
		///</summary>
		internal EvdosTransaction(int messageCount) {
			// The message count sets which step index counts as the final message. It is also the
			// divisor for per-message progress, so it must not be zero.
			_messageCount = messageCount;
			// With the default of zero, a corrupted packet ends the transaction at once and no
			// restart is attempted.
			_retries = DefaultRetryCount;
		}

		///<summary>Constructs a multiple step EVDOS transaction
		/// @param messageCount, the number of messages that comprise the transaction.
		///
		/// @param maxRetryCount, the number of times the transaction should be
		/// restarted in the event of packet corruption.
		/// </summary>
		internal EvdosTransaction(int messageCount, int maxRetryCount) {
			_messageCount = messageCount;
			_retries = maxRetryCount;
		}

		/// <summary>
		/// A command message is a single byte holding the command code.
		/// </summary>
		internal static byte[] newCommand(Command c) {
			byte[] result = new byte[1];
			result[0] = (byte)c;
			return result;
		}

		internal static Message newCommandMessage(Command c, DeviceClass dc) {
			return new Message(newCommand(c), dc);
		}

		internal abstract void processFinalMessage(Message m, EndianAware streamer, Step s);
		internal abstract void generateMessage(Message previous, EndianAware streamer, Step s);

		///<summary>Initiates the transaction. It returns an asynchronous result,
		/// @see Operation, that allows the initiator to know when the transaction completed. 
		/// If any protocol- or system-level exceptions arise they are reported by the
		/// operation result. Client code should use @see Operation.End to retrieve the
		/// status and @see AsyncResult.AsyncWaitHandle to either wait for completion or
		/// be notified in an asynchronous fashion. If needed, @see Operation.Abort can 
		/// be used to interrupt the transaction. If supplied, callbacks are always made
		/// from a separate thread. The initiator can use @see Operation.AsyncWaitHandle
		/// to either wait for completion or be notified in an asynchronous fashion. If
		/// supplied, callbacks are always made from a separate thread.
		/// 
		/// @param c the 'Connection' on which the transaction is to be executed.
		/// @param feedback a method to receive progress notification that, if not null,
		/// must be of the form 'void F(object, int)', where the first argument is the
		/// operation and the second argument specifies the completion percentage.
		/// @param finished a method to be invoked at the completion of the transaction
		/// that, if supplied, must be of the form 'void F(IAsyncResult)'
		/// @param state an object to be associated with the transfer. If supplied, it 
		/// will be passed to the completion callback.
		/// @return an asynchronous result object.
		/// </summary>
		override public IAsyncResult Start(Connection c, ProgressCallback feedback, 
			AsyncCallback finished, object state) {
			// Creating the Operation starts the first step from inside its constructor, so the
			// exchange is already under way when Start returns.
			return new Operation(c.Streamer, c.Channel, this, finished, feedback, state);
		}

		///<summary>Completes an awaited transaction. If callbacks were specified
		/// this method should be passes to the required completion method.
		/// @param r an asynchronous result returned by a matching invocation
		/// of the corresponding operation.
		/// @return either null when the transaction completed successfully, or
		/// an instance of @see ConnectionException otherwise.
		/// @see Operation.Start
		/// </summary>
		override public ConnectionException End(IAsyncResult r) {
			Operation op = (Operation)r;
			// This blocks until finishTransaction signals, so End never returns before the
			// transaction has finished, whether it succeeded, failed or was aborted.
			op.AsyncWaitHandle.WaitOne();
			return op.Error;
		}

		///<summary>Aborts an awaited transaction. Those threads awaiting on 
		/// the physical communications should be interrupted immediately.
		/// Whether their @see End method is already invoked or not, any thread
		/// awaiting on @see Operation.AsyncWaitHandle should be released. Also,
		/// the completion callback should be made (if supplied), and any thread 
		/// awaiting on the 'AsyncResult.AsyncWaitHandle' should be notified.</summary>
		override public void Abort(IAsyncResult r) {
			Operation op = (Operation)r;
			op.Abort();
		}

		private readonly int _messageCount;
		private readonly int _retries;
		private const int DefaultRetryCount = 0;

		/// <summary>
		/// Only Incomplete lets the exchange go on to another message. Rejected and Misinterpreted
		/// become errors, and Complete ends it cleanly.
		/// </summary>
		internal enum TransactionStatus { Initialized, Incomplete, Complete, Rejected, Misinterpreted };
		internal enum Direction { Send, Receive };

		internal class Step {

			public int ID;
			/// <summary>
			/// A new step continues the exchange unless generateMessage or processFinalMessage
			/// changes its status.
			/// </summary>
			public TransactionStatus Status = TransactionStatus.Incomplete;
			/// <summary>
			/// The default action is to receive, so steps that wait for a reply only need to leave
			/// this as it is.
			/// </summary>
			public Direction Action = Direction.Receive;
			public Message Output;
		}

		#region Operation Object

		/// <summary>
		/// Index -1 means no step has run yet. The first Advance raises it to 0, which is the first
		/// step.
		/// </summary>
		const int InitialIndex = -1;

		private static readonly TraceSwitch Tracing 
			= new TraceSwitch(typeof(EvdosTransaction).FullName, "");

		private class Operation : IAsyncResult {
			private readonly ManualResetEvent _ready = new ManualResetEvent(false);
			private readonly EndianAware _streamer;
			private readonly IMessageChannel _channel;
			private readonly EvdosTransaction _transaction;
			private readonly AsyncCallback _callback;
			private readonly ProgressCallback _progress;
			private readonly Counter _retries;
			private readonly object _state;

			private ConnectionException _exception;
			private int _index = InitialIndex;

			public Operation(EndianAware streamer, IMessageChannel channel, 
				EvdosTransaction transaction, AsyncCallback callback, 
				ProgressCallback progress, object state) {
				_streamer = streamer;
				_channel = channel;
				_transaction = transaction;
				_callback = callback;
				_progress = progress;
				_retries = new Counter(transaction._retries);
				_state = state;
				_channel.Progress += new MessageProgressCallback(onNotifyProgress);
				// A null message and null error act as a successful "previous step". This runs
				// Advance, which generates step 0 and starts the exchange.
				onMessageDone(null, null, null);
			}

			public WaitHandle AsyncWaitHandle { get { return _ready; } }
			public object AsyncState { get { return _state; } }
			public bool CompletedSynchronously { get { return false; } }
			/// <summary>
			/// A zero timeout makes this a non-blocking check of the ready event.
			/// </summary>
			public bool IsCompleted { get { return _ready.WaitOne(0, true); }}
			public ConnectionException Error { get { return _exception; } set { _exception = value; } }

			public void Abort() {
				// Aborting an operation that has already completed is ignored. Otherwise the
				// channel abort is expected to come back through onMessageDone with an error, and
				// that finishes the transaction.
				if(!IsCompleted) _channel.Abort();
			}

			private void handleMessage(Step step) {
				if(step.Action == Direction.Send)
					_channel.send(step.Output, new MessageDoneCallback(onMessageDone));
				else
					_channel.Receive(new MessageDoneCallback(onMessageDone));
			}

			/// <summary>
			/// This is the completion handler for every send and receive, and also for the very
			/// first call from the constructor.
			/// </summary>
			private void onMessageDone(object sender, Message m, MessageException r) {
				try {
					Step step = null;
					// A successful message moves on to the next step.
					if(r == null) {
						step = Advance(m);
					} else if(!(r is ChannelLostException) && !(r is MessageAbortedException)) {
						// Any other message error restarts from step 0 while retries remain. A
						// lost channel or an abort is never retried.
						step = Restart();
					}
					// An incomplete step means the exchange carries on, so the transaction is not
					// finished yet.
					if(step != null && step.Status == TransactionStatus.Incomplete) {
						handleMessage(step);
						return;
					}
					// Rejected and Misinterpreted are turned into errors only when there was no
					// channel error; a channel error takes priority. A Complete step leaves r
					// null, which means success.
					if(r == null && step != null) {
						if(step.Status == TransactionStatus.Rejected) r = new NakException();
						if(step.Status == TransactionStatus.Misinterpreted) r = new MessageGarbledException();
					}
					finishTransaction(ConnectionException.translateException(r));

				} catch(Exception x) {
					// An exception thrown by a subclass's message handling still finishes the
					// transaction, so End can never block forever.
					finishTransaction(new UnexpectedConnectionException(x));
				}
			}

			/// <summary>
			/// The order matters. The error is stored before the event is set, so End sees it, and
			/// the callback fires only after waiters have been released.
			/// </summary>
			private void finishTransaction(ConnectionException x) {
				_exception = x;
				_channel.Progress -= new MessageProgressCallback(onNotifyProgress);
				_ready.Set();
				fireCallback();
			}

			/// <summary>
			/// The channel reports percentage within the current message. It is scaled to the whole
			/// transaction: with 4 messages, index 2 and 50% gives 50 + 50/4 = 62.
			/// </summary>
			private void onNotifyProgress(object sender, int percentage) {
				try {
					if(_progress != null)
						_progress(this, (getProgress() 
							+ percentage / _transaction._messageCount));
				} catch(Exception x) {
					// A fault in the client's progress handler is logged and never disturbs the
					// transfer.
					Trace.WriteLine("Progress notification failed. " + x); }
			}

			private void fireCallback() {
				if(_callback == null) return;
				try {
					_callback(this);
				} catch(Exception x) {
					Trace.WriteLine("Completion notification failed: " + x); }
			}

			private Step Advance(Message previous) {
				Step s = new Step();
				// When the index reaches the message count, the previous message was the last
				// reply, so it is processed as the result instead of generating another step.
				s.ID = ++_index;
				if(_index == _transaction._messageCount) {
					_transaction.processFinalMessage(previous, _streamer, s);
				} else {
					_transaction.generateMessage(previous, _streamer, s);
				}
				return s;
			}

			private Step Restart() {
				// Returning null when retries run out finishes the transaction with the translated
				// message error.
				if(_retries.Increment()) {
					if(Tracing.TraceWarning) Trace.WriteLine("Retrying transaction...");
					// A retry starts again from the beginning of the exchange, not from the step
					// that failed.
					_index = InitialIndex;
					return Advance(null);
				} else return null;
			}

			private int getProgress() {
				if(_index < 0) return 0;
				// Once the index reaches the message count, progress is reported as 100%.
				if(_transaction._messageCount <= _index) return 100;
				// Integer division: with 4 messages, index 1 gives 25 and index 3 gives 75.
				return (100 * _index) / _transaction._messageCount;
			}
		}
		#endregion
	}

}
