/*
 * Configures the inherited optimized routing screen with constructor argument 1 and adds nothing
 * else.
 */
namespace Programmer.Screens2
{
	public class OptimizedRoutingMainRemote1 : OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingMainRemote1() : base(1)
		{
		}
	}
}
