/*
 * Adds three trunk directory columns to the grid from TrunkAbstractScreen. GetDataSource is not
 * overridden here, so the data source is inherited.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Models.Enum;

namespace Programmer.Screens5
{
    /// <summary>
    /// 5. SYSTEM FEATURES/Ringing Parameters
    /// </summary>
    public class TrunkRingingParameterScreen : TrunkAbstractScreen
    {
        public TrunkRingingParameterScreen()
        {
            // Columns are added in the order 35, 27, 50, not by item number, and each property
            // name repeats its item number.
            Binders.Add(new ColumnBindingDescriptor(new Key(ClassTypeId.TrunkDirectory, 35), "Item35"));
            Binders.Add(new ColumnBindingDescriptor(new Key(ClassTypeId.TrunkDirectory, 27), "Item27"));
            Binders.Add(new ColumnBindingDescriptor(new Key(ClassTypeId.TrunkDirectory, 50), "Item50"));
        }
    }
}
