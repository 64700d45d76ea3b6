/*
 * Reports the progress of a message transfer to a listener as a percentage.
 */
using System.Security.Permissions;

namespace Pelbetro.Programming.Packets
{
	public delegate void MessageProgressCallback(object sender, int percentage);
}
