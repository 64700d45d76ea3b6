/*
 * Puts the trunk timing columns on the TrunkAbstractScreen grid. Most columns bind a whole item of
 * class 11 through ItemNumber, but item 7 is bound twice through full Keys, so each of its two
 * records gets a column of its own.
 */
using Pelbetro.Data;
using Programmer.Controls;
namespace Programmer.Screens2
{
    /// <summary>
    /// Grid of trunk timing settings that Line Parameter-Dial does not show.
    /// </summary>
    public class TrunkLineParamTimeScreen : TrunkAbstractScreen
    {
        public TrunkLineParamTimeScreen()
        {
            this.CaptionText = "Trunk Line Time Parameter";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 6), "InterDigitTime"));
			// Item (11, 7) holds two pause times, records 1 and 2.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 7, 0, 1), "MinimumPauseTime"));
			// The only difference from the column above is the last part of the key, so the two
			// records of item (11, 7) sit side by side under different names.
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 7, 0, 2), "MinimumPauseTime2"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 13), "SenderTimeout"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 14), "AutoPauseTime"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 15), "COFlashTime"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 16), "CentrexFlashTime"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 17), "RingIntervalTime"));
        }
    }
}
