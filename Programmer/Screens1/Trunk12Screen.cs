/*
 * Builds the trunk grid with seven 110-pixel columns, one per sub-field of item 11.71. They are
 * added in sub-field order, so the columns appear in that order, each named Item71_ followed by
 * its sub-field number.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	public class Trunk12Screen : TrunkAbstractScreen
	{
		public Trunk12Screen()
		{
			CaptionText = "Trunks";

			// Element 0 is the row placeholder. The last element selects the sub-field, 1 to 7, of
			// item 11.71.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 1), "Item71_1").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 2), "Item71_2").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 3), "Item71_3").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 4), "Item71_4").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 5), "Item71_5").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 6), "Item71_6").SetWidth(110));
			// Sub-field 7 is the last column; another sub-field needs its own binder with the next
			// number in both the key and the name.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 71, 0, 7), "Item71_7").SetWidth(110));
		}
	}
}
