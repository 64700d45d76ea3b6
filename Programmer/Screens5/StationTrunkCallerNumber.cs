/*
 * Station grid screen that binds two class 10 columns, each a four-part key ending in 1, to the
 * properties Item72_1 and Item82_1.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
    public class StationTrunkCallerNumber : StationAbstractScreen
    {
        public StationTrunkCallerNumber()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 72, 0, 1), "Item72_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 82, 0, 1), "Item82_1"));
        }

    }
}
