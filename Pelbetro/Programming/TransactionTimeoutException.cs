using System;

namespace Pelbetro.Programming
{
/**
 * A deadline was exceeded when waiting for a response from an ECS
 */
public class TransactionTimeoutException : ConnectionException 
{
	internal TransactionTimeoutException()
		: base("Timeout waiting for response from PELBETRO")
	{
	}

	internal TransactionTimeoutException(Exception inner)
		: base(inner)
	{
	}
}
}
