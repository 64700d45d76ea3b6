/*
 * TrunkAbstractScreen adds an AccessNumber column, bound to class 11 item 2, after the columns its
 * base screen sets up. TrunkCallProcessingScreen then adds the call-processing columns. Binders
 * keep constructor order, so base columns come first.
 */
using Pelbetro.DB;
using System.Windows.Forms;
using System.Collections;
using Programmer.Models;
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for TrunkAbstractScreen.
	/// </summary>
	public class TrunkAbstractScreen:TrunkAbstractNoAccessNoScreen
	{
        public TrunkAbstractScreen()
        {            
            // AccessNumber is flagged both to auto-increment on paste and to be ignored on row
            // paste.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 2), "AccessNumber").SetAutoIncrementOnPaste().SetIgnoreOnRowPaste());
        }
    }

    /// <summary>
    /// Summary description for TrunkCallProcessingScreen.
    /// </summary>
    public class TrunkCallProcessingScreen : TrunkAbstractScreen
    {
        public TrunkCallProcessingScreen()            
        {
            CaptionText = "Trunk Call Processing";
            // The Day and Night columns both bind Key(11, 34). They differ only in property name,
            // header and width (115 and 120).
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 34), "DILToHuntGroupDay").SetHeaderText("Day: DIL to Hunt Grp.").SetWidth(83+32));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 34), "DILToHuntGroupNight").SetHeaderText("Night: DIL to Hunt Grp.").SetWidth(88+32));
            // DelayedHuntGroup and NetworkServiceClass take parts 3 and 4 of item 73. The 0 in the
            // third place matches the column-key form used by the other grids.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 73,0,3), "DelayedHuntGroup"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 31), "RingingTone"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 21), "PrimeLine"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 73,0,4), "NetworkServiceClass"));
            // SystemNumber and SystemName both bind field 0 of class 31 item 11. Both are
            // read-only.
            Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemNumber").SetFieldNumber(0).SetWidth(50).SetHeaderText("Sys. No.").SetReadOnly());
            Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemName").SetFieldNumber(0).SetWidth(100).SetHeaderText("Sys. Name").SetReadOnly());
        }
    }
}
