/*
 * Trunk grid screen that binds six class 11 columns, each a four-part key with 0 as its third
 * part: item 70 with 6, 7 and 10, and item 72 with 1, 2 and 4.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
	public class TrunkOthers2Screen : TrunkAbstractScreen
	{
		public TrunkOthers2Screen()
		{
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 6), "Item70_6"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 7), "Item70_7"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 10), "Item70_10"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 72, 0, 1), "Item72_1"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 72, 0, 2), "Item72_2"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 72, 0, 4), "Item72_4"));
		}
	}
}
