/*
 * Sets up the Trunk Call Processing grid on top of TrunkAbstractScreen, with editable call
 * processing columns and read-only system number and name columns.
 */
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Grid of trunk call processing settings.
	/// </summary>
	public class TrunkCallProcessing_8xScreen : TrunkAbstractScreen
	{
		public TrunkCallProcessing_8xScreen() : base()
		{
			CaptionText = "Trunk Call Processing";
			// All four DIL to hunt group columns bind key (11, 34) and differ only in the property
			// they show, so their headers name the period: Day1, Day2, Day3 or Night.
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  34),"DILToHuntGroupDay").SetHeaderText("Day1: DIL to Hunt Grp.").SetWidth(120));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  34),"DILToHuntGroupDay2").SetHeaderText("Day2: DIL to Hunt Grp.").SetWidth(120));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  34),"DILToHuntGroupDay3").SetHeaderText("Day3: DIL to Hunt Grp.").SetWidth(120));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  34),"DILToHuntGroupNight").SetHeaderText("Night: DIL to Hunt Grp.").SetWidth(120));
			// Delayed hunt group and network service class both use four-part keys on (11, 73),
			// with 3 and 4 as the last part.
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  73, 0, 3),"DelayedHuntGroup"));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  31),"RingingTone"));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  21),"PrimeLine"));
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(11,  73, 0, 4),"NetworkServiceClass"));
			// The system columns read field 0 of (31, 11).
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(31,  11),"SystemNumber").SetFieldNumber(0).SetWidth(50).SetHeaderText("Sys. No.").SetReadOnly());
			Binders.Add(new Programmer.Controls.ColumnBindingDescriptor(new Key(31,  11),"SystemName").SetFieldNumber(0).SetWidth(100).SetHeaderText("Sys. Name").SetReadOnly());
		}
	}
}
