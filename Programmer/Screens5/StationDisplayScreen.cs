/*
 * Titles the screen Station Display and adds one column on the station base screen for key (10,
 * 75, 0, 1), shown through the row property Item75_1.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens5 {
	public class StationDisplayScreen : StationAbstractScreen {
		public StationDisplayScreen() {
			this.CaptionText = "Station Display";
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 75, 0, 1), "Item75_1"));
		}
	}
}
