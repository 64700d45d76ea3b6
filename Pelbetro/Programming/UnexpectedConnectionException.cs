using System;

namespace Pelbetro.Programming
{
/**
 * The connection to an ECS suffered an exception trying to send or
 * receive that the Transaction protocol does not know how to handle.
 */
public class UnexpectedConnectionException : ConnectionException
{
	internal UnexpectedConnectionException(Exception inner)
		: base(inner)
	{
	}
}
}
