/*
 * Routing screen that passes the MainRemote3 routing entity type, as an int, to its base screen.
 */
using Programmer.Models;

namespace Programmer.Screens2
{
    public class OptimizedRoutingMainRemote3 : OptimizedRoutingMainBaseScreen
    {

        public OptimizedRoutingMainRemote3()
            : base((int)CCServerDisplayMetadata.RoutingEntityType.MainRemote3)
        { }
    }
}
