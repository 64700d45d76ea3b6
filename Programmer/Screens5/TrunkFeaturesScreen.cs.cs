/*
 * Adds one column, Item43, bound to Key(11, 43), to the inherited trunk screen.
 */
namespace Programmer.Screens5
{
    using Pelbetro.Data;

    using Programmer.Controls;

    public class TrunkFeaturesScreen : TrunkAbstractScreen
    {
        public TrunkFeaturesScreen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 43), "Item43"));
        }
    }
}
