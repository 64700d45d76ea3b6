using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens2
{
    /// <summary>
    /// OptimizedRoutingAddDialTableScreen with the SMDR mask of the ECS2 additional dial table
    /// between the position and the dial data.
    /// </summary>
    public class OptimizedRoutingAddDialTableECS2Screen : OptimizedRoutingAddDialTableScreen
    {
        public OptimizedRoutingAddDialTableECS2Screen()
        {
            ColumnBindingDescriptor dialData = Binders[1];
            Binders.Remove(dialData);
            Binders.Add(new ColumnBindingDescriptor(dialData.Item, "SMDRMask").SetFieldNumber(1).SetHeaderText("SMDR Mask").SetWidth(65));
            Binders.Add(dialData.SetFieldNumber(2));
        }

        protected override System.Collections.IList GetDataSource(Database database)
        {
            return new Programmer.Models.OptimizedRoutingAddDigitsECS2Table(database);
        }
    }
}
