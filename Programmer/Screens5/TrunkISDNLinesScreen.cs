/*
 * Adds nine columns to a trunk grid: a read-only device column keyed in class 1, followed by eight
 * class 11 items. Rows come from the ISDN trunk list that SettingsFactory builds from the
 * database. GetElementKeys returns a parallel list of class 11 keys that uses 11-2 where the
 * bindings use the device key.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5 {

    /// <summary>
    /// Trunk ISDN Lines Screen (26-00-08)
    /// </summary>
    public class TrunkISDNLinesScreen : TrunkAbstractScreen {

        public TrunkISDNLinesScreen() {
            // This column alone uses a class 1 key. It is read-only and has its header text set
            // explicitly.
            Binders.Add(new ColumnBindingDescriptor(new Key(1, 11), "DeviceDefinition").SetReadOnly().SetHeaderText("1.11 Device"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 13), "Item13"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 73, 0, 5), "Item73_5"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 74, 0, 4), "Item74_4"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 75, 0, 4), "Item75_4"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 78, 0, 1), "Item78_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 78, 0, 2), "Item78_2"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 78, 0, 3), "Item78_3"));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 81), "Item81"));
        }

        protected override IList GetDataSource(Database database) {
            // Which trunks appear, and in what order, is decided by the factory call.
            return new SettingsFactory(database).GetJaltetraISDNTrunks();
        }

        /// <summary>
        /// The returned keys follow the binding order, except that key 11-2 takes the place of the
        /// read-only 1-11 device key. Any binding added to the constructor needs a matching entry
        /// here in the same position.
        /// </summary>
        public override Key[] GetElementKeys() {
            return new Key[] {
                new Key(11, 2),
                new Key(11, 13),
                new Key(11, 73, 0, 5),
                new Key(11, 74, 0, 4),
                new Key(11, 75, 0, 4),
                new Key(11, 78, 0, 1),
                new Key(11, 78, 0, 2),
                new Key(11, 78, 0, 3),
                new Key(11, 81)
            };
        }
    }

}
