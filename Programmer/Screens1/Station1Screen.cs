/*
 * Adds a "Stations" caption and eight equal 110-wide columns to the station screen base, one for
 * each of items 10.3 to 10.10. Each column is bound to the property named Item plus its item
 * number. No data source is given here, so the rows come from the inherited screen.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Station1Screen.
	/// </summary>
	public class Station1Screen : StationAbstractScreen
	{
		public Station1Screen()
		{
			CaptionText = "Stations";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 3), "Item3").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 4), "Item4").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 5), "Item5").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 6), "Item6").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 7), "Item7").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 8), "Item8").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 9), "Item9").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 10), "Item10").SetWidth(110));
		}
	}
}
