/*
 * Adds a "Stations" caption and four columns to the station screen base, bound to keys (10, 76, 0,
 * 1) through (10, 76, 0, 4). The first column is 140 wide, the rest 110.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for Station16Screen.
	/// </summary>
	public class Station16Screen : StationAbstractScreen
	{
		public Station16Screen()
		{
			CaptionText = "Stations";
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 1), "Item76_1").SetWidth(140));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 2), "Item76_2").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 3), "Item76_3").SetWidth(110));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 4), "Item76_4").SetWidth(110));
		}
	}
}
