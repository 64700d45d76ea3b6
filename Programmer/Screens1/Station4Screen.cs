/*
 * Builds the station grid with seven 110-pixel columns bound to items 10.28 through 10.34 in
 * order, each named after its item number.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	public class Station4Screen : StationAbstractScreen
	{
		public Station4Screen()
		{
			CaptionText = "Stations";

			// These bind whole items by ItemNumber, unlike the four-part keys that Station12Screen
			// uses for sub-fields.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 28), "Item28").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 29), "Item29").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 30), "Item30").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 31), "Item31").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 32), "Item32").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 33), "Item33").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 34), "Item34").SetWidth(110));
		}
	}
}
