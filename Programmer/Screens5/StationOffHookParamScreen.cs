/*
 * A station grid adding five columns. Two of them show different fields of the same item, 10.22.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens5
{
	public class StationOffHookParamScreen : StationAbstractScreen
	{
		public StationOffHookParamScreen()
		{
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 56), "Item56"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 22), "Item22_1").SetWidth(110));
			// Same item as the previous column, but SetFieldNumber(1) selects another field, so
			// both parts appear side by side at width 110.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 22), "Item22_2").SetFieldNumber(1).SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 45), "Item45"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 61), "Item61"));
		}
	}
}
