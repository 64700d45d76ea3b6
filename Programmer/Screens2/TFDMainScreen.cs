/*
 * Station screen with three class 40 columns: forced number, speed and display line from items 1
 * to 3. Its rows are the stations returned by SettingsFactory.GetTempoKTStations.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
using System.Collections;

namespace Programmer.Screens2
{
	public class TFDMainScreen : StationAbstractScreen
	{
		public TFDMainScreen() 
		{			
			Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 40, 1 ), "TFDForcedNumber").SetWidth(150));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(40, 2), "TFDSpeed").SetWidth(100));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(40, 3), "TFDDisplayLine").SetWidth(150));

		}

		protected override IList GetDataSource( Database database )
		{
			// A new factory is created over the given database each time, and the stations it
			// returns become the rows.
			SettingsFactory factory = new SettingsFactory( database );
			return factory.GetTempoKTStations();
		}
	}
}
