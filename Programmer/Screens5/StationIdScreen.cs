/*
 * A station grid that adds a read-only device column and four item columns to the base station
 * layout. The two item-10 columns 3 and 4 are excluded when a row is pasted. GetElementKeys lists
 * the element keys this screen reports.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens5
{
    public class StationIdScreen : StationAbstractScreen
    {
        public StationIdScreen()
        {
            CaptionText = "Stations";
            // The 1.9 device column is read-only and gets its own header text.
            Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "DeviceDefinition")
                .SetReadOnly().SetHeaderText("1.9 Device"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 3), "Item3").SetIgnoreOnRowPaste());
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 4), "Item4").SetIgnoreOnRowPaste());
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 78, 0, 1), "Item78_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 1), "Item73_1"));
        }

        /// <summary>
        /// Returns item 10.2, which has no column here, plus the four item-10 keys bound above. The
        /// 1.9 device key is not included.
        /// </summary>
        public override Key[] GetElementKeys()
        {
            return new Key[] { new Key(10, 2), new Key(10, 3), new Key(10, 4),
                               new Key(10, 78, 0, 1), new Key(10, 73, 0, 1)};
        }
    }
}
