/*
 * Defines the class 9 "CO Incoming DID Ringing" grid. The abstract screen sets up nine columns,
 * with two of them on item 9.2 split by field number, plus a read-only "Table #" row header. The
 * Day screen takes its rows from JaltetraCOIncomingDIDDayPool. It also rewrites every cell key so
 * that its third component is 1, which sends edits made on this screen to that slot.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1 {
    public abstract class COIncomingDIDAbstractScreen: AbstractGridScreen {
        public COIncomingDIDAbstractScreen() {
            CaptionText = "CO Incoming DID Ringing";
            AllowSorting = false;
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 1), "IncomingNo").SetWidth(100).SetAutoIncrementOnPaste());
            // Item 9.2 is bound twice. This column uses the default field, and the next one
            // selects field 1 through SetFieldNumber(1).
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 2), "ConversionAccessNo")
                            .SetWidth(80)
                            .SetAutoIncrementOnPaste());
            // Same item as ConversionAccessNo, but field 1, so both values share one database
            // entry.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 2), "ConversionPriority")
                            .SetFieldNumber(1)
                            .SetWidth(100)
                            .SetAutoIncrementOnPaste());
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 3), "NumberID").SetWidth(90));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 8), "Item9_8").SetWidth(180));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 9), "Item9_9").SetWidth(190));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 15), "Item9_15").SetWidth(180));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 17), "Item9_17").SetWidth(180));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 18), "Item9_18").SetWidth(180));
            // The row header reads TableIDStr from each row object and cannot be edited.
            RowHeaderStyle = new DataGridTextBoxColumn()
                            {
                                HeaderText = "Table #",
                                MappingName = "TableIDStr",
                                ReadOnly = true,
                                Width = 45
                            };
        }

    }

    public class COIncomingDIDDayScreen : COIncomingDIDAbstractScreen {

        protected override IList GetDataSource(Database database) {
            return new JaltetraCOIncomingDIDDayPool(database).DIDTables;
        }

        /// <summary>
        /// Class, item and E1 are kept from the base key and the third component is forced to 1.
        /// For example, a base key (9, 3, x, e) becomes (9, 3, 1, e) whatever x was.
        /// </summary>
        protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style) {
            var res = base.KeyForCell(row, col, style);
            return new Key(res.Class, res.Item, 1, res.E1);
        }
    }
}
