using System;

namespace Pelbetro.Programming {

	///<summary> The abstract base class (ABC) from which all programmable transactions
	/// are defined. A Transaction represents a complete bi-directional interaction 
	/// with a remote application. Subclasses will implement any necessary protocol.
	/// The only piece information relevant to the programmer is the desired data 
	/// exchange. Each Transaction will employ a protocol and execute commands against
	/// a Connection that was pre-established for it. As a Transaction is split in two parts; one
	/// that starts and one that ends it, it is accompanied by an Operation. 
	/// </summary>
	abstract public class Transaction {

		///<summary>Constructs a Transaction. As this is the ABC, it does not
		/// implement any protocol and can't be instantiated.</summary> 
		protected Transaction() {
		}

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
		abstract public IAsyncResult Start(Connection c, ProgressCallback feedback, 
			AsyncCallback finished, object state);

		///<summary>Completes an awaited transaction. If callbacks were specified
		/// this method should be passes to the required completion method.
		/// @param r an asynchronous result returned by a matching invocation
		/// of the corresponding operation.
		/// @return either null when the transaction completed successfully, or
		/// an instance of @see ConnectionException otherwise.
		/// @see Operation.Start
		/// </summary>
		abstract public ConnectionException End(IAsyncResult r);

		///<summary>Aborts an awaited transaction. Those threads awaiting on 
		/// the physical communications should be interrupted immediately.
		/// Whether their @see End method is already invoked or not, any thread
		/// awaiting on @see Operation.AsyncWaitHandle should be released. Also,
		/// the completion callback should be made (if supplied), and any thread 
		/// awaiting on the 'AsyncResult.AsyncWaitHandle' should be notified.</summary>
		abstract public void Abort(IAsyncResult r);

		///<summary>Direct, synchronous, initiation of the transaction. It allows
		/// a method call to block until the transaction completes. If any
		/// exceptions occur, they are rethrown by this method.
		/// Note, however, any supplied callbacks will be invoked from another 
		/// thread.
		/// </summary>
		///<param name="c"> the 'Connection' on which the transaction is to 
		/// be executed.</param>
		///<param name="feedback">a method to receive progress notification. If supplied, must be
		/// of the form 'void F(object, int)', where the second parameter denotes percentage
		/// of completion.</param>
		public void Do(Connection c, ProgressCallback feedback) {
			// Start is called with no callback and no state, so only the wait inside End reports
			// completion. A failure comes back as a returned exception, which is rethrown here on
			// the calling thread.
			ConnectionException e = End(Start(c, feedback, null, null));
			// A null result means success, so the method simply returns.
			if(e != null) throw e;
		}
	}
}
