using System;

namespace Pelbetro.Programming
{
/**
 * The connection to an ECS terminated suddenly, possibly due to an ECS
 * problem.
 */
public class ConnectionLostException : ConnectionException
{
	internal ConnectionLostException(Exception inner)
		: base(inner)
	{
	}
}
}
