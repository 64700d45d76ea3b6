/*
 * Trunk group ringing grid. It inherits the rows, the Name column and the "Grp #" header from
 * TrunkGroupAbstractScreen, replaces the base caption, and adds three ANI columns under key 29-06
 * and three DNIS columns under 29-07.
 */
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class TrunkGroup29RingingScreen : TrunkGroupAbstractScreen
	{
		public TrunkGroup29RingingScreen()
		{
			CaptionText = "Trunk Group Ringing";
            
            // Entries 1, 2 and 3 of each key pair with the Day, Night and DayNight properties in
            // that order.
            this.Binders.Add(new ColumnBindingDescriptor(new Key(29, 6, 0, 1), "ANIDayRinging").SetWidth(60));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(29, 6, 0, 2), "ANINightRinging").SetWidth(60));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(29, 6, 0, 3), "ANIDayNightRinging").SetWidth(80));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(29, 7, 0, 1), "DNISDayRinging").SetWidth(60));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(29, 7, 0, 2), "DNISNightRinging").SetWidth(70));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(29, 7, 0, 3), "DNISDayNightRinging").SetWidth(90));
		}
	}
}
