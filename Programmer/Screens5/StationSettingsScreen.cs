/*
 * Extends StationAbstractScreen with six column bindings. Each binding pairs a class 10 key with a
 * row property whose name repeats that key's item number.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
	
    /// <summary>
    /// Station Settings Screen (Item 14-16, 23, 70.2) 13-02-10
    /// </summary>
	public class StationSettingsScreen : StationAbstractScreen {
        public StationSettingsScreen()
			: base() {

			Binders.Add(new ColumnBindingDescriptor(new Key(10, 7), "Item7"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 14), "Item14"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 15), "Item15"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 16), "Item16"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 23), "Item23"));
            // Unlike the other keys, this one has four parts: 0 in the third part and 2 in the
            // fourth, which the property name Item70_2 reflects.
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 2), "Item70_2"));

		}
	}

}
