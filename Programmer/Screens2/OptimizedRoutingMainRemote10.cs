/*
 * Routing screen that passes the MainRemote10 routing entity type, as an int, to its base screen.
 */
using Programmer.Models;

namespace Programmer.Screens2
{
    public class OptimizedRoutingMainRemote10 : OptimizedRoutingMainBaseScreen
    {
        public OptimizedRoutingMainRemote10()
            : base((int)CCServerDisplayMetadata.RoutingEntityType.MainRemote10)
        { }
    }
}
