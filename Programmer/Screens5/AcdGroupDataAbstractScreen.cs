/*
 * Shows ACD groups from the database as grid rows, using an ACDGroupList built over that database.
 * Each row carries a read-only, 40-pixel row header labelled "Group" that is mapped to the row's
 * ID.
 */
using System.Collections.Generic;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for AcdGroupDataAbstractScreen.
    /// </summary>
    public class AcdGroupDataAbstractScreen : AbstractGridScreen
    {
        public AcdGroupDataAbstractScreen()
        {
            System.Windows.Forms.DataGridTextBoxColumn headerStyle = new System.Windows.Forms.DataGridTextBoxColumn();
            headerStyle.HeaderText = "Group";
            headerStyle.MappingName = "ID";
            headerStyle.ReadOnly = true;
            headerStyle.Width = 40;
            base.RowHeaderStyle = headerStyle;
        }

        /// <summary>
        /// Each call builds a new ACDGroupList over the database it is given.
        /// </summary>
        protected override System.Collections.IList GetDataSource(Database database)
        {
            return new ACDGroupList(database);
        }
    }
}
