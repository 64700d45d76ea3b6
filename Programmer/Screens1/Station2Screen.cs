/*
 * Configures a StationAbstractScreen captioned "Stations" with eight columns, one for each of
 * items 11 to 18 of class 10. Each column is named after its item and is 70 to 110 wide.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class Station2Screen : StationAbstractScreen
    {
        public Station2Screen()
        {
            base.CaptionText = "Stations";
            // Only an ItemNumber is given, so unlike the Key-based station screens no element is
            // fixed here.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 11), "Item11").SetWidth(70));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 12), "Item12").SetWidth(90));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 13), "Item13").SetWidth(90));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 14), "Item14").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 15), "Item15").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 16), "Item16").SetWidth(80));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 17), "Item17").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 18), "Item18").SetWidth(110));
        }
    }
}
