/*
 * Form screen over sixteen keys of BL class (1, 4), item 3. The first index runs from 1 to 16 in
 * ascending order, and the last index is fixed at 1.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	public class IPBlockFile1SignalProtocolSettingsDomainScreen : AbstractFormScreen
	{
		private static readonly ClassID blClass = new ClassID(PelbetroBlock.BL, 1, 4);

		public IPBlockFile1SignalProtocolSettingsDomainScreen()
			: base(
				new Key(blClass, 3, 1, 1),
				new Key(blClass, 3, 2, 1),
				new Key(blClass, 3, 3, 1),
				new Key(blClass, 3, 4, 1),
				new Key(blClass, 3, 5, 1),
				new Key(blClass, 3, 6, 1),
				new Key(blClass, 3, 7, 1),
				new Key(blClass, 3, 8, 1),
				new Key(blClass, 3, 9, 1),
				new Key(blClass, 3, 10, 1),
				new Key(blClass, 3, 11, 1),
				new Key(blClass, 3, 12, 1),
				new Key(blClass, 3, 13, 1),
				new Key(blClass, 3, 14, 1),
				new Key(blClass, 3, 15, 1),
				new Key(blClass, 3, 16, 1)
			)
		{
		}
	}
}
