/*
 * Defines a trunk grid with three columns bound to class-11 items 82, 83 and 84. It sets no
 * caption of its own.
 */
using Pelbetro.Data;
using Programmer.Controls;
using Key = Pelbetro.Data.Key;

namespace Programmer.Screens5
{
    public class TrunkOthers4Screen : TrunkAbstractScreen
    {
        public TrunkOthers4Screen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 82), "Item82"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 83), "Item83"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 84), "Item84"));
        }
    }
}
