/*
 * Form screen over items 3, 4, 5 and 7 of class 32, in that order.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	public class VeldenexBaseStationScreen : AbstractFormScreen
	{
		public VeldenexBaseStationScreen()
			: base(
				new Key(32, 3),
				new Key(32, 4),
				new Key(32, 5),
				new Key(32, 7)
			)
		{
		}
	}
}
