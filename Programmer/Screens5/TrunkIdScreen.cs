/*
 * Defines the "Trunk ID" trunk grid. It has a read-only device column from item 1.11, followed by
 * editable class-11 items 3, 19, 26 and 13 and sub-element 1 of item 70. GetElementKeys reports
 * the class-11 keys this screen works with.
 */
using Pelbetro.Data;
using Programmer.Controls;
using Key = Pelbetro.Data.Key;

namespace Programmer.Screens5
{
    /// <summary>
    /// подэкран "Trunk ID" пункта меню "Trunks"
    /// </summary>
    public class TrunkIdScreen : TrunkAbstractScreen
    {
        public TrunkIdScreen()
        {
            CaptionText = "Trunks";
            // This column is read-only and has its own header, so the device shown for each trunk
            // cannot be edited here.
            Binders.Add(new ColumnBindingDescriptor(new Key(1, 11), "DeviceDefinition").SetReadOnly().SetHeaderText("1.11 Device"));
            // Item 3 is skipped when a whole row is pasted.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 3), "Item3").SetIgnoreOnRowPaste());
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 19), "Item19"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 26), "Item26"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 13), "Item13"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 1), "Item70_1"));
        }

        public override Key[] GetElementKeys()
        {
            // Lists item 2, which has no column here, plus the five class-11 column keys; the 1.11
            // device key is left out.
            return new[] {
                new Key(11, 2),
                new Key(11, 3),
                new Key(11, 19),
                new Key(11, 26),
                new Key(11, 13),
                new Key(11, 70, 0, 1),
            };
        }
    }
}
