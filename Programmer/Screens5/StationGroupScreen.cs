/*
 * Station grid captioned "Stations Group" with five class 10 columns. The last one binds a key
 * with extra parts (0, 10), named Item73_10.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens5
{
	public class StationGroupScreen : StationAbstractScreen
	{
		public StationGroupScreen():base()
		{
			CaptionText = "Stations Group";
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 47), "Item47"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 64), "Item64"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 63), "Item63"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 48), "Item48"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 10), "Item73_10"));
		}
	}
}
