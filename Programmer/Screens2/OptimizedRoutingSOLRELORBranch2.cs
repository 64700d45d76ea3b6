using Programmer.Models;

namespace Programmer.Screens2
{
    /// <summary>
    /// Optimized routing screen for the SOLRELORBranch2 entity type.
    /// </summary>
    public class OptimizedRoutingSOLRELORBranch2 : OptimizedRoutingMainBaseScreen
    {
        public OptimizedRoutingSOLRELORBranch2()
            : base((int)CCServerDisplayMetadata.RoutingEntityType.SOLRELORBranch2)
        { }
    }
}
