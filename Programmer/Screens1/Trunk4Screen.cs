/*
 * Configures a TrunkAbstractScreen with seven 110-wide columns over class 11 items 19 to 23, where
 * items 22 and 23 each supply two columns.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class Trunk4Screen : TrunkAbstractScreen
    {
        public Trunk4Screen()
        {
            base.CaptionText = "Trunks";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 19), "Item19").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 20), "Item20").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 21), "Item21").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 22), "Item22_1").SetWidth(110));
            // Uses the same ItemNumber as the previous column, but SetFieldNumber(1) selects field
            // 1 for this column.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 22), "Item22_2").SetFieldNumber(1).SetWidth(110));
            // Both item 23 columns use a Key naming element 1 or 2 and carry explicit header text.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 23, 0, 1), "Item23_1").SetHeaderText("‹Ç\u0090üƒeƒiƒ“ƒgŽí•Ê(1)").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 23, 0, 2), "Item23_2").SetHeaderText("‹Ç\u0090üƒeƒiƒ“ƒgŽí•Ê(2)").SetWidth(110));
        }
    }
}
