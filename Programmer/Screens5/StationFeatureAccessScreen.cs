/*
 * Station grid with seven columns, each bound to an item of class 10 and named "Item" plus the
 * item number. They are added in this order, so item 52 comes before 51.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens5
{
	public class StationFeatureAccessScreen : StationAbstractScreen
	{
		public StationFeatureAccessScreen():base()
		{
			CaptionText = "Station Feature Access";
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 6), "Item6"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 32), "Item32"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 41), "Item41"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 42), "Item42"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 52), "Item52"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 51), "Item51"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 57), "Item57"));
		}
	}
}
