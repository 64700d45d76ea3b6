/*
 * Form screen that passes seven class 31 keys, for items 3, 5, 6, 8, 10, 12 and 13, to
 * AbstractFormScreen.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraNetworkCampusScreen.
	/// </summary>
	public class JaltetraNetworkCampusScreen : AbstractFormScreen
	{
		public JaltetraNetworkCampusScreen () : base 
			( 
				new Key(31,3),
				new Key(31,5),
				new Key(31,6),
				new Key(31,8),
				new Key(31,10),
				new Key(31,12),
				new Key(31,13)
						)
		{
		}
	}
}
