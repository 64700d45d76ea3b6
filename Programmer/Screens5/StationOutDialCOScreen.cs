/*
 * Station grid screen with a fixed caption that binds seven class 10 element keys to row
 * properties named after each item number. The Item76_4 column uses a four-part key (10, 76, 0,
 * 4), while the others use two-part keys.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class StationOutDialCOScreen : StationAbstractScreen
	{
		public StationOutDialCOScreen()
		{
			CaptionText = "Station OutDial CO";
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 4), "Item76_4"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 33), "Item33"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 30), "Item30"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 20), "Item20"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 8), "Item8"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 43), "Item43"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 42), "Item42"));
		}

	}
}
