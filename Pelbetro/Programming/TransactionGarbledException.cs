using System;

namespace Pelbetro.Programming
{
/**
 * Messages received from an ECS could not be understood.
 */
public class TransactionGarbledException : ConnectionException
{
	internal TransactionGarbledException(Exception inner)
		: base(inner)
	{
	}
}
}
