/*
 * Three screens that differ only in the number each passes to the OptimizedRoutingMainBaseScreen
 * constructor: 4, 11 and 19.
 */
namespace Programmer.Screens2
{
	using System.Windows.Forms;
	using Pelbetro.DB;

	public class OptimizedRoutingMainRemote4 : OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingMainRemote4() : base( 4 )
		{
		}
	}


	public class OptimizedRoutingMainRemote11 : OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingMainRemote11() : base( 11 )
		{
		}
	}


	public class OptimizedRoutingSOLRELORBranch3 : OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingSOLRELORBranch3() : base( 19 )
		{
		}
	}
}
