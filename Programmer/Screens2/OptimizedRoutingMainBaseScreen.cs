using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// The installation wizard page of one member of the optimized routing network: the dialed
	/// numbers and route choices of OptimizedRoutingDialBaseScreen for the member's system number
	/// (1 main, 2 to 16 the remotes, 17 to 21 the branches), kept in the file's routing
	/// preferences.
	/// </summary>
	public class OptimizedRoutingMainBaseScreen : OptimizedRoutingDialBaseScreen
	{
		public OptimizedRoutingMainBaseScreen( int memberType ) : base( memberType )
		{
			CaptionText = ( memberType == 1 ? "Main" : memberType <= 16 ? "Remote #" + ( memberType - 1 ) : "Branch #" + ( memberType - 16 ) );
		}

		protected override void BindNavigationControls( Database database )
		{
			PbxFile file = (PbxFile)(object)database.DataSource;
			SetValues( database, file.OptRtPreferences, file.OptRtDialPreferences );
		}
	}
}
