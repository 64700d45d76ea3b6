/*
 * Adds a "Trunks" caption and seven columns to the trunk screen base: two from item 11.15, one
 * from item 11.16, and two each from items 11.17 and 11.18. Every column is 110 wide except item
 * 16's, which is 130.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Trunk3Screen.
	/// </summary>
	public class Trunk3Screen : TrunkAbstractScreen
	{
		public Trunk3Screen()
		{
			CaptionText = "Trunks";
			// The two item 15 columns differ only in the last key position, 1 and 2.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 15, 0, 1), "Item15_1").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 15, 0, 2), "Item15_2").SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new Key(11, 16), "Item16").SetWidth(130));
            
			// Items 17 and 18 each feed two columns from the same key, field 0 and field 1.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 17), "Item17_1").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 17), "Item17_2").SetFieldNumber(1).SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new Key(11, 18), "Item18_1").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 18), "Item18_2").SetFieldNumber(1).SetWidth(110));
		}
	}
}
