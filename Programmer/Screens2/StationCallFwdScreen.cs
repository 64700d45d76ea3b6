/*
 * Sets up a station screen for call forwarding by adding column bindings in its constructor. Each
 * binding pairs a Key of numbers with a named field, and the Binders list is left to the
 * StationAbstractScreen base class.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens2
{
    public class StationCallFwdScreen : StationAbstractScreen
    {
        public StationCallFwdScreen()
        {
            this.CaptionText = "Station Call Forward";

            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(10, 16), "CallForwarding"));
            // FixedCallForwarding and ManualCallForwarding share the first three key numbers (10,
            // 73, 0) and differ only in the last one, 1 or 2.
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(10, 73, 0, 1), "FixedCallForwarding"));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(10, 73, 0, 2), "ManualCallForwarding"));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(10, 78, 0, 1), "FixedCallForwardingDest"));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(10, 75, 0, 2), "CallFwdNATimer"));
        }
    }
}
