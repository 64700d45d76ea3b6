/*
 * Adds one column, Item48, bound to Key(10, 48), to the inherited station screen.
 */
namespace Programmer.Screens5
{
    using Pelbetro.Data;

    using Programmer.Controls;

    public class StationIncomingCOLineGroupScreen : StationAbstractScreen
    {
        public StationIncomingCOLineGroupScreen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 48), "Item48"));
        }
    }
}
