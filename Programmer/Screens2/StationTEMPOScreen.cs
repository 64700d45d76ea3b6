/*
 * Station grid captioned "ICON Stations" that shows a read-only "Def 3" column from (1, 9),
 * Bluetooth TX and RX volume offsets, LCD backlight duration, and CID display for held key. Its
 * rows are the factory's TEMPO KT stations above 5800.
 */
using System.Collections;
using Programmer.Controls;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Models;

namespace Programmer.Screens2
{

	public class StationTEMPOScreen : StationAbstractScreen
	{
		public StationTEMPOScreen() : base()
		{
			// Station Parameters
			CaptionText= "ICON Stations";
			Binders.Add(new ColumnBindingDescriptor(new Key(1, 9), "Parameter3").SetWidth(50).SetHeaderText("Def 3").SetReadOnly());
						
			Binders.Add(new ColumnBindingDescriptor(new Key(41, 1, 0, 1)
				, "BluetoothTXVolOffset").SetWidth(170));
			
			Binders.Add(new ColumnBindingDescriptor(new Key(41, 1, 0, 2)
				, "BluetoothRXVolOffset").SetWidth(170));

			Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 6)
				, "LCDBacklightDuration"));

			Binders.Add(new ColumnBindingDescriptor(new Key(10, 70, 0, 14)
				, "CIDDisplayForHeldKey"));
		}

		protected override IList GetDataSource(Database database)
		{
			SettingsFactory factory = new SettingsFactory(database);
			return factory.GetTempoKTAbove5800Stations();
		}

		public override Key[] GetElementKeys()
		{
			// The element keys are (10, 2) and (10, 4) plus the four bound class 10 and class 41
			// sub-keys. The (1, 9) column is not among them.
			Key[] rtn = new Key[6];

			rtn[0] = new Key(10, 2);
			rtn[1] = new Key(10, 4);

			rtn[2] = new Key(41, 1, 0, 1);
			rtn[3] = new Key(41, 1, 0, 2);
			rtn[4] = new Key(10, 73, 0, 6);

			rtn[5] = new Key(10, 70, 0, 14);

			return rtn;
		}
	}
}
