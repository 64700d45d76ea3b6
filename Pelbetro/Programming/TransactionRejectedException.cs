using System;

namespace Pelbetro.Programming
{
/**
 * An ECS refused a transaction.
 */
public class TransactionRejectedException : ConnectionException
{
	internal TransactionRejectedException(Exception inner)
		: base(inner)
	{
	}
}
}
