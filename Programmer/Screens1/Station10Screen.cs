/*
 * Configures a StationAbstractScreen captioned "Stations" with eight columns. Each column is bound
 * to one element of item 70 of class 10 and named Item70_1 to Item70_8.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class Station10Screen : StationAbstractScreen
    {
        public Station10Screen()
        {
            base.CaptionText = "Stations";
            // The keys differ only in their last element, 1 to 8, which matches the number in each
            // column name. Widths are 110 or 130.
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 1), "Item70_1").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 2), "Item70_2").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 3), "Item70_3").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 4), "Item70_4").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 5), "Item70_5").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 6), "Item70_6").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 7), "Item70_7").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 8), "Item70_8").SetWidth(110));
        }
    }
}
