/*
 * Trunk screen with six columns, one each for items 11.9 to 11.14, bound by the names Item9 to
 * Item14.
 */
namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Trunk2Screen.
	/// </summary>
	public class Trunk2Screen : TrunkAbstractScreen
	{
		public Trunk2Screen()
		{
			CaptionText = "Trunks";

			// Widths are set per column: 130 for item 9, 160 for item 12, and 110 for the others.
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor( new Pelbetro.Data.ItemNumber(11,9)
				, "Item9" ).SetWidth( 130 ) );
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(11,10)
				, "Item10" ).SetWidth( 110 ) );
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor( new Pelbetro.Data.ItemNumber(11,11)
				, "Item11" ).SetWidth( 110 ) );
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(11, 12)
					, "Item12").SetWidth(160));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(11, 13)
					, "Item13").SetWidth(110));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(11, 14)
					, "Item14").SetWidth(110));
		}
	}
}
