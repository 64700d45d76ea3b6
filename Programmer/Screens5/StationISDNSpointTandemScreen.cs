/*
 * Extends the base station screen with two column bindings, each pairing a four-part Key with the
 * name string it is registered under; the constructor adds nothing else.
 */
using System.Windows.Forms;
using Programmer.Controls;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens5
{
    /// <summary>
    /// Screen description for Modus5/300/400 Station/ISDNSpointTandem.
    /// </summary>
    public class StationISDNSpointTandemScreen : StationAbstractScreen
    {
        public StationISDNSpointTandemScreen() : base()
        {
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 9), "Item73_9"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 76, 0, 1), "Item76_1"));
        }
    }
}
