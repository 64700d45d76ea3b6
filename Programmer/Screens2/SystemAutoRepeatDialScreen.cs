/*
 * Form screen built only from three keys: items 47, 48 and 49 of class 4.
 */
using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Models;
using Programmer.Controls;


namespace Programmer.Screens2
{
	public class SystemAutoRepeatDialScreen : AbstractFormScreen
	{
		public SystemAutoRepeatDialScreen()
			: base(new Key[] { new Key(4, 47), new Key(4, 48), new Key(4, 49) })
		{
		}
	}
}
