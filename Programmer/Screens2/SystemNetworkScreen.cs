using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for SystemNetworkScreen.
	/// </summary>
	public class SystemNetworkScreen : AbstractFormScreen
	{
		/// <summary>
		/// All three values are fields of class 4, item 70; the third number picks the field, and
		/// 01 is the same as 1.
		/// </summary>
		public SystemNetworkScreen() : base( new Key[]
			{
				// BDF: 104238
				new Key( 4, 70, 33 ),	// CO Name
				new Key( 4, 70, 37 ),
				new Key( 4, 70, 01 ), // Distinctive Dial
			}
		)
		{
		}

	} // SystemNetworkScreen
}
