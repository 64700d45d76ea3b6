/*
 * Station grid screen whose rows come from SettingsFactory.GetJaltetraSLTStations rather than from
 * the base class. Its columns are bound to class 10 items, plus a read-only class 1 device column.
 */
using System.Collections;
using System.Collections.Generic;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
namespace Programmer.Screens5
{
    public class StationSLTScreen : StationAbstractScreen
    {
        public StationSLTScreen()
        {
            // Read-only and given its own header, so the device shown for each row cannot be
            // edited from this grid.
            Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "DeviceDefinition").SetReadOnly().SetHeaderText("1.9 Device"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 21), "Item21"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 24), "Item24"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 49), "Item49"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 2), "Item71_2"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 3), "Item71_3"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 75, 0, 4), "Item75_4"));
        }

        protected override IList GetDataSource(Database database)
        {
            return new SettingsFactory(database).GetJaltetraSLTStations();
        }

        /// <summary>
        /// The key list matches the bound class 10 columns, with key (10, 2) taking the place of
        /// the read-only class 1 column (1, 9).
        /// </summary>
        public override Key[] GetElementKeys()
        {
            return new Key[]
            {
                new Key(10, 2),
                new Key(10, 21),
                new Key(10, 24),
                new Key(10, 49),
                new Key(10, 71, 0, 2),
                new Key(10, 71, 0, 3),
                new Key(10, 75, 0, 4)
            };
        }

    }
}
