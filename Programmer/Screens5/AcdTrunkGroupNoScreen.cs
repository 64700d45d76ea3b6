/*
 * Displays a grid with one editable column bound to database item (23, 1) through each row's
 * AcdTrunkGroupNo property. The rows come from the trunk list that SettingsFactory returns. Each
 * row is labelled by its read-only TrunkID.
 */
using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;

namespace Programmer.Screens5
{
    public class AcdTrunkGroupNoScreen : AbstractGridScreen
    {
        public AcdTrunkGroupNoScreen()
        {
            CaptionText = "Acd Trunk Group Number";
            Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(
                23,
                1),
                "AcdTrunkGroupNo"));
            RowHeaderStyle = new DataGridTextBoxColumn
            {
                HeaderText = "Trunk",
                MappingName = "TrunkID",
                ReadOnly = true,
                Width = 45
            };
        }

        /// <summary>
        /// A new SettingsFactory is built over the given database on each call. Each returned item
        /// must expose TrunkID and AcdTrunkGroupNo for the header and the bound column.
        /// </summary>
        protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database)
        {
            var factory = new SettingsFactory(database);
            return factory.GetJaltetraTrunks();
        }
    }
}
