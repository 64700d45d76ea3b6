/*
 * Adds nine column bindings to the base station screen: four use two-part Keys and five use
 * four-part Keys, and the last argument of each four-part Key matches the suffix in its name
 * string.
 */
using System.Windows.Forms;
using Programmer.Controls;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
    /// <summary>
    /// Screen description for Modus5/300/400 Station/Others2.
    /// </summary>
    public class StationOthers2Screen : StationAbstractScreen
    {
        public StationOthers2Screen() : base()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 54), "Item54"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 59), "Item59"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 60), "Item60"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 69), "Item69"));
            // Keys with the same second argument, such as the two 70 entries here, differ only in
            // their last argument, which the _3 and _9 name suffixes mirror.
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 3), "Item70_3"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 9), "Item70_9"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 1), "Item71_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 5), "Item71_5"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 8), "Item71_8"));
        }
    }
}
