/*
 * Defines a station screen of six Bluetooth packet-type columns under a visible caption. Every
 * column is marked as a bit field with width 30. GetDataSource is overridden so that the rows come
 * from SettingsFactory.GetTempoKTStations for the given database.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
using System.Collections;
using System.Windows.Forms;

namespace Programmer.Screens2
{
    public class StationClass41_Item3Screen : StationAbstractScreen
    {
        public StationClass41_Item3Screen()
        {
            this.CaptionText = "Bluetooth Packet Type (Checked - Possible to Use)";
            this.CaptionVisible = true;

            // The six keys all begin with 41, 3, 0, and their last number runs from 1 to 6, the
            // same as the suffix of each field name.
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(41, 3, 0, 1), "BluetoothPacketType1").SetBitField().SetWidth(30));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(41, 3, 0, 2), "BluetoothPacketType2").SetBitField().SetWidth(30));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(41, 3, 0, 3), "BluetoothPacketType3").SetBitField().SetWidth(30));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(41, 3, 0, 4), "BluetoothPacketType4").SetBitField().SetWidth(30));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(41, 3, 0, 5), "BluetoothPacketType5").SetBitField().SetWidth(30));
            Binders.Add(
                new ColumnBindingDescriptor(
                new Key(41, 3, 0, 6), "BluetoothPacketType6").SetBitField().SetWidth(30));
        }

        protected override IList GetDataSource(Database database)
        {
            // A new SettingsFactory is built over the passed database on every call, and its list
            // is returned unchanged.
            var s = new SettingsFactory(database);
            return s.GetTempoKTStations();
        }
    }
}
