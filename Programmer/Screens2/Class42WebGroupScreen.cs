/*
 * Station screen with one column, the text web group number from class 42 item 5. Its rows are
 * only the stations returned by SettingsFactory.GetIPTempoKTAbove5800Stations for the current
 * database.
 */
using FENROREX.Configuring;
using FENROREX.Licensing;
using FENROREX.Logging;
using FENROREX.Primitives;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;
using System.Collections;

namespace Programmer.Screens2
{
	public class Class42WebGroupScreen : StationAbstractScreen
	{
		public Class42WebGroupScreen() 
		{
			this.Binders.Add( new ColumnBindingDescriptor( new ItemNumber( 42, 5 ), "TextWebGroupNumber" ).SetWidth( 200 ) );
		}

		protected override IList GetDataSource( Database database )
		{
			// A new factory is built over the given database each time the data source is
			// requested.
			SettingsFactory factory = new SettingsFactory( database );
			return factory.GetIPTempoKTAbove5800Stations();
		}
	}
}
