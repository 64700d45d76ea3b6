/*
 * Adds one column, Item71_4, bound to Key(11, 71, 0, 4), to the inherited trunk screen.
 */
namespace Programmer.Screens5
{
    using Pelbetro.Data;

    using Programmer.Controls;

    public class TrunkOthers3Screen : TrunkAbstractScreen
    {
        public TrunkOthers3Screen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 4), "Item71_4"));
        }
    }
}
