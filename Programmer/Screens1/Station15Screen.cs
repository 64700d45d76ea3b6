/*
 * Station screen with four columns, one for each element 1 to 4 of item 10.75. The binding keys
 * leave E1 at 0 and put the element in E2. Widths differ per column: 110, 160, 140 and 140.
 */
namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Station15Screen.
	/// </summary>
	public class Station15Screen : StationAbstractScreen
	{
		public Station15Screen()
		{

			CaptionText = "Stations";

			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor( new Pelbetro.Data.Key(10,75,0,1)
				, "Item75_1" ).SetWidth( 110 ) );
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor( new Pelbetro.Data.Key(10,75,0,2)
				, "Item75_2" ).SetWidth( 160 ) );
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key(10,75,0,3)
				, "Item75_3").SetWidth(140));
			Binders.Add ( new Programmer.Controls.ColumnBindingDescriptor(new Pelbetro.Data.Key(10,75,0,4)
				, "Item75_4").SetWidth(140));
		}
	}
}
