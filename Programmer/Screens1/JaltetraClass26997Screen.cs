/*
 * Declares a form screen whose only code hands AbstractFormScreen fixed keys for fifteen class 2
 * items.
 */
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass26997Screen.
	/// </summary>
	public class JaltetraClass26997Screen : AbstractFormScreen
	{
		/// <summary>
		/// Keys give class and item number only, in ascending item order; items such as 71 to 78
		/// are not in the list.
		/// </summary>
		public JaltetraClass26997Screen() : base(new Key[]
			{
				new Key(2,69),
				new Key(2,70),
				new Key(2,79),
				new Key(2,81),
				new Key(2,82),
				new Key(2,83),
				new Key(2,84),
				new Key(2,85),
				new Key(2,86),
				new Key(2,88),
				new Key(2,89),
				new Key(2,91),
				new Key(2,94),
				new Key(2,96),
				new Key(2,97)
			}
			)
		{
		}
	}
}
