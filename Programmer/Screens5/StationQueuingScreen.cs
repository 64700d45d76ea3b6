/*
 * A station screen captioned "Station Queuing" that adds two binders, pairing key (10, 34) with
 * column Item34 and key (10, 35) with Item35.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5
{
    /// <summary>
    /// Summary description for StationQueuingScreen.
    /// </summary>
    public class StationQueuingScreen : StationAbstractScreen
    {
        public StationQueuingScreen()
        {
            this.CaptionText = "Station Queuing";
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 34), "Item34"));
            this.Binders.Add(new ColumnBindingDescriptor(new Key(10, 35), "Item35"));
        }
    }
}
