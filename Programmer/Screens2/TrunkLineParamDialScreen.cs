/*
 * Sets up a trunk screen of dial parameters by binding fields to ItemNumber(11, n) in its
 * constructor. Items 9 and 10 each feed two columns. The second binding of each pair uses
 * SetFieldNumber(1), its own header text and width 100, so one item supplies both a dial value and
 * a pause value.
 */
using Pelbetro.Data;
using Programmer.Controls;
namespace Programmer.Screens2
{
    public class TrunkLineParamDialScreen : TrunkAbstractScreen
    {
        public TrunkLineParamDialScreen()
        {
            this.CaptionText = "Trunk Line Dial Parameter";
			
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 4), "DialWaitTime"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 5), "DialStartTime"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 9), "DTMFDialSpeedDial"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 9), "DTMFDialSpeedPause").SetFieldNumber(1).SetHeaderText("DTMF Spd. Pause").SetWidth(100));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 10), "DTMFDialAltDial"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 10), "DTMFDialAltPause").SetFieldNumber(1).SetHeaderText("DTMF (Alt) Pause").SetWidth(100));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 11), "DialPulseSpd"));
			// This is the only single-field binding here that sets a width, 70.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 12), "DialPulseBrkRatio").SetWidth(70));
        }
    }
}
