/*
 * Captions the trunk grid "Trunks" and adds six columns for class 11 items 3 to 8, in item order.
 * Each column is mapped to a property named Item plus the item number. Items 4 and 7 get wider
 * columns, 140 and 130, while the rest use 110.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens1 {
    public class Trunk1Screen : TrunkAbstractScreen {
        public Trunk1Screen() {
            CaptionText = "Trunks";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 3), "Item3").SetWidth(110)
            );
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 4), "Item4").SetWidth(140)
            );
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 5), "Item5").SetWidth(110)
            );
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 6), "Item6").SetWidth(110)
            );
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 7), "Item7").SetWidth(130)
            );
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 8), "Item8").SetWidth(110)
            );
        }
    }
}
