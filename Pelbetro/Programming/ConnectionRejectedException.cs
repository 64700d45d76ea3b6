using System;

namespace Pelbetro.Programming
{
/**
 * An ECS refused a connection.
 */
public class ConnectionRejectedException : ConnectionException
{
	internal ConnectionRejectedException(Exception inner)
		: base(inner)
	{
	}
}
}
