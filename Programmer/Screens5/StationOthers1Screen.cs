/*
 * Binds eleven class-10 items as columns of the station grid from StationAbstractScreen; it does
 * not override the data source, so rows come from the base class.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5
{
    public class StationOthers1Screen : StationAbstractScreen
    {
        public StationOthers1Screen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(10,  9), "Item9"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 11), "Item11"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 17), "Item17"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 18), "Item18"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 38), "Item38"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 39), "Item39"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 44), "Item44"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 46), "Item46"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 50), "Item50"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 53), "Item53"));
            // Unlike the other keys, this one carries two extra values, 0 and 2, and the property
            // it binds to is named Item72_2.
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 2), "Item72_2"));
        }
    }
}
