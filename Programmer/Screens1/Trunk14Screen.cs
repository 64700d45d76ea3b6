/*
 * Adds to TrunkAbstractScreen a "Trunks" caption and seven columns. Each column is bound to a Key
 * of item 11.74 or 11.75 with first index 0 and a fixed second index.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Trunk14Screen.
	/// </summary>
	public class Trunk14Screen : TrunkAbstractScreen
	{
		public Trunk14Screen()
		{
			CaptionText = "Trunks";

			// Item 11.74 binds second indexes 1, 2 and 4 only, while 11.75 below binds 1 through
			// 4.
			Binders.Add(new ColumnBindingDescriptor(new Key(11,74,0,1), "Item74_1").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(11,74,0,2), "Item74_2").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(11,74,0,4), "Item74_4").SetWidth(100));

			Binders.Add(new ColumnBindingDescriptor(new Key(11,75,0,1), "Item75_1").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(11,75,0,2), "Item75_2").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(11,75,0,3), "Item75_3").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(11,75,0,4), "Item75_4").SetWidth(130));

		}
	}
}
