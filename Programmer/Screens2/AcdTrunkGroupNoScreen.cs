/*
 * Shows one editable column, bound to item 1 of class 23, in a grid whose row header is the
 * read-only TrunkID of each row.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public class AcdTrunkGroupNoScreen : AbstractGridScreen
    {
        public AcdTrunkGroupNoScreen()
        {
            CaptionText = "Acd Trunk Group Number";

            // Build the column bindings.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(23, 1), "AcdTrunkGroupNo"));

            // Have to create a new DataGridTableStyle for each row header style you wish to use.
            DataGridTextBoxColumn trunkIDs = new DataGridTextBoxColumn();
            trunkIDs.HeaderText = "Trunk";
            trunkIDs.MappingName = "TrunkID";
            trunkIDs.ReadOnly = true;
            trunkIDs.Width = 45;
            RowHeaderStyle = trunkIDs;
        }

        protected override IList GetDataSource(Database database)
        {
            // When the metadata has no class 23 the grid gets an empty array and shows no rows;
            // otherwise each row is a trunk from SettingsFactory, and its TrunkID fills the row
            // header.
            if (database.Metadata.Classes[23] == null)
                return new DummyClass[] { };
            else
            {
                SettingsFactory factory = new SettingsFactory(database);
                return factory.GetTrunks();
            }
        }
    }
}
