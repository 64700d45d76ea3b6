/*
 * Process kinds, where each name ending in P shares the value of the plain name.
 */
using FENROREX.Primitives;

namespace Pelbetro.Programming
{
	public enum ProcessType : int
	{
		SA,
		CC,
		SC,
		SAP = SA,
		CCP = CC,
		SCP = SC,
	}
}
