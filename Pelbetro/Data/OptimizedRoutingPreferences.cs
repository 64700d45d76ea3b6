/*
 * Holds routing preferences: a SOLRELORBranches count and two history collections, each created
 * along with the object.
 */
namespace Pelbetro.Data
{
	public class OptimizedRoutingPreferences
	{
		public int SOLRELORBranches;

		public OptimizedRoutingHistory OptimizedRoutingHistory = new OptimizedRoutingHistory();

		public OptimizedRoutingCOGrpNameHistory OptimizedRoutingCOGrpNameHistory = new OptimizedRoutingCOGrpNameHistory();
	}
}
