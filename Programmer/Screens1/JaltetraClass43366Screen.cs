/*
 * Declares a form screen whose only code hands AbstractFormScreen fixed keys for the twenty-six
 * class 4 items 33 through 58.
 */
using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass43366Screen.
	/// </summary>
	public class JaltetraClass43366Screen : AbstractFormScreen
	{
		/// <summary>
		/// Keys give class and item number only, in ascending order with no gaps.
		/// </summary>
		public JaltetraClass43366Screen() : base(new Key[]
			{
				new Key(4,33),
			new Key(4,34),
			new Key(4,35),
			new Key(4,36),
			new Key(4,37),
			new Key(4,38),
			new Key(4,39),
			new Key(4,40),
			new Key(4,41),
			new Key(4,42),
			new Key(4,43),
			new Key(4,44),
			new Key(4,45),
			new Key(4,46),
			new Key(4,47),
			new Key(4,48),
			new Key(4,49),
			new Key(4,50),
			new Key(4,51),
			new Key(4,52),
			new Key(4,53),
			new Key(4,54),
			new Key(4,55),
			new Key(4,56),
			new Key(4,57),
			new Key(4,58)
			}
			)
		{
		}
	}
}
