/*
 * Trunk screen with one column, 180 wide, bound to element 1 of item 11.76 through the property
 * Item76_1.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Trunk15Screen.
	/// </summary>
	public class Trunk15Screen : TrunkAbstractScreen
	{
		public Trunk15Screen ()
		{
			CaptionText = "Trunks";

			Binders.Add ( new ColumnBindingDescriptor( new Key(11,76,0,1)
				, "Item76_1" ).SetWidth( 180 ) );
		}
	}
}
