/*
 * Form screen that passes the three keys (4, 76, 1), (4, 76, 2) and (4, 76, 3) to
 * AbstractFormScreen.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass4Item76Screen.
	/// </summary>
	public class JaltetraClass4Item76Screen : AbstractFormScreen
	{
		public JaltetraClass4Item76Screen () : base 
			( 
				new Key(4,76,1),
				new Key(4,76,2),
				new Key(4,76,3)
			)
		{
		}
	}
}
