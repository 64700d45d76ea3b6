/*
 * Adds eight station columns, one for each of items 56 through 63 of class 10, to the station grid
 * built by StationAbstractScreen, and titles it "Stations".
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Station8Screen.
	/// </summary>
	public class Station8Screen : StationAbstractScreen
	{
		#region Constructors & Destructor
		public Station8Screen()
		{
			CaptionText="Stations";

			// Each binder ties an item of class 10 to the row property with the same number, so
			// item 56 maps to Item56; the order of these calls is the column order on screen.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 56), "Item56")
				.SetWidth(110)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 57), "Item57")
				.SetWidth(150)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 58), "Item58")
				.SetWidth(110)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 59), "Item59")
				.SetWidth(110)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 60), "Item60")
				.SetWidth(110)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 61), "Item61")
				.SetWidth(110)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 62), "Item62")
				.SetWidth(110)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(10, 63), "Item63")
				.SetWidth(110)
				);
		}
		#endregion Constructors & Destructor
	}
}
