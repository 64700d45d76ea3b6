/*
 * Runs one FTP command through the connection's message channel as an IAsyncResult. Start creates
 * an Operation that hooks channel progress and hands the subclass's getCommand result to
 * FtpTransact. The channel later calls onDone, which unhooks progress and either records a
 * translated error or passes the reply to setResponse. onDone then signals the wait handle and
 * calls the completion callback. End waits on that handle and returns the stored error.
 */
using System;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming {
	abstract public class FtpTransaction : Transaction {

		internal abstract FtpMessage getCommand();
		internal abstract void setResponse(FtpMessage m);

		public override IAsyncResult Start(Connection c, 
			ProgressCallback feedback, AsyncCallback finished, object state) {
			return new Operation(c.Channel, this, feedback, finished, state);
		}

		public override ConnectionException End(IAsyncResult r) {
			Operation op = (Operation)r;
			op.AsyncWaitHandle.WaitOne();
			return op.Error;
		}

		public override void Abort(IAsyncResult r) {
			Operation op = (Operation)r;
			op.Abort();
		}

		private class Operation : IAsyncResult {
			private readonly System.Threading.ManualResetEvent _ready 
				= new System.Threading.ManualResetEvent(false);
			private readonly IMessageChannel _channel;
			private readonly FtpTransaction _transaction;
			private readonly ProgressCallback _progress;
			private readonly AsyncCallback _callback;
			private object _state;

			private ConnectionException _exception;

			public Operation(IMessageChannel channel, 
				FtpTransaction transaction, ProgressCallback progress, 
				AsyncCallback callback, object state) {
				_channel = channel;
				_transaction = transaction;
				_progress = progress;
				_callback = callback;
				_state = state;
				_channel.Progress += new MessageProgressCallback(onNotifyProgress);
				_channel.FtpTransact(_transaction.getCommand(),
					new FtpMessageDoneCallback(onDone));
			}

			public System.Threading.WaitHandle AsyncWaitHandle { 
				get { return _ready; } 
			}

			public object AsyncState { get { return _state; } }

			public bool CompletedSynchronously { get { return false;} }
			/// <summary>
			/// WaitOne with a zero timeout polls the event without blocking.
			/// </summary>
			public bool IsCompleted { get { return _ready.WaitOne(0, true);}}
			public ConnectionException Error { 
				get { return _exception; } 
				set { _exception = value; }
			}

			/// <summary>
			/// Once the handle is signalled, the channel abort is skipped.
			/// </summary>
			public void Abort() { if(!IsCompleted) _channel.Abort();	}

			private void onNotifyProgress(object sender, int percentage) {
				try {
					// Percentages are forwarded unchanged with the operation as sender; an
					// exception from the progress callback is only traced.
					if(_progress != null) _progress(this, percentage);
				} catch(Exception x) {
					System.Diagnostics.Trace.WriteLine("Progress notification failed. " + x);
				}
			}
			private void onDone(object sender, FtpMessage command, FtpMessage response, MessageException error) {
				try {
					_channel.Progress -= new MessageProgressCallback(onNotifyProgress);
					if(error != null) _exception = ConnectionException.translateException(error);
					else _transaction.setResponse(response);

					// The handle is signalled before the callback, so a callback that calls End
					// does not block.
					_ready.Set();
					if(_callback != null) _callback(this);

				} catch(Exception x) {
					System.Diagnostics.Trace.WriteLine("Transaction callback failed. " + x);
				}
			}
		}
	}
}
