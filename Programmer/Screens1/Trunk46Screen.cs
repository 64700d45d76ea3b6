/*
 * Adds ten trunk columns to the grid built by TrunkAbstractScreen, all for item 46 of class 11,
 * one for each E1 value from 1 to 10, and titles it "Trunks".
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Trunk46Screen.
	/// </summary>
	public class Trunk46Screen : TrunkAbstractScreen
	{
		#region Constructors & Destructor
		public Trunk46Screen()
		{
			CaptionText="Trunks";

			// These binders take full keys instead of item numbers: the third part is 0 and E1
			// matches the property suffix, so Key(11, 46, 0, 3) maps to Item46_3; the order of the
			// calls sets the column order.
			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 1), "Item46_1")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 2), "Item46_2")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 3), "Item46_3")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 4), "Item46_4")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 5), "Item46_5")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 6), "Item46_6")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 7), "Item46_7")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 8), "Item46_8")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 9), "Item46_9")
				.SetWidth(50)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new Key(11, 46, 0, 10), "Item46_10")
				.SetWidth(50)
				);
		}
		#endregion
	}
}
