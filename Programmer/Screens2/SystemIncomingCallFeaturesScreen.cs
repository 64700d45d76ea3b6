/*
 * Form screen built from a fixed list of nine single keys: class 4 item 25 entries 1 to 4 and 6 to
 * 9, plus class 4 item 70 entry 62.
 */
using FENROREX.Configuring;
using FENROREX.Logging;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Data;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public class SystemIncomingCallFeaturesScreen : AbstractFormScreen
	{
		public SystemIncomingCallFeaturesScreen(  ) : base(
			   new Key( 4, 25, 1 ),
				 new Key( 4, 25, 2 ),
				 new Key( 4, 25, 3 ),
				 new Key( 4, 25, 4 ),
				 new Key( 4, 25, 6 ),
				 new Key( 4, 25, 7 ),
				 new Key( 4, 25, 8 ),
				 new Key( 4, 25, 9 ),
                 new Key(4, 70, 62))
			{
			}
    }
}
