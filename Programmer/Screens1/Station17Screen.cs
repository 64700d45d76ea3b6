/*
 * Configures a StationAbstractScreen with six columns over class 10 items 77, 78, 80, 81, 82 and
 * 83, each named after its item.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class Station17Screen : StationAbstractScreen
    {
        public Station17Screen()
        {
            base.CaptionText = "Stations";
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 77, 0, 1), "Item77_1").SetWidth(140));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 78, 0, 1), "Item78_1").SetWidth(110));
            // Items 80, 81 and 83 are bound with a two-part Key, while items 77, 78 and 82 name
            // element 1 through a four-part Key.
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 80), "Item80").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 81), "Item81").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 82, 0, 1), "Item82_1").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 83), "Item83").SetWidth(110));
        }
    }
}
