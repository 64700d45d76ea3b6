/*
 * Form screen that shows keys (40, 9), (40, 10) and (40, 11) and does no other setup.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class TFDProxyScreen : AbstractFormScreen
	{
		public TFDProxyScreen()
			: base(new Key(40, 9),
				   new Key(40, 10),
				   new Key(40, 11))
		{

		}
	}
}
