/*
 * Builds the trunk grid with three 110-pixel columns bound to items 11.33, 11.34 and 11.35, each
 * named after its item.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	public class Trunk6Screen : TrunkAbstractScreen
	{
		public Trunk6Screen()
		{
			CaptionText = "Trunks";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 33), "Item33").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 34), "Item34").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 35), "Item35").SetWidth(110));
		}
	}
}
