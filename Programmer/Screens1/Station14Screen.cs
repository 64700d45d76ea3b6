/*
 * Captions the station grid "Stations" and adds four columns for sub-elements 1 to 4 of class 10
 * item 74. The column keys carry 0 in the ID slot, and the mapping names run from Item74_1 to
 * Item74_4 in sub-element order.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens1 {
    public class Station14Screen : StationAbstractScreen {
        public Station14Screen() {
            CaptionText = "Stations";
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 1), "Item74_1").SetWidth(160)
            );
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 2), "Item74_2").SetWidth(110)
            );
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 3), "Item74_3").SetWidth(110)
            );
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 4), "Item74_4").SetWidth(110)
            );

        }
    }
}
