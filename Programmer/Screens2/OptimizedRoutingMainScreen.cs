/*
 * Declares two screens that reuse OptimizedRoutingMainBaseScreen and differ only in the
 * member-type value, cast to int, that each passes to the base constructor.
 */
using Programmer.Controls;
using Pelbetro.Configuring;

namespace Programmer.Screens2
{
	#region OptimizedRoutingMainRemote_2
	public class OptimizedRoutingMainRemote2 : OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingMainRemote2( ) : base( (int)OptimizedRoutingDefines.MemberTypes.REMOTES_2 ) {}
	}
	#endregion
	#region OptimizedRoutingSOLRELORBranch_1
	public class OptimizedRoutingSOLRELORBranch1 : OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingSOLRELORBranch1( ) : base( (int)OptimizedRoutingDefines.MemberTypes.IPKTBRANCH_1 ) {}
	}
	#endregion
}
