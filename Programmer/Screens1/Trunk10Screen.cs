/*
 * Configures a TrunkAbstractScreen captioned "Trunks" with four columns for items 53 to 56 of
 * class 11. Each column is bound by ItemNumber and is 110 or 130 wide.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class Trunk10Screen : TrunkAbstractScreen
    {
        public Trunk10Screen()
        {
            base.CaptionText = "Trunks";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 53), "Item53").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 54), "Item54").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 55), "Item55").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 56), "Item56").SetWidth(110));
        }
    }
}
