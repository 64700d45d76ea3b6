/*
 * Form screen over eight keys that share CB block class (1, 2), item 4 and first index 1,
 * differing only in the last index, 1 to 8, passed in that order.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	public class CBBlockFile1PCProgConnSettingsScreen : AbstractFormScreen
	{
		private static readonly ClassID cbClass = new ClassID(PelbetroBlock.CB, 1, 2);

		public CBBlockFile1PCProgConnSettingsScreen()
			: base(
				new Key(cbClass, 4, 1, 1),
				new Key(cbClass, 4, 1, 2),
				new Key(cbClass, 4, 1, 3),
				new Key(cbClass, 4, 1, 4),
				new Key(cbClass, 4, 1, 5),
				new Key(cbClass, 4, 1, 6),
				new Key(cbClass, 4, 1, 7),
				new Key(cbClass, 4, 1, 8)
			)
		{
		}
	}
}
