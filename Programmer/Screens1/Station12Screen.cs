/*
 * Builds the station grid with eight 110-pixel columns, one per sub-field of item 10.72. They are
 * added in sub-field order, so the columns appear in that order, each named Item72_ followed by
 * its sub-field number.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	public class Station12Screen : StationAbstractScreen
	{
		public Station12Screen()
		{
			CaptionText = "Stations";

			// Element 0 is the row placeholder. The last element selects the sub-field, 1 to 8, of
			// item 10.72.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 1), "Item72_1").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 2), "Item72_2").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 3), "Item72_3").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 4), "Item72_4").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 5), "Item72_5").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 6), "Item72_6").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 7), "Item72_7").SetWidth(110));
			// Sub-field 8 is the last column; another sub-field needs its own binder with the next
			// number in both the key and the name.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 8), "Item72_8").SetWidth(110));
		}
	}
}
