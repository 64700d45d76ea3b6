/*
 * Form screen whose constructor gives the base class fifteen class 4 element keys: fourteen given
 * by item number alone, and (4, 71, 24) with a further index.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Pelbetro.Metadata;
namespace Programmer.Screens5
{
	public class SystemTimersScreen : AbstractFormScreen
	{
		public SystemTimersScreen()
			: base(new Key[]
			{
				new Key(4, 14),
				new Key(4, 15),
				new Key(4, 20),
				new Key(4, 21),
				new Key(4, 22),
				new Key(4, 23),
				new Key(4, 25),
				new Key(4, 33),
				new Key(4, 34),
				new Key(4, 35),
				new Key(4, 36),
				new Key(4, 42),
				new Key(4, 44),
				new Key(4, 57),
				new Key(4, 71, 24)
			})
		{
		}
		
	}
}
