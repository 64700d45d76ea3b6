using System;

namespace Pelbetro.Programming
{
/**
 * A process or the user terminated a transaction.
 * There is no special handling required for this exception other
 * than perhaps User interface modifications to acknowledge the
 * change.
 */
public class TransactionAbortedException : ConnectionException 
{
	internal TransactionAbortedException(Exception inner)
		: base("PELBETRO transaction aborted by user.", inner)
	{
	}
}
}
