/*
 * Adds six station grid columns for class 10 items 64 to 69, each mapped to a property named after
 * its item number. Only item 68 is put in extension mode, and it gets the widest column at 150.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1 {
    public class Station9Screen : StationAbstractScreen {
        public Station9Screen() {
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 64), "Item64").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 65), "Item65").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 66), "Item66").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 67), "Item67").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 68), "Item68").SetExtensionMode().SetWidth(150));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 69), "Item69").SetWidth(110));
        }
    }
}
