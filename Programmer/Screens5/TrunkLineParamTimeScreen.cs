/*
 * Defines the trunk "Timers" grid, which binds ten columns to class-11 items in the order listed.
 * It sets no caption of its own.
 */
using Pelbetro.Data;
using Programmer.Controls;
using Key = Pelbetro.Data.Key;

namespace Programmer.Screens5
{
    /// <summary>
    /// подэкран "Timers" пункта меню "Trunks"
    /// </summary>
    public class TrunkLineParamTimeScreen : TrunkAbstractScreen
    {
        public TrunkLineParamTimeScreen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 5), "Item5"));
            // The four-part key selects sub-element 1 of item 15, and the next line selects
            // sub-element 2.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 15, 0, 1), "Item15_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 15, 0, 2), "Item15_2"));
            // Item 17 is bound twice: this column uses the default field, and the next column
            // reads field 1 of the same key through SetFieldNumber.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 17), "Item17_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 17), "Item17_2").SetFieldNumber(1));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 6), "Item6"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 8), "Item8"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 10), "Item10"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 9), "Item9"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 12), "Item12"));
        }
    }
}
