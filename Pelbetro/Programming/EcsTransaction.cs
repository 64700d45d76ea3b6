/*
 * Runs one ECS command/response exchange as an IAsyncResult. Start builds an Operation that
 * subscribes to the channel's progress events and immediately calls Transact with the subclass's
 * getCommand output. When the channel reports completion, onDone stops listening and either turns
 * the error into a ConnectionException or passes the reply to setResponse. It then releases the
 * wait handle and calls the completion callback. End blocks on that handle and returns the stored
 * error, which is null on success.
 */
using Pelbetro.Programming.Packets;

using System;
using System.Threading;
using System.Diagnostics;

namespace Pelbetro.Programming {
	public abstract class EcsTransaction : Transaction {

		abstract internal EcsMessage getCommand();
		abstract internal void setResponse(EcsMessage m);

		override public IAsyncResult Start(Connection c, ProgressCallback feedback, 
			AsyncCallback finished, object state) {
			return new Operation(c.Channel, this, feedback, finished, state);
		}

		override public ConnectionException End(System.IAsyncResult r) {
			Operation op = (Operation)r;
			op.AsyncWaitHandle.WaitOne();
			return op.Error;
		}

		override public void Abort(System.IAsyncResult r) {
			Operation op = (Operation)r;
			op.Abort();
		}

		private class Operation : IAsyncResult {
			private readonly System.Threading.ManualResetEvent _ready = new System.Threading.ManualResetEvent(false);
			private readonly IMessageChannel _channel;
			private readonly EcsTransaction _transaction;
			private readonly ProgressCallback _progress;
			private readonly AsyncCallback _callback;
			private readonly object _state;

			private ConnectionException _exception;

			public Operation(IMessageChannel channel, EcsTransaction transaction, 
				ProgressCallback progress, AsyncCallback callback, object state) {
				_channel = channel;
				_transaction = transaction;
				_progress = progress;
				_callback = callback;
				_state = state;
				_channel.Progress += new MessageProgressCallback(onNotifyProgress);
				_channel.Transact(_transaction.getCommand(), new EcsMessageDoneCallback(onDone));
			}

			public System.Threading.WaitHandle AsyncWaitHandle { get { return _ready; } }
			public object AsyncState { get { return _state; } }
			public bool CompletedSynchronously { get { return false; } }
			public bool IsCompleted { get { return _ready.WaitOne(0, true); } }
			public ConnectionException Error { get { return _exception; } set { _exception = value; } }

			public void Abort() {
				if(!IsCompleted) _channel.Abort();
			}

			private void onNotifyProgress(object sender, int percentage) {
				try {
					if(_progress != null) _progress(this, percentage);
				} catch(Exception x) {
					System.Diagnostics.Trace.WriteLine("Progress notification failed. " + x); }
			}
			private void onDone(object sender, EcsMessage command, EcsMessage response, MessageException error) {
				try {
					// A freshly built delegate for the same method and target compares equal, so
					// this removes the handler added in the constructor.
					_channel.Progress -= new MessageProgressCallback(onNotifyProgress);
					if(error != null) _exception = ConnectionException.translateException(error);
					else _transaction.setResponse(response);
				} catch(Exception x) {
					// A throw from setResponse becomes the transaction's error instead of
					// propagating back into the channel's completion call.
					_exception = new UnexpectedConnectionException(x);
				}
				// The handle is set before the callback runs, so a callback that calls End returns
				// at once instead of blocking.
				_ready.Set();
				try {
					if(_callback != null) _callback(this);
				} catch(Exception x) {
					System.Diagnostics.Trace.WriteLine("Transaction callback failed. " + x);
				}
			}
		}
	}
}
