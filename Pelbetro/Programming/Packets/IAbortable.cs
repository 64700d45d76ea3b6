/*
 * Lets an operation in progress be cancelled through a single Abort call.
 */
using System.Security.Permissions;

namespace Pelbetro.Programming.Packets
{
	public interface IAbortable
	{
		void Abort();
	}
}
