/*
 * Adds a group forwarding priority column and eight priority-change-level columns to the grid set
 * up by AcdGroupDataAbstractScreen, which supplies the rows.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    public class AcdGroupDataPriorityLevelScreen : AcdGroupDataAbstractScreen
    {
        public AcdGroupDataPriorityLevelScreen()
        {
            CaptionText = "ACD Group Priority Level";

            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(19, 3), "ForwardingPriority"));
            // Each level column binds item (19, 7) with 0 in the third key part and a fixed last
            // part from 1 to 8, so the eight columns address eight sub-elements of the same item;
            // another level would need another Key with the next last part.
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 1), "PriorityChangeLevels1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 2), "PriorityChangeLevels2"));
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 3), "PriorityChangeLevels3"));
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 4), "PriorityChangeLevels4"));
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 5), "PriorityChangeLevels5"));
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 6), "PriorityChangeLevels6"));
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 7), "PriorityChangeLevels7"));
            Binders.Add(new ColumnBindingDescriptor(new Key(19, 7, 0, 8), "PriorityChangeLevels8"));
        }
    }
}
