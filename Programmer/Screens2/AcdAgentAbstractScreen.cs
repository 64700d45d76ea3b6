/*
 * Serves as the base for ACD agent grid screens: rows come from an ACDAgentList built on the
 * loaded database, and each row is headed by a read-only Agent column showing its ID.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public class AcdAgentAbstractScreen : AbstractGridScreen
    {
        public AcdAgentAbstractScreen()
        {
            DataGridTextBoxColumn idStyle = new DataGridTextBoxColumn();

            idStyle.HeaderText = "Agent";
            idStyle.MappingName = "ID";
            idStyle.ReadOnly = true;
            idStyle.Width = 40;

            RowHeaderStyle = idStyle;

            // Name (class 20, item 1) is shared by every screen built on this class and is left
            // untouched by row paste.
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(20, 1), "Name").SetIgnoreOnRowPaste());
        }

        protected override IList GetDataSource(Database database)
        {
            return new ACDAgentList(database);
        }
    }
}
