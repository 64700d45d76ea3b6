/*
 * Adds to StationAbstractScreen a "Stations" caption and eight columns for items 10.40 through
 * 10.47. Each column is bound by ItemNumber to a property named after its item, with widths from
 * 110 to 150. No data source is set here.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Station6Screen.
	/// </summary>
	public class Station6Screen : StationAbstractScreen
	{
		public Station6Screen()
		{
			CaptionText = "Stations";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,40), "Item40").
				SetWidth(150));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,41), "Item41").
				SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,42), "Item42").
				SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,43), "Item43").
				SetWidth(130));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,44), "Item44").
				SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,45), "Item45").
				SetWidth(110));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,46), "Item46").
				SetWidth(150));

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10,47), "Item47").
				SetWidth(110));
		}
	}
}
