/*
 * Describes memory kinds that can encode themselves as demand bytes.
 */
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	public interface EvdosMemoryType
	{
		byte[] ToDemand(EndianAware streamer);
	}
}
