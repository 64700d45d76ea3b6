/*
 * Sets up a station screen that gives itself a caption and registers five column bindings, each
 * tying a two-part Key to a name string.
 */
using System.Windows.Forms;
using Programmer.Controls;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
    /// <summary>
    /// Screen description for Modus5/300/400 Station/More.
    /// </summary>
    public class StationMoreScreen : StationAbstractScreen
    {
        public StationMoreScreen() : base()
        {
            // The base constructor has already run by this point, so any caption it set is
            // replaced here.
            CaptionText = "Stations";
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 25), "Item25"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 5), "Item5"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 31), "Item31"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 62), "Item62"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 19), "Item19"));
        }
    }
}
