/*
 * Names the two CPU card kinds, numbered from zero.
 */
namespace Pelbetro.Programming
{
	public enum CpuCard : int
	{
		CCSU,
		CCU
	}
}
