/*
 * Adds five restriction columns to the inherited trunk screen, drawn from items 21, 22 and 23 of
 * class 11.
 */
namespace Programmer.Screens5
{
    using Pelbetro.Data;

    using Programmer.Controls;

    public class TrunkRestrictionAttrScreen : TrunkAbstractScreen
    {
        public TrunkRestrictionAttrScreen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 21), "Item21"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 22), "Item22_1"));
            // Item22_1 and Item22_2 share Key(11, 22), and only this binder selects field 1.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 22), "Item22_2").SetFieldNumber(1));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 23, 0, 1), "Item23_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 23, 0, 2), "Item23_2"));
        }
    }
}
