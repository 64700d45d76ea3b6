/*
 * Station grid screen with four bit-field checkbox columns, one for each key from (41, 3, 0, 7) to
 * (41, 3, 0, 10). Its rows come from the settings factory's station list rather than the base data
 * source.
 */
using System.Collections;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class StationClass41_Item3_2Screen : StationAbstractScreen
	{
		public StationClass41_Item3_2Screen()
		{
			CaptionText = "Bluetooth Packet Type (Checked - Impossible to Use)";
			// The caption bar is made visible explicitly here.
			base.CaptionVisible = true;			
			Binders.Add(new ColumnBindingDescriptor(new Key(41, 3, 0, 7), "BluetoothPacketType7").SetBitField().SetWidth(40));
			Binders.Add(new ColumnBindingDescriptor(new Key(41, 3, 0, 8), "BluetoothPacketType8").SetBitField().SetWidth(40));
			Binders.Add(new ColumnBindingDescriptor(new Key(41, 3, 0, 9), "BluetoothPacketType9").SetBitField().SetWidth(40));
			Binders.Add(new ColumnBindingDescriptor(new Key(41, 3, 0, 10), "BluetoothPacketType10").SetBitField().SetWidth(40));
		}

		protected override IList GetDataSource(Database database)
		{
			// A new factory is created on each call, bound to the database passed in.
			var factory=new SettingsFactory(database);
			return factory.GetTempoKTStations();
		}		
	}
}
