/*
 * Station grid captioned "Station Optimized" that adds optimized-routing columns for class 10
 * items 32 to 34 and key (10, 76, 0, 1), plus two read-only class 31 system columns. It does not
 * override GetDataSource, so it keeps the base class's rows.
 */
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class StationOptimizedScreen : StationAbstractScreen
	{
		public StationOptimizedScreen() : base()
		{
			// Station Parameters
			CaptionText= "Station Optimized";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 32), "OptimizedRoutingCall"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 33), "ForcedOptimizedRouting"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 34), "RouteAdvanceStep"));

			Binders.Add(new ColumnBindingDescriptor(new Key(10, 76,
				0, 1), "OptimizedRoutingClass"));

			//Class 31
			Binders.Add(new ColumnBindingDescriptor(new Key(31, 11),
				"SystemNumber").SetFieldNumber(0).SetWidth(50).SetHeaderText("Sys. No.").SetReadOnly());
			// Both system columns read field 0 of key (31, 11) but map to different row
			// properties, SystemNumber and SystemName.
			Binders.Add(new ColumnBindingDescriptor(new Key(31, 11),
				"SystemName").SetFieldNumber(0).SetWidth(100).SetHeaderText("Sys. Name").SetReadOnly());

		}

	}
}
