/*
 * Station grid with seven class 10 columns and no caption set here. The first two bind keys with
 * extra parts (0, 7) and (0, 1), and the names carry that suffix.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens5
{
	public class StationOthers4Screen : StationAbstractScreen
	{
		public StationOthers4Screen():base()
		{
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 7), "Item73_7"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 1), "Item74_1"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 86), "Item86"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 91), "Item91"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 92), "Item92"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 93), "Item93"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 96), "Item96"));
		}
	}
}
