/*
 * Defines the "Acd Station COS" grid screen. It has a read-only station column and four columns
 * bound to items 1 to 4 of class 22, and its rows come from the settings factory's station list.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
    public class AcdStationCOSScreen : AbstractGridScreen
    {
        public AcdStationCOSScreen()
        {
            CaptionText = "Acd Station COS";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 1), "AcdTerminalPosition"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 2), "AcdSupTerminalPos"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 3), "AcdStationPriority"));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 4), "AcdStationHeadset"));
            RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn
                                 {
                                     HeaderText = @"Station",
                                     MappingName = @"StationID",
                                     ReadOnly = true,
                                     Width = 45
                                 };
        }

        protected override IList GetDataSource(Database database)
        {
            // Each object in the returned list becomes one row, so the objects must expose
            // StationID and the four mapped property names for the grid to fill its columns.
            return new SettingsFactory(database).GetJaltetraStations();
        }
    }
}
