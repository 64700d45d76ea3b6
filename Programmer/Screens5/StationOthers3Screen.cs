/*
 * A station screen that adds column bindings to the Binders collection inherited from
 * StationAbstractScreen, pairing each Key with the name of the column it fills.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5 {
	/// <summary>
	/// Summary description for StationOthers3Screen.
	/// </summary>
	public class StationOthers3Screen : StationAbstractScreen {
		public StationOthers3Screen() {
			// The first three keys have four numbers and the rest have two. Each column name joins
			// the numbers after the leading 10, so Key(10,72,0,6) becomes "Item72_6".
			Binders.Add(new ColumnBindingDescriptor(new Key(10,72,0,6), "Item72_6"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10,73,0,5), "Item73_5"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10,73,0,8), "Item73_8"));

			Binders.Add(new ColumnBindingDescriptor(new Key(10,83), "Item83"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10,85), "Item85"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10,88), "Item88"));

			Binders.Add(new ColumnBindingDescriptor(new Key(10,94), "Item94"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10,95), "Item95"));

		}
	}
}
