/*
 * Puts two columns, items 30 and 35 of class 11, on the trunk grid that TrunkAbstractScreen
 * builds, under the caption set below.
 */
using Pelbetro.Data;
using Programmer.Controls;
namespace Programmer.Screens2
{
    /// <summary>
    /// Grid of trunk ringing settings.
    /// </summary>
    public class TrunkRingingParameterScreen : TrunkAbstractScreen
    {
        public TrunkRingingParameterScreen()
        {
            this.CaptionText = "Trunk Ringing Parameter";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 30), "RingingMethod"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 35), "LoudRingerRelayNo"));
        }
    }
}
