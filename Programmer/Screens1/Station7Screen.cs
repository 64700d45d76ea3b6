/*
 * Station screen with eight columns of width 110, one each for items 10.48 to 10.55. Each column
 * is bound by the property names Item48 to Item55.
 */
using Pelbetro.Data;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Station7Screen.
	/// </summary>
	public class Station7Screen : StationAbstractScreen
	{
		public Station7Screen()
		{
			CaptionText = "Stations";

			// These binders are given an ItemNumber with no element parts. Station15Screen, by
			// contrast, uses full keys that name an element in E2.
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor( new ItemNumber(10,48)
				, "Item48" ).SetWidth( 110 ) );
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(10,49)
				, "Item49").SetWidth(110));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(10,50)
				, "Item50").SetWidth(110));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(10,51)
				, "Item51").SetWidth(110));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(10,52)
				, "Item52").SetWidth(110));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(10,53)
				, "Item53").SetWidth(110));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(10,54)
				, "Item54").SetWidth(110));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new ItemNumber(10,55)
				, "Item55").SetWidth(110));
		}
	}
}
