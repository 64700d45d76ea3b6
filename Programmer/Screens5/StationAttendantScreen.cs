/*
 * Defines a station grid that lists attendant stations, with a read-only device column followed by
 * four class-10 item columns. GetDataSource builds a settings factory over the given database and
 * uses its attendant station list as the rows.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
    public class StationAttendantScreen : StationAbstractScreen
    {
        public StationAttendantScreen()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "DeviceDefinition")
                            .SetReadOnly()
                            .SetHeaderText("1.9 Device"));

            Binders.Add(new ColumnBindingDescriptor(new Key(10, 65), "Item65"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 66), "Item66"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 67), "Item67"));
            // Only this last column is put in extension mode.
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 68), "Item68")
                            .SetExtensionMode());
        }
        protected override IList GetDataSource(Database database)
        {
            SettingsFactory factory = new SettingsFactory(database);
            return factory.GetJaltetraAttendantStations();
        }

        /// <summary>
        /// Item 10.2 is listed here although it has no column on this screen, while the read-only
        /// device key 1.9 is left out of the list.
        /// </summary>
        public override Key[] GetElementKeys()
        {
            return new[]
            {
                new Key(10, 2),
                new Key(10, 65), new Key(10, 66), new Key(10, 67), new Key(10, 68),
            };
        }
    }
}
