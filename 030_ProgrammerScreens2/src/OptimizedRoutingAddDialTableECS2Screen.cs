using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens2
{
    /// <summary>
    /// OptimizedRoutingAddDialTableScreen with the SMDR mask of the ECS2 additional dial table
    /// between the position and the dial data.
    /// </summary>
    public class OptimizedRoutingAddDialTableECS2Screen : AbstractGridScreen
    {
        private const int ADD_DIAL_CLASS = 17;
        private const int ADD_DIAL_ITEM = 13;

        public OptimizedRoutingAddDialTableECS2Screen()
        {
            CaptionText = "Additional Dial Table";
            DataGridTextBoxColumn rowHeader = new DataGridTextBoxColumn();
            rowHeader.HeaderText = "";
            rowHeader.MappingName = "TableNo";
            rowHeader.ReadOnly = true;
            rowHeader.Width = 22;
            RowHeaderStyle = rowHeader;
            AllowSorting = false;

            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(ADD_DIAL_CLASS, ADD_DIAL_ITEM), "Position").SetWidth(65));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(ADD_DIAL_CLASS, ADD_DIAL_ITEM), "SMDRMask").SetFieldNumber(1).SetHeaderText("SMDR Mask").SetWidth(65));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(ADD_DIAL_CLASS, ADD_DIAL_ITEM), "DialData").SetFieldNumber(2).SetHeaderText("Dial Data").SetWidth(95));
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            return new Programmer.Models.OptimizedRoutingAddDigitsECS2Table(database);
        }
    }
}
