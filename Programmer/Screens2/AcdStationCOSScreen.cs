/*
 * Lists each station returned by SettingsFactory.GetStations as a grid row, with a read-only
 * Station header and one editable column for item 3 of class 22.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;
using Pelbetro.Metadata;

namespace Programmer.Screens2
{
    public class AcdStationCOSScreen : AbstractGridScreen
    {
        public AcdStationCOSScreen()
        {
            CaptionText = "Acd Station COS";

            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 3), "AcdStationPriority"));

            DataGridTextBoxColumn stationStyle = new DataGridTextBoxColumn();
            stationStyle.HeaderText = "Station";
            stationStyle.MappingName = "StationID";
            stationStyle.ReadOnly = true;
            stationStyle.Width = 45;
            
            RowHeaderStyle = stationStyle;
        }

        protected override IList GetDataSource(Database database)
        {
            // A database whose metadata lacks class 22 gets an empty DummyClass array, so the grid
            // opens with no rows instead of binding stations to a missing class.
            if (null == database.Metadata.Classes[22])
            {
                return new DummyClass[0];
            }

            return new SettingsFactory(database).GetStations();
        }
    }
}
